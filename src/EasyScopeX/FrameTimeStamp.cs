/*
 * Pack = 1 keeps the marshaled fields back to back with no padding between them.
 */
using System.Runtime.InteropServices;

namespace EasyScopeX
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct FrameTimeStamp
	{
		public char unused;

		public char hour;

		public char minute;

		public char second;

		public int millsecond;
	}
}
