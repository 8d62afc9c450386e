/*
 * Lists scopes and raises plain EventHandler events for user choices, so GetSelectedId is the
 * declared way to read which scope is selected.
 */
using System;
using System.Collections.Generic;

namespace EasyScopeX
{
    public interface IScopeExplorer
    {
        event EventHandler ConnectDeviceEventHandler;
        event EventHandler SelectSendCmdEventHandler;
        event EventHandler RefreshChannelEventHandler;
        event EventHandler CaptureEventHandler;
        event EventHandler SelectCfgEventHandler;
        event EventHandler OpenVirtualPanelEventHandler;

        string GetSelectedId();
        void UpdateScope(List<ScopeViewModel> modelList);

    }
}
