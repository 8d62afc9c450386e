/*
 * Declares a property panel for four channels: visibility and fixed-Y-axis flags that a caller
 * sets, a change event the panel raises for each flag, and methods to fill it from a
 * WaveformPropertyModel, clear it, or expand one channel's bar.
 */
using System;

namespace EasyScopeX
{
    public interface IScopeProperty
    {
        #region 属性
        /// <summary>
        /// These flags have setters only, so a caller that keeps them in step with IWaveformGraph's
        /// readable Ch*Visible and Ch*FixedYAxis must push each change itself.
        /// </summary>
        Boolean Ch1Visible
        {
            set;
        }
        Boolean Ch2Visible
        {
            set;
        }
        Boolean Ch3Visible
        {
            set;
        }
        Boolean Ch4Visible
        {
            set;
        }
        Boolean Ch1FixedYAxis
        {
            set;
        }
        Boolean Ch2FixedYAxis
        {
            set;
        }
        Boolean Ch3FixedYAxis
        {
            set;
        }
        Boolean Ch4FixedYAxis
        {
            set;
        }
        #endregion

        #region 控件事件
        event EventHandler Ch1VisibleChangeEventHandler;
        event EventHandler Ch2VisibleChangeEventHandler;
        event EventHandler Ch3VisibleChangeEventHandler;
        event EventHandler Ch4VisibleChangeEventHandler;

        event EventHandler Ch1FixedYAxisChangeEventHandler;
        event EventHandler Ch2FixedYAxisChangeEventHandler;
        event EventHandler Ch3FixedYAxisChangeEventHandler;
        event EventHandler Ch4FixedYAxisChangeEventHandler;
        #endregion

        #region 业务方法
        void UpdateWaveformProperty(WaveformPropertyModel model);
        void Clear();
        void ExpandBar(ScpCh ch, Boolean flg);
        #endregion

    }
}
