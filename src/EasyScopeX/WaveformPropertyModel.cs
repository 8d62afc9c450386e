using System;
using System.Drawing;

namespace EasyScopeX
{
    /// <summary>
    /// 通道属性类
    /// </summary>
    public class WaveformPropertyModel
    {

        /// <summary>
        /// Identifies which scope channel these settings belong to.
        /// </summary>
        public ScpCh ChType { get; set; }

        /// <summary>
        /// 波形是否可见
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// 是否固定Y轴
        /// </summary>
        public bool IsFixedYAxis { get; set; }

        /// <summary>
        /// 波形颜色
        /// </summary>
        public Color Color { get; set; }

        #region 当前波形属性

        /// <summary>
        /// Capture details are kept as strings exactly as they will be shown, so nothing here is
        /// parsed or range-checked.
        /// </summary>
        public DateTime CaptureTime { get; set; }

        public string SampleRate { get; set; }

        public string SampleInterval { get; set; }

        public string SampleCnt { get; set; }


        /// <summary>
        /// 时基
        /// </summary>
        public string TimeBase { get; set; }
        /// <summary>
        /// 触发延时
        /// </summary>
        public string TimeDelay { get; set; }
        /// <summary>
        /// 垂直灵敏度
        /// </summary>
        public string VerticalDiv { get; set; }
        /// <summary>
        /// 垂直偏置
        /// </summary>
        public string VerticalOffset { get; set; }
        #endregion

    }

   

}
