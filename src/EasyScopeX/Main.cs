namespace EasyScopeX
{
    /// <summary>
    /// 示波器型号枚举
    /// </summary>
    public enum ScpType
    {
        /// <summary>
        /// Model family; several code paths branch on this, so appending is safer than reordering.
        /// </summary>
        SDS1000,
        SDS1000L,
        SDS1000A,
        SDS1000X,
        SDS1000XE,
        SDS2000,
        SDS2000X,
        /// <summary>
        /// Fallback when the model string is not recognised.
        /// </summary>
        UNKNOWN,
        /// <summary>
        /// Read by the waveform start-time rule; CheckScpType never returns it.
        /// </summary>
        SDS1000A_V3
    }
    /// <summary>
    /// 示波器通道枚举
    /// </summary>
    public enum ScpCh
    {
        /// <summary>
        /// Ordinals 0 to 3 line up with four-element per-channel arrays.
        /// </summary>
        CH1,
        CH2,
        CH3,
        CH4
    }
    /// <summary>
    /// 示波器触发模式枚举
    /// </summary>
    public enum ScpTriggerMode
    {
        Auto, //自动
        Normal, //普通
        Single, //单次
        Stop //停止
    }
    /// <summary>
    /// 示波器触发类型枚举
    /// </summary>
    public enum ScpTriggerSlope
    {
        Pos,
        Neg,
        /// <summary>
        /// Window triggers on leaving a level band rather than on one edge.
        /// </summary>
        Window
    }
    /// <summary>
    /// 示波器采集状态
    /// </summary>
    public enum ScpAcqStatus
    {
        Arm, //准备触发
        Auto,  //自动
        Ready, //等待触发
        Trig, //已经触发
        Stop//停止
    }
    /// <summary>
    /// 示波器IO协议类型
    /// </summary>
    public enum ScpProtocol
    {
        USBTMC,
        VXI11,
        RS232 //串口
    }
    /// <summary>
    /// 波形图区状态
    /// </summary>
    public enum WaveGraphStatus
    {
        /// <summary>
        /// What the mouse is currently dragging on the graph.
        /// </summary>
        None,
        YAxis,
        XAxis,

        Pan,
        CursorX1,
        CursorY1,
        CursorX2,
        CursorY2,
        /// <summary>
        /// P1 and P2 are point cursors, which move X and Y together.
        /// </summary>
        CursorP1,
        CursorP2
    }
    /// <summary>
    /// 示波器波形测量类型
    /// </summary>
    public enum ScpMeasure
    {
        /// <summary>
        /// None closes the list as the no-measurement value.
        /// </summary>
        PkPk,
        Max,
        Min,
        Ampl,
        Top,
        Base,
        Cmean,
        Mean,
        Rms,
        Crms,
        Ovsn,
        Fpre,
        Ovsp,
        Rpre,
        Per,
        Freq,
        Pwid,
        Nwid,
        Rise,
        Fall,
        Wid,
        Duty,
        Nduty,
        None
    }
    /// <summary>
    /// Long-running job kinds, used to choose progress text and to stop one task from starting over
    /// another.
    /// </summary>
    public enum ScpTaskStatus
    {
        None,
        Normal,
        ReadWriteCmd,
        UploadCfg,
        DownLoadCfg,
        Capture,
        RefreshWaveform,
        AutoCapture,
        AutoRefreshWaveform
    }
    /// <summary>
    /// Which periodic timer a tick belongs to.
    /// </summary>
    public enum TimerTaskEnum
    {
        Capture,
        Waveform
    }
}
