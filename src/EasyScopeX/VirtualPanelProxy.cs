/*
 * Connects virtual front-panel controls to scope commands. Every knob or button in a control tree
 * whose Tag holds a VKeyModel gets handlers that build a VPanelCmdModel and raise
 * SendCmdEventHandler with it. Controls without such a tag send nothing.
 */
using DevComponents.DotNetBar;
using EasyScopeX.Scope;
using SgltKnob;
using System;
using System.Windows.Forms;

namespace EasyScopeX
{
    public class VirtualPanelProxy : IVirtualPanel
    {
        #region Virtual Panel SendCmdEventHandler

        /// <summary>
        /// Raised with the command as the sender argument rather than this proxy, so subscribers
        /// cast sender to VPanelCmdModel.
        /// </summary>
        public event EventHandler SendCmdEventHandler;

        private void SendCmd(VPanelCmdModel model)
        {
            if (SendCmdEventHandler != null)
            {
                SendCmdEventHandler(model, EventArgs.Empty);
            }
        }

        #endregion

        #region Event functions

        private void KnobFocus(object sender, EventArgs e)
        {
            (sender as Control).Focus();
        }

        private void KnobPush(object sender, EventArgs e)
        {
            var tagModel = (sender as Knob).Tag as VKeyModel;
            if(tagModel != null)
            {
                SendCmd(tagModel.Push());
            }
        }

        private void KnobRotateCW(object sender, EventArgs e)
        {
            var tagModel = (sender as Knob).Tag as VKeyModel;
            if (tagModel != null)
            {
                // A negative Direction reverses the rotation sense, so clockwise decreases;
                // KnobRotateACW mirrors this.
                if(tagModel.Direction < 0)
                {
                    SendCmd(tagModel.Decrease());
                }
                else
                {
                    SendCmd(tagModel.Increase());
                }
            }
        }

        private void KnobRotateACW(object sender, EventArgs e)
        {
            var tagModel = (sender as Knob).Tag as VKeyModel;
            if (tagModel != null)
            {
                if (tagModel.Direction < 0)
                {
                    SendCmd(tagModel.Increase());
                }
                else
                {
                    SendCmd(tagModel.Decrease());
                }
            }
        }

        private void ButtonClick(object sender, EventArgs e)
        {
            var tagModel = (sender as ButtonX).Tag as VKeyModel;
            if (tagModel != null)
            {
                SendCmd(tagModel.Push());
            }
        }

        #endregion

        #region Func

        /// <summary>
        /// Walks the whole tree recursively, so it can be called on a form or container. Calling it
        /// twice on the same tree attaches every handler again, and each action then raises the
        /// event twice. Tags are read when the event fires, so a Tag may be set after registration.
        /// </summary>
        public void RegisterVKeyHandler(Control c)
        {
            if (c is Knob)
            {
                var knob = c as Knob;

                // Hovering gives the knob input focus.
                knob.MouseHover += KnobFocus;
                knob.KnobPush += KnobPush;
                knob.RotateCW += KnobRotateCW;
                knob.RotateACW += KnobRotateACW;
            }
            else if (c is ButtonX)
            {
                var button = c as ButtonX;

                button.Click += ButtonClick;
            }

            foreach (Control cc in c.Controls)
            {
                RegisterVKeyHandler(cc);
            }
        }

        #endregion
    }

}
