/*
 * Represents one oscilloscope reached through an IScopeIO. Connect stores the IO object and then
 * runs Init, which detects the model family, identity fields and channel count. No query method
 * can work before Connect, because IO is unset until then. Queries send SCPI text and parse the
 * reply, usually by dropping a leading header up to the first space. Waveform and measurement work
 * goes to the per-channel ScopeChannel objects. Bulk transfers use model-dependent timeouts taken
 * from ScopeType.
 */
using EasyScopeX.Scope;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace EasyScopeX
{
	public class SgltScope
	{
		public SgltScope()
		{
            this.Id = Guid.NewGuid().ToString();
			this.CreateTime = DateTime.Now;
			this.ChList = new List<ScopeChannel>();
			// Four channels always exist, so ChList[(int)ch] and Ch1..Ch4 are always valid; Init
			// disables the last two on two-channel models.
			this.ChList.Add(new ScopeChannel(this, ScpCh.CH1));
			this.ChList.Add(new ScopeChannel(this, ScpCh.CH2));
			this.ChList.Add(new ScopeChannel(this, ScpCh.CH3));
			this.ChList.Add(new ScopeChannel(this, ScpCh.CH4));
			this.VKeyModule = new ScopeVKeyModule(this);
		}

		public string Id { get; set; }

		public DateTime CreateTime { get; set; }

		public string Address { get; set; }

		public string Rs232ConnectInfo { get; set; }

		public string IDN { get; set; }

		public string ProductName { get; set; }

		public string SerialNum { get; set; }

		public string SoftwareVersion { get; set; }

		public int ChNum { get; set; }

		public ScpType ScopeType { get; set; }

		public ScpProtocol Protocol { get; set; }

		public bool IsConnected { get; set; }

		public IScopeIO IO { get; set; }

		public ScopeVKeyModule VKeyModule { get; set; }

		public List<ScopeChannel> ChList { get; set; }

		public ScopeChannel Ch1
		{
			get
			{
				return this.ChList[0];
			}
		}

		public ScopeChannel Ch2
		{
			get
			{
				return this.ChList[1];
			}
		}

		public ScopeChannel Ch3
		{
			get
			{
				return this.ChList[2];
			}
		}

		public ScopeChannel Ch4
		{
			get
			{
				return this.ChList[3];
			}
		}

		public void Connect(IScopeIO io)
		{
			this.IO = io;
			this.Address = io.GetAddress();
			this.Protocol = io.GetProtocol();
			this.IsConnected = true;
			// Init runs last because it queries through the IO object just stored.
			this.Init();
		}

		public void Init()
		{
			// The family comes from a dedicated query rather than from *IDN?, fed through
			// ScopeCommon.CheckScpType.
			this.ScopeType = ScopeCommon.CheckScpType(this.IO.Query("IDN-SGLT-PRI?"));
			this.IDN = this.IO.Query("*IDN?");
			string[] array = this.IDN.Split(new char[] { ',' });
			// *IDN? is comma separated; fields 1 to 3 are product, serial and version. A reply
			// with fewer than four fields leaves those properties unchanged.
			if (array.Length >= 4)
			{
				this.ProductName = array[1];
				this.SerialNum = array[2];
				this.SoftwareVersion = array[3];
			}
			string text = this.IO.Query("CHS?");
			// Any "4" in the CHS? reply means four channels; anything else is treated as two.
			if (text.Contains("4"))
			{
				this.ChNum = 4;
			}
			else
			{
				this.ChNum = 2;
			}
			this.Ch1.Enable = true;
			this.Ch2.Enable = true;
			this.Ch3.Enable = (this.ChNum == 4);
			this.Ch4.Enable = (this.ChNum == 4);
		}

		public void Close()
		{
			this.IsConnected = false;
			this.IO.Close();
			this.VKeyModule.Close();
		}

		public ScpAcqStatus GetAcqStatus()
		{
			string text = this.IO.Query("SAST?").ToUpper();
			// Substring tests are checked in order and the first match wins; a reply matching none
			// is reported as Stop.
			if (text.Contains("ARM"))
			{
				return ScpAcqStatus.Arm;
			}
			if (text.Contains("AUTO"))
			{
				return ScpAcqStatus.Auto;
			}
			if (text.Contains("READY"))
			{
				return ScpAcqStatus.Ready;
			}
			if (text.Contains("TRIG"))
			{
				return ScpAcqStatus.Trig;
			}
			return ScpAcqStatus.Stop;
		}

		public ScpTriggerMode QueryTriggerMode()
		{
			string text = this.IO.Query("TRMD?").ToUpper();
			if (text.Contains("AUTO"))
			{
				return ScpTriggerMode.Auto;
			}
			if (text.Contains("STOP"))
			{
				return ScpTriggerMode.Stop;
			}
			if (text.Contains("SINGLE"))
			{
				return ScpTriggerMode.Single;
			}
			// Any reply without AUTO, STOP or SINGLE is taken as Normal.
			return ScpTriggerMode.Normal;
		}

		public void SetTriggerMode(ScpTriggerMode mode)
		{
			if (mode == ScpTriggerMode.Auto)
			{
				this.IO.Write("TRMD AUTO");
				return;
			}
			if (mode == ScpTriggerMode.Normal)
			{
				this.IO.Write("TRMD NORM");
				return;
			}
			if (mode == ScpTriggerMode.Single)
			{
				this.IO.Write("TRMD SINGLE");
				return;
			}
			// Any mode other than Auto, Normal or Single sends STOP.
			this.IO.Write("TRMD STOP");
		}

		/// <summary>
		/// Strips the trailing newline and a header before the first space, then parses what is
		/// left. For example "TDIV 1.00E-03S" becomes "1.00E-03S" before Util.StrToData.
		/// </summary>
		private double QueryValueParameter(string scpi)
		{
			string text = this.IO.Query(scpi);
			text = text.TrimEnd(new char[] { '\n' }).Trim();
			int num = text.IndexOf(' ');
			if (num >= 0)
			{
				text = text.Substring(num + 1);
			}
			return Util.StrToData(text);
		}

		public double QuerySampleRate()
		{
			return this.QueryValueParameter("SARA?");
		}

		public double QueryHorizontalDiv()
		{
			return this.QueryValueParameter("TDIV?");
		}

		public double QueryTrigDelay()
		{
			return this.QueryValueParameter("TRDL?");
		}

		public double QuerySamplesNumber(ScpCh ch)
		{
			return this.QueryValueParameter("SANU? " + ScopeCommon.GetScpChScpi(ch));
		}

		public double QueryVerticalDiv(ScpCh ch)
		{
			return this.QueryValueParameter(ScopeCommon.GetScpChScpi(ch) + ":VDIV?");
		}

		public double QueryVerticalOffset(ScpCh ch)
		{
			return this.QueryValueParameter(ScopeCommon.GetScpChScpi(ch) + ":OFST?");
		}

		public double QueryTrigLevel(ScpCh ch)
		{
			return this.QueryValueParameter(ScopeCommon.GetScpChScpi(ch) + ":TRLV?");
		}

		public ScpTriggerSlope QueryTriggerSlope(ScpCh ch)
		{
			string text = this.IO.Query(ScopeCommon.GetScpChScpi(ch) + ":TRSL?").ToUpper();
			if (text.Contains("POS"))
			{
				return ScpTriggerSlope.Pos;
			}
			if (text.Contains("NEG"))
			{
				return ScpTriggerSlope.Neg;
			}
			// A reply containing neither POS nor NEG is reported as Window.
			return ScpTriggerSlope.Window;
		}

		public bool IsTrigSelectEdge(ScpCh ch)
		{
			string text = this.IO.Query("TRSE?").ToUpper();
			// True only when the TRSE? reply names this channel's prefix and contains EDGE.
			return text.Contains(ScopeCommon.GetScpChScpi(ch)) && text.Contains("EDGE");
		}

		public Dictionary<string, string> QueryMeas(ScpCh ch)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string text = this.IO.Query(ScopeCommon.GetScpChScpi(ch) + ":PAVA? ALL");
			text = text.Trim().Trim(new char[] { '\n' });
			int num = text.IndexOf(' ');
			if (num >= 0)
			{
				text = text.Substring(num + 1);
			}
			// After the header the reply is read as alternating name,value items. An odd item
			// count makes array[i + 1] out of range, and a repeated name makes Dictionary.Add
			// throw.
			string[] array = text.Split(new char[] { ',' });
			for (int i = 0; i < array.Length; i += 2)
			{
				dictionary.Add(array[i], array[i + 1]);
			}
			return dictionary;
		}

		public WaveformGraphDataModel RefreshWaveform(ScpCh ch)
		{
			ScopeChannel scopeChannel = this.ChList[(int)ch];
			if (!scopeChannel.Enable)
			{
				return null;
			}
			scopeChannel.QueryWaveform();
			// VCenter is the negated channel offset; WaveChGraphModel negates it again when
			// showing the offset.
			return new WaveformGraphDataModel
			{
				Channel = scopeChannel.ChType,
				WaveData = scopeChannel.WaveData,
				CaptureTime = scopeChannel.CaptureDateTime,
				StartTime = scopeChannel.StartTime,
				Interval = scopeChannel.Interval,
				TimeCenter = scopeChannel.TrigDelay,
				TimeDiv = scopeChannel.HorizontalDiv,
				VCenter = -scopeChannel.VerticalOffset,
				Vdiv = scopeChannel.VerticalDiv,
				Count = scopeChannel.Count
			};
		}

		public ScopeMeasViewModel GetMeasViewModel(ScpCh ch)
		{
			ScopeChannel scopeChannel = this.ChList[(int)ch];
			if (!scopeChannel.Enable)
			{
				return null;
			}
			return scopeChannel.GetMeasViewModel();
		}

		public byte[] Capture()
		{
			this.IO.Write("SCDP");
			return this.IO.ReadBytes(5242880, this.GetCaptureTimeout());
		}

		public void UploadConfiguration(byte[] bytes)
		{
			this.IO.WriteBytes(bytes);
		}

		public byte[] GetConfiguration()
		{
			this.IO.Write("PNSU?");
			return this.IO.ReadBytes(1048576);
		}

		/// <summary>
		/// Commands sent through WriteCmd and Query are upper-cased first.
		/// </summary>
		public void WriteCmd(string cmd)
		{
			this.IO.Write(cmd.ToUpper());
		}

		public byte[] ReadBytes()
		{
			return this.IO.ReadBytes();
		}

		public string Query(string cmd)
		{
			return this.IO.Query(cmd.ToUpper());
		}

		public byte[] GetFramesHeaderBytes()
		{
			this.IO.Write("FPAR?");
			// The pause between the request and the read is part of the exchange, as in
			// GetFrameTimeStampBytes.
			this.IO.Delay(100);
			return this.IO.ReadBytes(29360640);
		}

		public byte[] GetFrameTimeStampBytes()
		{
			this.IO.Write("FTIM?");
			this.IO.Delay(50);
			return this.IO.ReadBytes(1024);
		}

		public int GetCaptureTimeout()
		{
			if (this.ScopeType == ScpType.SDS1000X)
			{
				return 20000;
			}
			if (this.ScopeType == ScpType.SDS2000X || this.ScopeType == ScpType.SDS2000)
			{
				return 30000;
			}
			return 10000;
		}

		public int GetRefreshWaveformTimeout()
		{
			if (this.ScopeType == ScpType.SDS1000X)
			{
				return 100000;
			}
			if (this.ScopeType == ScpType.SDS2000X || this.ScopeType == ScpType.SDS2000)
			{
				return 200000;
			}
			return 10000;
		}

		public bool IsSupportSaveFrame()
		{
			ScpType scopeType = this.ScopeType;
			return scopeType == ScpType.SDS1000X || scopeType == ScpType.SDS2000X || scopeType == ScpType.SDS2000;
		}

		public byte[] GetRawWaveformBytes(ScpCh ch)
		{
			this.IO.Write(ScopeCommon.GetScpChScpi(ch) + ":WF? ALL");
			byte[] array = this.IO.ReadBytes(29360640, this.GetRefreshWaveformTimeout());
			int num = 0;
			for (int i = 0; i < array.Length; i++)
			{
				// Byte 35 is '#'. The payload starts a fixed 11 + 346 bytes after the first '#'
				// (index 0 if none) and excludes the last 2 bytes. Example: '#' at 10 and a
				// 1000-byte reply copy 631 bytes starting at 367.
				if (array[i] == 35)
				{
					num = i;
					break;
				}
			}
			num += 11 + 346;
			int num2 = array.Length - num - 2;
			byte[] array2 = new byte[num2];
			Array.Copy(array, num, array2, 0, num2);
			return array2;
		}

		public VKeyModel GetVKey(string name)
		{
			// The virtual-key module is initialised lazily on first lookup.
			if (!this.VKeyModule.IsInit)
			{
				this.VKeyModule.Init();
			}
			return this.VKeyModule.GetVKey(name);
		}

		public void ExcuteVKeyCmd(VPanelCmdModel cmd)
		{
			// Commands of type None send nothing; the rest go through WriteCmd.
			if (cmd.Type == VPanelActionType.None)
			{
				return;
			}
			this.WriteCmd(cmd.ToScpi());
		}
	}
}
