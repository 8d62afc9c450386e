/*
 * Declares what a main window must provide: write-only switches for graph zoom, pan and cursors;
 * events raised for each user action in the waveform, command, capture and configuration areas;
 * and methods through which a caller pushes measurement, frame, configuration and task-status
 * results back and switches the visible tab. A caller subscribes to the events and answers by
 * calling the update methods, and the interface itself fixes no call order.
 */
using System;

namespace EasyScopeX
{
    public interface IMainView
    {
        #region UI控件
        /// <summary>
        /// The Enable* switches and SelectedCursorsCh have only setters, so a caller can push graph
        /// state into the view but must keep its own copy to know the current value.
        /// </summary>
        Boolean EnableHorizontalZoom
        {
            set;
        }
        Boolean EnableHorizontalPan
        {
            set;
        }
        Boolean EnableVerticalZoom
        {
            set;
        }
        Boolean EnableVerticalPan
        {
            set;
        }
        Boolean EnableCursorX
        {
            set;
        }
        Boolean EnableCursorY
        {
            set;
        }
        ScpCh SelectedCursorsCh
        {
            set;
        }
        #endregion

        #region 波形区事件 
        /// <summary>
        /// Every event uses the plain EventHandler type, so data about the action has to come from
        /// the sender, from view state or from a cast of the EventArgs, not from typed arguments.
        /// </summary>
        event EventHandler RefreshWaveformEventHandler;
        event EventHandler SelectRefreshChannelEventHandler;
        event EventHandler AutoRefreshWaveformStartEventHandler;
        event EventHandler SetAutoRefreshWaveformIntervalEventHandler;
        event EventHandler SaveWaveformEventHandler;
        event EventHandler SaveFramesEventHandler;
        event EventHandler PrintWaveformEventHandler;
        event EventHandler PrintPreviewWaveformEventHandler;
        event EventHandler ClearWaveformEventHandler;
        event EventHandler EnableHorizontalZoomChangeEventHandler;
        event EventHandler EnableHorizontalPanChangeEventHandler;
        event EventHandler EnableVerticalZoomChangeEventHandler;
        event EventHandler EnableVerticalPanChangeEventHandler;
        event EventHandler ResetAxisEventHandler;
        event EventHandler EnableCursorsXEventHandler;
        event EventHandler EnableCursorsYEventHandler;
        event EventHandler ResetCursorsEventHandler;
        event EventHandler SelectedCursorsChannelChangeEventHandler;
        #endregion

        #region 发送命令区事件 
        event EventHandler AddDeviceEventHandler;
        event EventHandler ConnectDeviceEventHandler;
        event EventHandler RemoveDeviceEventHandler;
        event EventHandler DisconnectDeviceEventHandler;
        event EventHandler OpenVirtualPanelEventHandler;
        event EventHandler SetCmdEventHandler;
        event EventHandler SendCmdEncodingChangeEventHandler;
        #endregion

        #region 捕获图像区事件 
        event EventHandler RefreshScreenEventHandler;
        event EventHandler AutoCaptureStartEventHandler;
        event EventHandler SetAutoCaptureIntervalEventHandler;
        event EventHandler SaveScreenEventHandler;
        event EventHandler CopyScreenEventHandler;
        event EventHandler PrintPreviewScreenEventHandler;
        event EventHandler PrintScreenEventHandler;
        #endregion

        #region 示波器配置区事件 
        event EventHandler UploadScopeConfigurationEventHandler;
        event EventHandler DownLoadScopeConfigurationEventHandler;
        #endregion

        #region 业务方法
        /// <summary>
        /// InitScope takes the scope model and a channel count, and ScpType includes UNKNOWN, so an
        /// implementation can receive that value.
        /// </summary>
        void InitScope(ScpType scpType, int chNum);
        void UpdateWaveformMeasure(ScopeMeasViewModel model);
        void UpdateSaveFramesModel(SaveWaveformFramesModel model);
        void UpdateScpConfiguration(string filePath);
        void ChangeTaskStatus(ScpTaskStatus status);

        void ShowSendCmdTab();
        void ShowCaptureTab();
        void ShowRefreshWaveformTab();
        void ShowCfgTab();
        #endregion
    }
}
