using System.Runtime.InteropServices;

namespace EasyScopeX
{
	/// <summary>
	/// The 346-byte waveform descriptor that follows the "#9" header of a "Cn:WF? ALL" block.
	/// Only horizontal_offset is read (the time of the first sample, in seconds); the bytes
	/// around it are kept whole, so the size stays 346.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct WD_PARAM
	{
		// bytes 0 to 179
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 180)]
		public byte[] head;

		// bytes 180 to 187
		public double horizontal_offset;

		// bytes 188 to 345
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 158)]
		public byte[] tail;
	}
}
