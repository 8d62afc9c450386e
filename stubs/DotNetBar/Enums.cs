// Stand-in for the DevComponents DotNetBar library: the enumerations the program's designer code sets.
namespace DevComponents.DotNetBar
{
    public enum eBorderType { None, SingleLine }

    public enum eButtonColor { Flat, BlueWithBackground, OrangeWithBackground }

    public enum eCheckBoxStyle { CheckBox, RadioButton }

    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, ExplorerBarBackground, ExplorerBarBackground2,
        ItemPressedBackground, ItemPressedBackground2, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText
    }

    public enum eCornerType { Inherit, Square, Rounded }

    public enum eDotNetBarStyle { Office2003, Office2007, StyleManagerControlled, VS2005 }

    public enum eExplorerBarStockStyle { SystemColors }

    public enum eGrabHandleStyle { None, Caption, ResizeHandle }

    public enum eItemAlignment { Near, Far }

    public enum eLayoutType { Toolbar, DockContainer }

    public enum eMenuVisibility { VisibleAlways, VisibleIfRecentlyUsed }

    public enum eOrientation { Horizontal, Vertical }

    public enum eShortcut { None, F1, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, Ins }

    public enum eStyleBorderType { None, Solid }

    public enum eStyleTextAlignment { Near, Center, Far }

    public enum eTabStripAlignment { Top, Bottom, Left, Right }

    public enum eVerticalItemsAlignment { Top, Middle, Bottom }
}
