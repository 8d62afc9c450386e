/*
 * Stands in for the oscilloscope (a device, not rebuilt): it answers the commands EasyScopeX sends
 * from its own state, on 127.0.0.1 only.
 * - VISA port: each message is a 4-byte little-endian length and the payload (the VisaNS
 *   stand-in's framing); each reply is one message.
 * - Raw port: plain bytes, for the serial job (socat links a pty to it). Replies are written at
 *   once, so text arrives well within ScopeRs232IO's 500 ms and binary starts within its 400 ms.
 * Commands are text lines ended by "\n", except a raw setup upload "PNSU #9<9 digits><data>".
 * Set commands ("HEADER args") change the state, queries ("HEADER?") read it; an unknown query
 * gets "HEADER 0". The model string decides the family (as ScopeCommon.CheckScpType reads it):
 * history frames exist on SDS1000X, SDS2000 and SDS2000X.
 * Signals (1 kHz, trigger at t = 0): C1 sine 2 V peak, C2 square +-1.5 V, C3 triangle +-1 V,
 * C4 sawtooth +-1 V. Samples are signed bytes with volts = sample * VDIV / 25 - OFST.
 * Every record has 500 samples per horizontal division, so SARA = 500 / TDIV.
 * Waveform descriptor (346 bytes): only horizontal_offset (double at byte 180, the first sample's
 * time) is filled. History frame k (1..10) holds the signals at (0.5 + 0.05 k) of their amplitude.
 * Console start: mono ScopeSim.exe [--model SDS1202X-E] [--channels 2] [--visa-port 5025]
 * [--raw-port 5026]; a port of 0 picks a free one; the bound ports are printed as VISA_PORT=n and
 * RAW_PORT=n lines. Tests use Start and Stop in-process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace ScopeSim
{
    public class Simulator
    {
        private const int FrameCount = 10;
        private const int SamplesPerDiv = 500;

        private readonly object m_lock = new object();
        private readonly List<TcpClient> m_clients = new List<TcpClient>();
        private TcpListener m_visaListener;
        private TcpListener m_rawListener;

        private Dictionary<string, string> m_state;
        private string m_family;
        private int m_frame;            // selected history frame, 0 = live
        private bool m_lastWasFram;
        private int m_captureCount;
        private DateTime m_recordTime;

        public string Model { get; private set; }
        public int Channels { get; private set; }
        public int VisaPort { get; private set; }
        public int RawPort { get; private set; }

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly Color[] ChColors = { Color.Yellow, Color.Magenta, Color.Cyan, Color.Lime };

        public static int Main(string[] args)
        {
            string model = "SDS1202X-E";
            int channels = 2, visaPort = 5025, rawPort = 5026;
            for (int i = 0; i < args.Length; i += 2)
            {
                switch (i + 1 < args.Length ? args[i] : "")
                {
                    case "--model": model = args[i + 1]; break;
                    case "--channels": channels = int.Parse(args[i + 1]); break;
                    case "--visa-port": visaPort = int.Parse(args[i + 1]); break;
                    case "--raw-port": rawPort = int.Parse(args[i + 1]); break;
                    default:
                        Console.Error.WriteLine("usage: ScopeSim.exe [--model M] [--channels 2|4] [--visa-port N] [--raw-port N]");
                        return 2;
                }
            }
            var ports = new Simulator().Start(model, channels, visaPort, rawPort);
            Console.WriteLine("ScopeSim {0}, {1} channels, on 127.0.0.1", model, channels);
            Console.WriteLine("VISA_PORT={0}", ports.VisaPort);
            Console.WriteLine("RAW_PORT={0}", ports.RawPort);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Listens on 127.0.0.1; a port of 0 picks a free one. Returns the bound ports.
        /// </summary>
        public (int VisaPort, int RawPort) Start(string model, int channels, int visaPort, int rawPort)
        {
            Model = model;
            Channels = channels;
            m_family = Family(model);
            m_recordTime = DateTime.Now;
            Reset();
            m_visaListener = Listen(visaPort, true);
            m_rawListener = Listen(rawPort, false);
            VisaPort = ((IPEndPoint)m_visaListener.LocalEndpoint).Port;
            RawPort = ((IPEndPoint)m_rawListener.LocalEndpoint).Port;
            return (VisaPort, RawPort);
        }

        public void Stop()
        {
            m_visaListener.Stop();
            m_rawListener.Stop();
            lock (m_clients)
            {
                m_clients.ForEach(c => c.Close());
                m_clients.Clear();
            }
        }

        #region transport

        private TcpListener Listen(int port, bool framed)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            StartThread(() =>
            {
                try
                {
                    while (true)
                    {
                        var client = listener.AcceptTcpClient();
                        client.NoDelay = true;
                        lock (m_clients) m_clients.Add(client);
                        StartThread(() => Serve(client, framed));
                    }
                }
                catch (Exception) { }   // the listener was stopped
            });
            return listener;
        }

        private static void StartThread(ThreadStart action)
        {
            new Thread(action) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client, bool framed)
        {
            var stream = client.GetStream();
            var buf = new List<byte>();
            try
            {
                if (framed)
                {
                    while (true)
                    {
                        var length = BitConverter.ToInt32(ReadExactly(stream, 4), 0);
                        buf.AddRange(ReadExactly(stream, length));
                        // The end of a message ends its last command, as END does.
                        Feed(buf, true, reply =>
                        {
                            stream.Write(BitConverter.GetBytes(reply.Length), 0, 4);
                            stream.Write(reply, 0, reply.Length);
                        });
                    }
                }
                var chunk = new byte[65536];
                for (int n; (n = stream.Read(chunk, 0, chunk.Length)) > 0;)
                {
                    buf.AddRange(chunk.Take(n));
                    Feed(buf, false, reply => stream.Write(reply, 0, reply.Length));
                }
            }
            catch (Exception) { }   // the peer closed the link
            lock (m_clients) m_clients.Remove(client);
            client.Close();
        }

        private static byte[] ReadExactly(Stream stream, int length)
        {
            var buffer = new byte[length];
            for (int done = 0, n; done < length; done += n)
            {
                if ((n = stream.Read(buffer, done, length - done)) <= 0)
                {
                    throw new IOException("closed");
                }
            }
            return buffer;
        }

        /// <summary>
        /// Runs every complete command in buf and removes it. A command is a line, or a raw setup
        /// upload "PNSU #<d><d digits><data>"; with whole set the rest of buf is complete too.
        /// </summary>
        private void Feed(List<byte> buf, bool whole, Action<byte[]> reply)
        {
            while (true)
            {
                int skip = 0;
                while (skip < buf.Count && (buf[skip] == '\n' || buf[skip] == '\r' || buf[skip] == ' ')) skip++;
                buf.RemoveRange(0, skip);
                if (buf.Count == 0)
                {
                    return;
                }
                int used;
                if (buf.Count >= 6 && Encoding.ASCII.GetString(buf.GetRange(0, 6).ToArray()) == "PNSU #")
                {
                    int digits = buf.Count > 6 ? buf[6] - '0' : 0;
                    int length = buf.Count >= 7 + digits && digits > 0 ? int.Parse(Ascii(buf, 7, digits)) : -1;
                    if (length < 0 || buf.Count < 7 + digits + length)
                    {
                        if (whole) buf.Clear();
                        return;
                    }
                    lock (m_lock) Restore(Ascii(buf, 7 + digits, length));
                    used = 7 + digits + length;
                }
                else
                {
                    int nl = buf.IndexOf((byte)'\n');
                    if (nl < 0 && !whole)
                    {
                        return;
                    }
                    used = nl < 0 ? buf.Count : nl + 1;
                    byte[] answer;
                    lock (m_lock) answer = Execute(Ascii(buf, 0, nl < 0 ? buf.Count : nl));
                    if (answer != null)
                    {
                        reply(answer);
                    }
                }
                buf.RemoveRange(0, used);
            }
        }

        private static string Ascii(List<byte> buf, int start, int count)
        {
            return Encoding.GetEncoding(28591).GetString(buf.GetRange(start, count).ToArray());
        }

        #endregion

        #region commands

        private static string Family(string model)
        {
            if (Regex.IsMatch(model, "SDS2[0-9]{3}X")) return "SDS2000X";
            if (model.Contains("SDS2") || model.Contains("DOX")) return "SDS2000";
            if (Regex.IsMatch(model, "SDS1[0-9]{3}X-E")) return "SDS1000XE";
            if (Regex.IsMatch(model, "SDS1[0-9]{3}X")) return "SDS1000X";
            if (Regex.IsMatch(model, "SDS1.*?L")) return "SDS1000L";
            if (Regex.IsMatch(model, "SDS1[0-9]{3}[AD]")) return "SDS1000A";
            return "SDS1000";
        }

        private bool HasHistory
        {
            get { return m_family == "SDS1000X" || m_family == "SDS2000" || m_family == "SDS2000X"; }
        }

        /// <summary>
        /// Horizontal divisions on screen, as ScopeCommon.GetHoriDivNum.
        /// </summary>
        private int Divs
        {
            get { return m_family == "SDS1000A" ? 16 : (m_family == "SDS1000" || m_family == "SDS1000L") ? 18 : 14; }
        }

        private void Reset()
        {
            m_state = new Dictionary<string, string>
            {
                { "TDIV", "0.0005" }, { "TRDL", "0" }, { "TRMD", "AUTO" }, { "TRSE", "EDGE,SR,C1,HT,OFF" }
            };
            for (int ch = 1; ch <= 4; ch++)
            {
                m_state["C" + ch + ":TRA"] = ch <= Channels ? "ON" : "OFF";
                m_state["C" + ch + ":VDIV"] = "1";
                m_state["C" + ch + ":OFST"] = "0";
                m_state["C" + ch + ":TRLV"] = "0";
                m_state["C" + ch + ":TRSL"] = "POS";
            }
            m_frame = 0;
        }

        private double Num(string key)
        {
            return double.Parse(m_state[key], Inv);
        }

        private static string Fmt(double value)
        {
            return value.ToString("0.00E+00", Inv);
        }

        /// <summary>
        /// The unit of a numeric setting, or null when the setting is text.
        /// </summary>
        private static string UnitOf(string key)
        {
            switch (key.Substring(key.IndexOf(':') + 1))
            {
                case "TDIV": case "TRDL": return "S";
                case "VDIV": case "OFST": case "TRLV": return "V";
                default: return null;
            }
        }

        /// <summary>
        /// Runs one command line; the reply bytes, or null for a command without reply.
        /// </summary>
        private byte[] Execute(string line)
        {
            line = line.Trim().ToUpperInvariant();
            int space = line.IndexOf(' ');
            string head = space < 0 ? line : line.Substring(0, space);
            string args = space < 0 ? "" : line.Substring(space + 1).Trim();
            string key = head.TrimEnd('?');
            var chMatch = Regex.Match(key, "^C([1-4]):");
            int ch = chMatch.Success ? chMatch.Groups[1].Value[0] - '0' : 0;
            string sub = key.Substring(chMatch.Length);
            bool afterFram = m_lastWasFram;
            m_lastWasFram = false;

            if (head.EndsWith("?"))
            {
                switch (sub)
                {
                    case "*IDN": return Text("SIM," + Model + ",SIM0000001,1.0.0");
                    case "IDN-SGLT-PRI": return Text(Model);
                    case "CHS": return Text("CHS " + Channels);
                    case "*OPC": return Text("1");
                    case "SARA": return Text("SARA " + Fmt(SampleRate) + "Sa/s");
                    case "SANU": return Text("SANU " + SampleCount);
                    case "PNSU": return Setup();
                    case "WF": if (ch > 0) return Waveform(ch); break;
                    case "PAVA": if (ch > 0) return Text(key + " " + Measure(ch)); break;
                    case "FPAR": if (HasHistory) return HistoryHeader(); break;
                    case "FTIM": if (HasHistory) return FrameTime(); break;
                }
                string value;
                if (!m_state.TryGetValue(key, out value))
                {
                    return Text(key + " 0");
                }
                var unit = UnitOf(key);
                return Text(key + " " + (unit == null ? value : Fmt(double.Parse(value, Inv)) + unit));
            }

            switch (key)
            {
                case "*RST":
                    Reset();
                    return null;
                case "SCDP":
                    return Screen();
                case "FRAM":
                    // Selecting a frame shows the history, which stops the acquisition.
                    int frame;
                    if (HasHistory && int.TryParse(args, out frame))
                    {
                        m_frame = Math.Max(1, Math.Min(FrameCount, frame));
                        m_state["TRMD"] = "STOP";
                        m_lastWasFram = true;
                    }
                    return null;
                case "$$SY_FP":
                    // A front-panel key: "id,step" (a button push, a knob push or a turn).
                    var parts = args.Split(',');
                    int id, step;
                    if (parts.Length == 2 && int.TryParse(parts[0], out id) && int.TryParse(parts[1], out step))
                    {
                        m_state["LASTKEY"] = id + "," + step;
                        string k = "KEY" + id, old;
                        m_state[k] = ((m_state.TryGetValue(k, out old) ? int.Parse(old) : 0) + step).ToString(Inv);
                        if (afterFram)
                        {
                            // A knob turned right after FRAM scrolls the history (SaveFrames turns
                            // "Intensity" to reach the last frame).
                            m_frame = Math.Max(1, Math.Min(FrameCount, m_frame + step));
                        }
                    }
                    return null;
                case "TRMD":
                    if (args != "STOP")
                    {
                        m_frame = 0;    // running again leaves the history
                    }
                    break;
            }

            var numUnit = UnitOf(key);
            if (numUnit != null)
            {
                double v;
                if (TryParseValue(args, out v))
                {
                    m_state[key] = v.ToString("R", Inv);
                }
            }
            else
            {
                m_state[key] = args;
            }
            return null;
        }

        /// <summary>
        /// "2V", "500MV", "1.00E-03S", "-0.5": a number with an optional SCPI prefix (upper case,
        /// so M is milli and MA mega) and unit letters.
        /// </summary>
        private static bool TryParseValue(string text, out double value)
        {
            value = 0;
            var m = Regex.Match(text, @"^([-+]?[0-9]*\.?[0-9]+(?:E[-+]?[0-9]+)?)\s*(MA|[PNUMKG])?");
            if (!m.Success)
            {
                return false;
            }
            value = double.Parse(m.Groups[1].Value, Inv);
            switch (m.Groups[2].Value)
            {
                case "P": value *= 1e-12; break;
                case "N": value *= 1e-9; break;
                case "U": value *= 1e-6; break;
                case "M": value *= 1e-3; break;
                case "K": value *= 1e3; break;
                case "MA": value *= 1e6; break;
                case "G": value *= 1e9; break;
            }
            return true;
        }

        private static byte[] Text(string reply)
        {
            return Encoding.ASCII.GetBytes(reply + "\n");
        }

        private static byte[] Block(string prefix, byte[] data, string suffix)
        {
            var ms = new MemoryStream();
            var head = Encoding.ASCII.GetBytes(prefix + "#9" + data.Length.ToString("D9"));
            ms.Write(head, 0, head.Length);
            ms.Write(data, 0, data.Length);
            var tail = Encoding.ASCII.GetBytes(suffix);
            ms.Write(tail, 0, tail.Length);
            return ms.ToArray();
        }

        #endregion

        #region waveforms

        private int SampleCount
        {
            get { return SamplesPerDiv * Divs; }
        }

        private double SampleRate
        {
            get { return SamplesPerDiv / Num("TDIV"); }
        }

        /// <summary>
        /// Time of the first sample: the trigger (t = 0) sits in the middle of the record, moved by
        /// TRDL.
        /// </summary>
        private double StartTime
        {
            get { return Num("TRDL") - SampleCount / 2.0 / SampleRate; }
        }

        private static double Signal(int ch, double t)
        {
            double ph = t * 1000 - Math.Floor(t * 1000);    // phase of the 1 kHz period, 0..1
            switch (ch)
            {
                case 1: return 2 * Math.Sin(2 * Math.PI * ph);
                case 2: return ph < 0.5 ? 1.5 : -1.5;
                case 3: return ph < 0.25 ? 4 * ph : ph < 0.75 ? 2 - 4 * ph : 4 * ph - 4;
                default: return ph < 0.5 ? 2 * ph : 2 * ph - 2;
            }
        }

        /// <summary>
        /// Channel ch's samples, live (frame 0) or of a history frame, at its VDIV and OFST.
        /// </summary>
        private sbyte[] Samples(int ch, int frame)
        {
            double vdiv = Num("C" + ch + ":VDIV"), ofst = Num("C" + ch + ":OFST");
            double amplitude = frame == 0 ? 1 : 0.5 + 0.05 * frame;
            double start = StartTime, rate = SampleRate;
            var samples = new sbyte[SampleCount];
            for (int i = 0; i < samples.Length; i++)
            {
                double code = Math.Round((amplitude * Signal(ch, start + i / rate) + ofst) * 25 / vdiv);
                samples[i] = (sbyte)Math.Max(-128, Math.Min(127, code));
            }
            return samples;
        }

        private double[] Volts(int ch, int frame)
        {
            double vdiv = Num("C" + ch + ":VDIV"), ofst = Num("C" + ch + ":OFST");
            return Samples(ch, frame).Select(s => s * vdiv / 25 - ofst).ToArray();
        }

        /// <summary>
        /// "Cn:WF ALL," + "#9" + 9 digits + 346-byte descriptor + samples + "\n\n".
        /// </summary>
        private byte[] Waveform(int ch)
        {
            var samples = Samples(ch, m_frame);
            var data = new byte[346 + samples.Length];
            BitConverter.GetBytes(StartTime).CopyTo(data, 180);     // WD_PARAM.horizontal_offset
            Buffer.BlockCopy(samples, 0, data, 346, samples.Length);
            return Block("C" + ch + ":WF ALL,", data, "\n\n");
        }

        /// <summary>
        /// "NAME,value,..." computed from the channel's samples; "****" where it can't be found.
        /// </summary>
        private string Measure(int ch)
        {
            var v = Volts(ch, m_frame);
            double dt = 1 / SampleRate;
            double max = v.Max(), min = v.Min(), ampl = max - min, mid = (max + min) / 2;
            var rises = new List<int>();
            var falls = new List<int>();
            for (int i = 1; i < v.Length; i++)
            {
                if (v[i - 1] < mid && v[i] >= mid) rises.Add(i);
                if (v[i - 1] >= mid && v[i] < mid) falls.Add(i);
            }
            // Whole periods (first to last rising crossing) for the cycle values.
            var cycle = rises.Count >= 2 ? v.Skip(rises[0]).Take(rises.Last() - rises[0]).ToArray() : v;
            double? per = rises.Count >= 2 ? (rises.Last() - rises[0]) * dt / (rises.Count - 1) : (double?)null;
            int? fallAfter = rises.Count > 0 ? falls.Where(f => f > rises[0]).Cast<int?>().FirstOrDefault() : null;
            int? riseAfter = falls.Count > 0 ? rises.Where(r => r > falls[0]).Cast<int?>().FirstOrDefault() : null;
            double? pwid = fallAfter.HasValue ? (fallAfter.Value - rises[0]) * dt : (double?)null;
            double? nwid = riseAfter.HasValue ? (riseAfter.Value - falls[0]) * dt : (double?)null;
            double? rise = null, fall = null;
            if (fallAfter.HasValue && ampl > 0)
            {
                // 10 % to 90 % around the first rising crossing and the falling one after it.
                double lo = min + 0.1 * ampl, hi = max - 0.1 * ampl;
                int r = rises[0], f = fallAfter.Value;
                int a = r, b = r, c = f, d = f;
                while (a > 0 && v[a] > lo) a--;
                while (b < v.Length - 1 && v[b] < hi) b++;
                while (c > 0 && v[c] < hi) c--;
                while (d < v.Length - 1 && v[d] > lo) d++;
                rise = (b - a) * dt;
                fall = (d - c) * dt;
            }
            Func<double?, string, string> f2 = (x, unit) => x.HasValue ? Fmt(x.Value) + unit : "****";
            Func<double?, string> pct = x => x.HasValue && per.HasValue ? (x.Value / per.Value * 100).ToString("0.00", Inv) + "%" : "****";
            var items = new List<string>
            {
                "PKPK", f2(ampl, "V"), "MAX", f2(max, "V"), "MIN", f2(min, "V"), "AMPL", f2(ampl, "V"),
                "TOP", f2(max, "V"), "BASE", f2(min, "V"), "CMEAN", f2(cycle.Average(), "V"),
                "MEAN", f2(v.Average(), "V"), "RMS", f2(Math.Sqrt(v.Average(x => x * x)), "V"),
                "CRMS", f2(Math.Sqrt(cycle.Average(x => x * x)), "V"),
                "OVSN", "0.00%", "FPRE", "0.00%", "OVSP", "0.00%", "RPRE", "0.00%",
                "PER", f2(per, "S"), "FREQ", f2(1 / per, "Hz"), "PWID", f2(pwid, "S"), "NWID", f2(nwid, "S"),
                "RISE", f2(rise, "S"), "FALL", f2(fall, "S"), "WID", f2(pwid, "S"),
                "DUTY", pct(pwid), "NDUTY", pct(nwid)
            };
            return string.Join(",", items);
        }

        #endregion

        #region setup, history, screen

        /// <summary>
        /// "#9" + 9 digits + the whole state as "KEY=value" lines.
        /// </summary>
        private byte[] Setup()
        {
            var text = string.Concat(m_state.OrderBy(p => p.Key).Select(p => p.Key + "=" + p.Value + "\n"));
            return Block("", Encoding.ASCII.GetBytes(text), "");
        }

        private void Restore(string text)
        {
            Reset();
            foreach (var item in text.Split('\n'))
            {
                int eq = item.IndexOf('=');
                if (eq > 0)
                {
                    m_state[item.Substring(0, eq)] = item.Substring(eq + 1);
                }
            }
        }

        /// <summary>
        /// The 140-byte HIS_DESC (Pack=1, little-endian); vertical_fval is V/div * 1000 and
        /// vertical_zero is OFST in sample codes (volts = (sample - zero) * V/div / 25).
        /// </summary>
        private byte[] HistoryHeader()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            Action<string> name = s => w.Write(Encoding.ASCII.GetBytes(s.PadRight(16, '\0')));
            name("LM_FILE");
            name(m_family);
            w.Write(32);                    // wave_desc_length
            w.Write(SampleCount);           // wave_length
            w.Write(FrameCount);            // frame_num
            w.Write(1);                     // start_frame
            w.Write((short)0);              // time_base
            for (int ch = 1; ch <= 4; ch++) w.Write((byte)(m_state["C" + ch + ":TRA"] == "ON" ? 1 : 0));
            for (int ch = 1; ch <= 4; ch++) w.Write(1f);                 // probe_attenuation
            w.Write(new byte[16]);          // band_width_limit, ch_priority, invert_mode, vertical_coupling
            for (int ch = 1; ch <= 4; ch++) w.Write((int)Math.Round(Num("C" + ch + ":OFST") * 25 / Num("C" + ch + ":VDIV")));
            for (int ch = 1; ch <= 4; ch++) w.Write((float)(Num("C" + ch + ":VDIV") * 1000));
            w.Write(0);                     // hori_pos
            w.Write((float)Num("TDIV"));    // hori_fval
            w.Write((float)Num("TDIV"));    // hori_funit
            w.Write(new byte[] { 1, 1, 3, 1 });     // ch_mode, disp_mode, samp_mem, extend_mode
            w.Write((float)SampleRate);
            w.Write((short)10);             // zoom_mode
            return ms.ToArray();
        }

        /// <summary>
        /// The 8-byte FrameTimeStamp of the selected frame: unused, hour, minute, second, int32
        /// milliseconds. Frame k was recorded (k - 1) * 250 ms after the simulator started.
        /// </summary>
        private byte[] FrameTime()
        {
            var t = m_recordTime.AddMilliseconds((Math.Max(m_frame, 1) - 1) * 250);
            var data = new byte[8];
            data[1] = (byte)t.Hour;
            data[2] = (byte)t.Minute;
            data[3] = (byte)t.Second;
            BitConverter.GetBytes(t.Millisecond).CopyTo(data, 4);
            return data;
        }

        /// <summary>
        /// An 800x480 24-bit BMP file drawn from the state: grid, traces, settings, the last key,
        /// the key positions and a capture counter.
        /// </summary>
        private byte[] Screen()
        {
            m_captureCount++;
            using (var bmp = new Bitmap(800, 480, PixelFormat.Format24bppRgb))
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font(FontFamily.GenericMonospace, 10))
            {
                g.Clear(Color.Black);
                int left = 50, top = 40, width = 700, height = 400;
                using (var grid = new Pen(Color.FromArgb(70, 70, 70)))
                {
                    for (int i = 0; i <= Divs; i++) g.DrawLine(grid, left + i * width / Divs, top, left + i * width / Divs, top + height);
                    for (int i = 0; i <= 8; i++) g.DrawLine(grid, left, top + i * height / 8, left + width, top + i * height / 8);
                }
                for (int ch = 1; ch <= Channels; ch++)
                {
                    if (m_state["C" + ch + ":TRA"] != "ON")
                    {
                        continue;
                    }
                    var s = Samples(ch, m_frame);
                    var points = Enumerable.Range(0, 700).Select(x => new PointF(left + x, top + height / 2 - s[x * s.Length / 700] * 2f)).ToArray();
                    using (var pen = new Pen(ChColors[ch - 1]))
                    {
                        g.SetClip(new Rectangle(left, top, width + 1, height + 1));
                        g.DrawLines(pen, points);
                        g.ResetClip();
                    }
                    g.DrawString("C" + ch + " " + Fmt(Num("C" + ch + ":VDIV")) + "V/div OFST " + Fmt(Num("C" + ch + ":OFST")) + "V",
                        font, new SolidBrush(ChColors[ch - 1]), left + (ch - 1) % 2 * 350, top + height + 2 + (ch - 1) / 2 * 18);
                }
                var keys = m_state.Where(p => p.Key.StartsWith("KEY")).Select(p => p.Key.Substring(3) + ":" + p.Value);
                string lastKey;
                m_state.TryGetValue("LASTKEY", out lastKey);
                g.DrawString(string.Format("{0} {1} TDIV {2}s TRMD {3}{4}  #{5}", Model, m_family, Fmt(Num("TDIV")), m_state["TRMD"],
                    m_frame > 0 ? " FRAME " + m_frame + "/" + FrameCount : "", m_captureCount), font, Brushes.White, left, 4);
                g.DrawString("KEY " + (lastKey ?? "-") + "  POS " + string.Join(" ", keys), font, Brushes.White, left, 20);
                var ms = new MemoryStream();
                bmp.Save(ms, ImageFormat.Bmp);
                return ms.ToArray();
            }
        }

        #endregion
    }
}
