/*
 * Declares what a waveform plot must provide: flags that can be both read and written for cursors,
 * cursor locks, zoom, pan, and each of four channels' visibility and fixed Y axis; a change event
 * for those flags; and methods for axis limits, cursor readout, export, printing and loading data.
 * Unlike IMainView and IScopeProperty, these flags have getters, so a caller can read the graph's
 * current state when bringing those write-only views into line.
 */
using System;
using System.Drawing;

namespace EasyScopeX
{
    public interface IWaveformGraph
    {
        #region 控件事件
        event EventHandler CursorsPosChangeEventHandler;
        event EventHandler AxisRangeChangeEventHandler;
        event EventHandler ContextMenuBuildEventHandler;
        #endregion

        #region 属性
        /// <summary>
        /// Every property in this region except IsShowContextMenu has a change event of matching
        /// name in the custom events region below.
        /// </summary>
        Boolean IsShowContextMenu { set; get; }
        Boolean EnableCursorX { set; get; }
        Boolean EnableCursorY { set; get; }
        Boolean IsLockCursorX { set; get; }
        Boolean IsLockCursorY { set; get; }
        Boolean EnableHorizontalZoom { set; get; }
        Boolean EnableHorizontalPan { set; get; }
        Boolean EnableVerticalZoom { set; get; }
        Boolean EnableVerticalPan { set; get; }
        Boolean Ch1Visible { set; get; }
        Boolean Ch2Visible { set; get; }
        Boolean Ch3Visible { set; get; }
        Boolean Ch4Visible { set; get; }
        Boolean Ch1FixedYAxis { set; get; }
        Boolean Ch2FixedYAxis { set; get; }
        Boolean Ch3FixedYAxis { set; get; }
        Boolean Ch4FixedYAxis { set; get; }
        #endregion

        #region 自定义事件
        event EventHandler EnableCursorsXChangeEventHandler;
        event EventHandler EnableCursorsYChangeEventHandler;
        event EventHandler LockCursorsXChangeEventHandler;
        event EventHandler LockCursorsYChangeEventHandler;
        event EventHandler EnableHorizontalZoomChangeEventHandler;
        event EventHandler EnableHorizontalPanChangeEventHandler;
        event EventHandler EnableVerticalZoomChangeEventHandler;
        event EventHandler EnableVerticalPanChangeEventHandler;
        event EventHandler SelectedCursorsChChangeEventHandler;
        event EventHandler Ch1VisibleChangeEventHandler;
        event EventHandler Ch2VisibleChangeEventHandler;
        event EventHandler Ch3VisibleChangeEventHandler;
        event EventHandler Ch4VisibleChangeEventHandler;
        event EventHandler Ch1FixedYAxisChangeEventHandler;
        event EventHandler Ch2FixedYAxisChangeEventHandler;
        event EventHandler Ch3FixedYAxisChangeEventHandler;
        event EventHandler Ch4FixedYAxisChangeEventHandler;
        event EventHandler UpdateWaveformPropertiesEventHandler;
        #endregion

        #region 业务方法
        /// <summary>
        /// These four return the current axis range as doubles; AxisRangeChangeEventHandler is the
        /// event declared for range changes.
        /// </summary>
        double GetXAxisMin();
        double GetXAxisMax();
        double GetYAxisMin();
        double GetYAxisMax();
        void CopyImage();
        void SaveImageAs();
        void SaveWaveform();
        Image GetImage();
        void Print();
        void PrintPreview();
        /// <summary>
        /// Takes the same scope model and channel count parameters as IMainView.InitScope.
        /// </summary>
        void InitScope(ScpType scp, int chNum);
        void ResetAxisRange();
        CursorDispModel GetCursorModel();
        /// <summary>
        /// SelectedCursorsCh is a property placed among the methods, and its change event is
        /// SelectedCursorsChChangeEventHandler.
        /// </summary>
        ScpCh SelectedCursorsCh { set; get; }
        void ResetCursors();
        void SetChGraphVisible(ScpCh ch, Boolean flg);
        void UpdateWaveform(WaveformGraphDataModel model);
        void Clear();
        #endregion

    }
}
