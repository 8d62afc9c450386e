/*
 * Raises SendCmdEventHandler and attaches key handling to a given Control.
 */
using System;
using System.Windows.Forms;

namespace EasyScopeX
{
    public interface IVirtualPanel
    {
        event EventHandler SendCmdEventHandler;

        void RegisterVKeyHandler(Control c);
    }
}
