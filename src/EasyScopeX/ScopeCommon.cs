/*
 * Static helpers shared by the scope code. They turn a raw byte buffer into a WD_PARAM structure
 * and classify a model string into a ScpType. Per-type tables give the horizontal division count
 * and the channel colours. Other helpers map a ScpCh to its display number and SCPI prefix, and
 * map a measurement name to ScpMeasure by its position in a fixed list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace EasyScopeX
{
	public class ScopeCommon
	{
		public static WD_PARAM ConvertToWaveFormParam(byte[] parambuff)
		{
			// Only the first SizeOf(WD_PARAM) bytes are used, so parambuff must be at least that
			// long; otherwise Marshal.Copy throws.
			int num = Marshal.SizeOf(typeof(WD_PARAM));
			IntPtr intPtr = Marshal.AllocHGlobal(num);
			Marshal.Copy(parambuff, 0, intPtr, num);
			WD_PARAM wd_PARAM = (WD_PARAM)Marshal.PtrToStructure(intPtr, typeof(WD_PARAM));
			Marshal.FreeHGlobal(intPtr);
			return wd_PARAM;
		}

		/// <summary>
		/// Order of tests matters: "SDS2nnnX" is checked before the looser SDS2 substring, and
		/// "SDS1nnnX-E" before "SDS1nnnX", since an X-E name such as SDS1202X-E also matches the
		/// latter. Names matching nothing fall back to SDS1000.
		/// </summary>
		public static ScpType CheckScpType(string name)
		{
			if (Regex.IsMatch(name, "SDS2[0-9]{3}X"))
			{
				return ScpType.SDS2000X;
			}
			if (name.Contains("SDS2") || name.Contains("DOX"))
			{
				return ScpType.SDS2000;
			}
			if (Regex.IsMatch(name, "SDS1[0-9]{3}X-E"))
			{
				return ScpType.SDS1000XE;
			}
			if (Regex.IsMatch(name, "SDS1[0-9]{3}X"))
			{
				return ScpType.SDS1000X;
			}
			if (Regex.IsMatch(name, "SDS1.*?L"))
			{
				return ScpType.SDS1000L;
			}
			if (Regex.IsMatch(name, "SDS1[0-9]{3}A") || Regex.IsMatch(name, "SDS1[0-9]{3}D"))
			{
				return ScpType.SDS1000A;
			}
			return ScpType.SDS1000;
		}

		public static int GetHoriDivNum(ScpType scp)
		{
			switch (scp)
			{
				case ScpType.SDS1000X:
				case ScpType.SDS1000XE:
				case ScpType.SDS2000:
				case ScpType.SDS2000X:
					return 14;
				case ScpType.SDS1000A:
					return 16;
				case ScpType.SDS1000:
				case ScpType.SDS1000L:
					return 18;
				default:
					return 16;
			}
		}

		/// <summary>
		/// The colour lists are indexed by the channel's numeric value, so only values 0 to 3 are
		/// valid.
		/// </summary>
		public static Color GetChColor(ScpType scp, ScpCh ch)
		{
			if (scp == ScpType.SDS1000 || scp == ScpType.SDS1000L)
			{
				List<Color> list = new List<Color>
				{
					Color.FromArgb(255, 255, 0),
					Color.FromArgb(0, 255, 255),
					Color.FromArgb(0, 255, 0),
					Color.FromArgb(255, 0, 0)
				};
				return list[(int)ch];
			}
			if (scp == ScpType.SDS1000A)
			{
				List<Color> list2 = new List<Color>
				{
					Color.FromArgb(255, 255, 0),
					Color.FromArgb(255, 0, 255),
					Color.FromArgb(0, 255, 255),
					Color.FromArgb(255, 0, 0)
				};
				return list2[(int)ch];
			}
			List<Color> list3 = new List<Color>
			{
				Color.FromArgb(255, 255, 0),
				Color.FromArgb(255, 0, 255),
				Color.FromArgb(0, 255, 255),
				Color.FromArgb(0, 255, 0)
			};
			return list3[(int)ch];
		}

		public static List<T> GetEnumList<T>()
		{
			IEnumerable<T> values = Enum.GetValues(typeof(T)).Cast<T>();
			return values.ToList<T>();
		}

		public static string GetScpChString(ScpCh ch)
		{
			return ((int)ch + 1).ToString();
		}

		public static string GetScpChScpi(ScpCh ch)
		{
			// Channel value 0 (CH1) gives "C1", the prefix used in the per-channel SCPI commands.
			return "C" + ((int)ch + 1);
		}

		/// <summary>
		/// The list index is cast straight to ScpMeasure, so the enum's order must match
		/// measureList; names are matched exactly and case-sensitively, and unknown ones give None.
		/// </summary>
		public static ScpMeasure GetMeasEnumFromStr(string meas)
		{
			int num = ScopeCommon.measureList.IndexOf(meas);
			if (num < 0)
			{
				return ScpMeasure.None;
			}
			return (ScpMeasure)num;
		}

		private static List<string> measureList = new List<string>
		{
			"PKPK",
			"MAX",
			"MIN",
			"AMPL",
			"TOP",
			"BASE",
			"CMEAN",
			"MEAN",
			"RMS",
			"CRMS",
			"OVSN",
			"FPRE",
			"OVSP",
			"RPRE",
			"PER",
			"FREQ",
			"PWID",
			"NWID",
			"RISE",
			"FALL",
			"WID",
			"DUTY",
			"NDUTY"
		};
	}
}
