/*
 * Declares fixed-layout value types whose field order, packing and marshaling attributes let them
 * be copied to and from unmanaged memory or raw byte buffers. Their marshaled sizes assume the
 * default ANSI character set, under which each char field takes one byte rather than two.
 */
using System;
using System.Runtime.InteropServices;

namespace EasyScope
{
    /// <summary>
    /// Marshaled size is 16 bytes: an 8-byte double, four 1-byte chars and two shorts, so Pack = 2
    /// adds no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct RT_TIME_OLD
    {
        /// <summary>
        /// seconds
        /// </summary>
        public double seconds;
        /// <summary>
        ///  minutes
        /// </summary>
        public char minutes;
        /// <summary>
        /// hours
        /// </summary>
        public char hours;
        /// <summary>
        ///  days
        /// </summary>
        public char days;
        /// <summary>
        /// months
        /// </summary>
        public char months;
        /// <summary>
        /// year
        /// </summary>
        public short year;
        /// <summary>
        /// dummy
        /// </summary>
        public short dummy;
    };

    /// <summary>
    /// Pack = 1 removes all padding, giving 140 marshaled bytes: 32 for the two strings, 16 for the
    /// four ints, 2 for time_base, 24 for the four byte arrays, 48 for the three four-element
    /// 4-byte arrays, then 20 for the trailing fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HIS_DESC
    {
        /// <summary>
        /// ByValTStr stores 16 bytes inline, and one is kept for the terminating null when
        /// marshaled out.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String descriptor_name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public String product_name;
        public int wave_desc_length;
        public int wave_length;	// start address of wave data 
        public int frame_num;		// frame number of current file
        public int start_frame;		// frame No. last saved in the buffer
        public short time_base;
        /// <summary>
        /// ByValArray places the four elements inline in the record rather than as a pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ch_act;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] probe_attenuation;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] band_width_limit;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ch_priority;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] invert_mode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] vertical_coupling;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Int32[] vertical_zero;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] vertical_fval;
        public Int32 hori_pos;
        public float hori_fval;
        public float hori_funit;
        public byte ch_mode;                    //  CH_MODE   2: a b
        public byte disp_mode;                  //  MEGA_MODE
        public byte samp_mem;                   //  1K/2K/8K /16K/32K/64K/FIFO
        public byte extend_mode;
        public float samp_rate;
        public short zoom_mode;                 //  0:cancel 1:ZOOM
    }

    /// <summary>
    /// Marshaled size is 8 bytes: four 1-byte chars followed by an unaligned Int32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FrameTimeStamp
    {
        public char unused;
        public char hour;
        public char minute;
        public char second;
        public Int32 millsecond;
    }
}
