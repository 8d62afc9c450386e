using System.Runtime.InteropServices;

namespace EasyScopeX
{
    /// <summary>
    /// space for quickly recall the measurement (struct HIS_DESC)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct HIS_DESC
    {
        // descriptor name (16)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string descriptor_name; //Equal to "LM_FILE"

        // product name (16)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string product_name; //Equal to scope type name, i.e. "SDS2000"

        // the length of the wave descriptor (32)
        public int wave_desc_length; // Usually 32(0x20)

        // the length of the wave array (4)
        public int wave_length; // (RW) channel data size

        // frames (4)
        public int frame_num; // (RW) the history frames (include trigger frame) in memory

        // start frame (4)
        public int start_frame; // (RW) the first of history frame

        // time base (2)
        public short time_base; // (RW) time_base = time base for each division
                                // x1 fine mode = (short)((float)time_base / 100)

        // online channel (4)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ch_act;   // (RW) channel on/off online(active) status
                                // bit 0: CH1 waveform on
                                // bit 1: CH2 waveform on
                                // bit 2: CH3 waveform on
                                // bit 3: CH4 waveform on

        // for the SDS2000, must use probe_attenuation * 1 for the fval
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] probe_attenuation; // (RW) range from 0.1 ~ 10000

        // ================ V3.3.2.x+, HIS_DESC_EX ================

        // channel band width limit filter (4) Default: [0]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] band_width_limit; // (RW) [SDS800/SDS2000]
                                        // bit 0: 20M limit
                                        // bit 1: 200M limit

        // channel priority (4) Default: [0]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ch_priority; // (RW) extended [SDS800/SDS2000]

        // ================ V3.3.2.x+, V5.1.1.x+, HIS_DESC_EX ================

        // channel invert (4) Default: [0]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] invert_mode; // (RW) extended      [SDS2000]

        // ================ V3.3.2.x+, V5.1.1.x+, HIS_DESC_EX ================

        // channel coupling (4) Default: [1] = DC
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] vertical_coupling; // (RW) DC = 0,
                                         //      DCfifty = 1,
                                         //      Grounded = 2,
                                         //      AC = 3,
                                         //      AC1M = 4  [SDS1000]

        // zero point coordinates (CH1, CH2, CH3, CH4)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] vertical_zero; // (RW) [div]    [SDS1000/SDS2000]

        // for division value (4* 1000.0) (CH1, CH2, CH3, CH4)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] vertical_fval; // (RW) [V/div] *1000.0  [SDS1000/SDS1000X]
                                      // (RW) [V/div] * 1.000  [SDS2000]

        // ================ Horizontal extended ================

        // horizontal zero position (4)
        public int hori_pos; // (RW)

        // values for time/division
        public float hori_fval; // (RW) time div (max zoom in)

        // values for time/division
        public float hori_funit; // (RW) time div (max zoom off)

        // channel mode (1) Default: [0]
        public byte ch_mode; // (RW) 1  1:NORMAL, 2:ROLL

        // display setting
        public byte disp_mode; // (RW) 1  1:YT, 2:ZOOM, 3:XY

        // sampling memory (1) Default: [3]
        public byte samp_mem; // (RW) 1  1=500, 2=5k, 3=50k, 4=500k,
                              // 5=5M, 6=50M, 7=400M, 8=1G

        // extend setting (1) Default: [0]
        public byte extend_mode; // (RW) 1  0:SCREEN, 1:HISTORY, 2:AUTO

        // sampling rate 1e6 (4) Default: [0]
        public float samp_rate; // (RW) [Sa/s] 

        // ================ V3.3.2.6+, HIS_DESC_EX ================

        // zoom mode: timebase times Default: [10]
        public short zoom_mode;

    }
}
