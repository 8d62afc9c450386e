/*
 * Names virtual-panel key kinds and actions, each enum with a None value.
 */
namespace EasyScopeX.Scope
{
    public enum VKeyType
    {
        Button,
        Knob,
        None
    }

    public enum VPanelActionType
    {
        Capture,
        ButtonPush,
        KnobPush,
        KnobRotate,
        None
    }
}
