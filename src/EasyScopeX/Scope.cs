/*
 * Reads one oscilloscope channel's waveform, automatic measurements and timing parameters over the
 * instrument I/O link, and turns the signed sample bytes into time and voltage points for
 * plotting. ScopeChannel.QueryWaveform runs the sequence: enable the trace, stop the trigger, set
 * up the waveform transfer, read the data block, query measurements and scale settings, then
 * restore the trigger mode and split the reply into a parameter header and sample bytes. For some
 * models StartTimeOffset then refines the start time, either from that header or by searching the
 * samples for the trigger crossing. ScopeMeasParameter parses each measurement reply into a value
 * and unit, and ScopeMeasViewModel holds them as display strings. WaveformGraphDataModel maps each
 * sample code to volts as code*(Vdiv/25)+VCenter and thins the points for drawing.
 */
using NationalInstruments.VisaNS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace EasyScopeX
{
    /// <summary>
    /// oscilloscope base
    /// </summary>
    public class ScopeBase
    {
        /// <summary>
        /// Scope object whose IO link and query methods the channel uses for its instrument
        /// traffic.
        /// </summary>
        public SgltScope Scp { get; set; }

        public ScopeBase(SgltScope scp)
        {
            Scp = scp;
        }
    }

    public class ScopeChannel : ScopeBase
    {
        /// <summary>
        /// Builds the SCPI prefix through GetScpChScpi and selects the channel in per-channel
        /// queries.
        /// </summary>
        public ScpCh ChType { get; set; }
        public bool Enable { get; set; }
        /// <summary>
        /// Set to true only at the end of QueryWaveform, after the samples have been copied.
        /// </summary>
        public bool Valid { get; set; }
        /// <summary>
        /// Number of sample bytes in WaveData: reply length minus the data start, minus the last 2
        /// bytes.
        /// </summary>
        public int Count { get; set; }
        public byte[] WaveData { get; set; }
        /// <summary>
        /// The 346 bytes just before the samples; ConvertToWaveFormParam parses them for some
        /// models.
        /// </summary>
        public byte[] WaveParamBytes { get; set; }
        public DateTime CaptureDateTime { get; set; }
        /// <summary>
        /// Stays 1 except on SDS2000/SDS2000X; SampleRate is divided by it.
        /// </summary>
        public int DownSampleFactor { get; set; }
        public double SampleRate { get; set; }
        public double Interval { get; set; }
        public double TrigDelay { get; set; }
        /// <summary>
        /// Time of the first sample, first set to center the record on TrigDelay and possibly
        /// refined by StartTimeOffset.
        /// </summary>
        public double StartTime { get; set; }
        public double HorizontalDiv { get; set; }
        public double VerticalOffset { get; set; }
        public double VerticalDiv { get; set; }

        /// <summary>
        /// Filled in enum order with None skipped; QueryWaveform and GetMeasParameter look entries
        /// up by (int) of the enum value.
        /// </summary>
        public List<ScopeMeasParameter> MeasList { get; set; }

        public ScopeChannel(SgltScope scp, ScpCh ch)
            : base(scp)
        {
            this.ChType = ch;
            Enable = false;

            MeasList = new List<ScopeMeasParameter>();
            // Each entry starts with Valid false and shows as "****" until SetValue receives a
            // reading.
            foreach (ScpMeasure item in ScopeCommon.GetEnumList<ScpMeasure>())
            {
                if (item != ScpMeasure.None)
                {
                    MeasList.Add(new ScopeMeasParameter(item));
                }
            }
        }

        /// <summary>
        /// Needs a connected Scp. StartTimeOffset reads Count, Interval, the vertical settings and
        /// both byte arrays, so every one of them must be set before it runs.
        /// </summary>
        public void QueryWaveform()
        {
            // A trace reported OFF is switched on and given 1500 ms before any read.
            if (Scp.IO.Query(ScopeCommon.GetScpChScpi(ChType) + ":TRA?").Contains("OFF"))
            {
                Scp.IO.Write(ScopeCommon.GetScpChScpi(ChType) + ":TRA ON");
                Scp.IO.Delay(1500);
            }

            //设置触发模式
            ScpTriggerMode trm_mode_org = Scp.QueryTriggerMode();
            // Acquisition stays stopped for all the reads below; the original mode is restored
            // after the parameter queries, and only when it wasn't already Stop.
            if (trm_mode_org != ScpTriggerMode.Stop)
            {
                Scp.SetTriggerMode(ScpTriggerMode.Stop);
            }

            if (Scp.ScopeType == ScpType.SDS2000 || Scp.ScopeType == ScpType.SDS2000X)
            {
                //降频抽取
                double sample_num = Scp.QuerySamplesNumber(ChType);
                int down_sample_factor = 1;
                // Halves the count and doubles the factor until the count is at most 3E+7. Example: 5E+7
                // samples gives factor 2 and 2.5E+7; 1.3E+8 gives factor 2, 4 then 8, leaving
                // 1.625E+7.
                while (sample_num > 3E+7)
                {
                    down_sample_factor *= 2;
                    sample_num /= 2;
                }
                DownSampleFactor = down_sample_factor;
                Scp.IO.Write("WFSU TYPE,1");
                // The computed factor is sent as the SP value; other models send 1.
                Scp.IO.Write("WFSU SP," + down_sample_factor + ",NP,0,FP,0,SN,0");
            }
            else
            {
                //不降频抽取，以避免示波器输入缓存溢出，影响虚显波形质量或功能，如改变垂直档级、触发和存储等
                DownSampleFactor = 1;
                Scp.IO.Write("WFSU TYPE,1");
                Scp.IO.Write("WFSU SP,1,NP,0,FP,0,SN,0");
            }

            Scp.IO.Delay(100);
            //读取波形数据
            Scp.IO.Write(ScopeCommon.GetScpChScpi(ChType) + ":WF? ALL");
            // Taken when the request is sent, before the reply arrives.
            CaptureDateTime = DateTime.Now;
            // Reads at most 56*1024*512 = 29,360,128 bytes, using the model-dependent refresh
            // timeout.
            byte[] recvdata = Scp.IO.ReadBytes(56 * 1024 * 512, Scp.GetRefreshWaveformTimeout());

            int DataStart = 0;
            int i;
            // Finds the first '#'; if the reply has none, DataStart stays 0.
            for (i = 0; i < recvdata.Length; i++)
            {
                if (recvdata[i] == '#')
                {
                    DataStart = i;
                    break;
                }
            }
            // Skips the 11-byte block header from '#' and the 346-byte parameter block. Example:
            // '#' at 5 gives DataStart 362, with the parameters at 16..361.
            DataStart = DataStart + 11 + 346; //数据头

            Scp.IO.Delay(50);

            // Keys that don't map to a known measurement come back as None and are skipped.
            Dictionary<string, string> meas = Scp.QueryMeas(ChType);
            foreach (KeyValuePair<string, string> item in meas)
            {
                ScpMeasure m = ScopeCommon.GetMeasEnumFromStr(item.Key);
                if (m != ScpMeasure.None)
                {
                    MeasList[(int)m].SetValue(item.Value);
                }
            }

            // Example: 1E+9 Sa/s with factor 4 gives 2.5E+8 and an Interval of 4E-9 s.
            SampleRate = Scp.QuerySampleRate();
            if (DownSampleFactor > 1)
            {
                SampleRate = SampleRate / DownSampleFactor;
            }
            Interval = 1 / SampleRate;

            TrigDelay = Scp.QueryTrigDelay();
            HorizontalDiv = Scp.QueryHorizontalDiv();
            VerticalDiv = Scp.QueryVerticalDiv(ChType);
            VerticalOffset = Scp.QueryVerticalOffset(ChType);
            if (trm_mode_org != ScpTriggerMode.Stop)
            {
                Scp.SetTriggerMode(trm_mode_org);
            }

            //get sample start time
            Count = recvdata.Length - DataStart - 2;
            StartTime = TrigDelay - 0.5 * Count * Interval;

            WaveData = new byte[Count];
            WaveParamBytes = new byte[346];

            Array.Copy(recvdata, DataStart - 346, WaveParamBytes, 0, 346);//波形参数
            Array.Copy(recvdata, DataStart, WaveData, 0, Count);////样点数据

            StartTimeOffset();

            Valid = true;
        }

        /// <summary>
        /// Acts only for SDS1000A, SDS1000A_V3 and SDS1000L. Below 1,000,000 samples it takes
        /// horizontal_offset from the parameter header, and falls back to the sample search only if
        /// parsing throws and the trigger is edge type. At larger counts an edge trigger always
        /// uses the sample search.
        /// </summary>
        private void StartTimeOffset()
        {
            /////触发偏移值修正, refine StartTime
            if ((Scp.ScopeType == ScpType.SDS1000A
                || Scp.ScopeType == ScpType.SDS1000A_V3
                || Scp.ScopeType == ScpType.SDS1000L))
            {
                if (Count < 1000 * 1000)
                {
                    try
                    {
                        WD_PARAM param = ScopeCommon.ConvertToWaveFormParam(WaveParamBytes);
                        StartTime = param.horizontal_offset;
                    }
                    catch (Exception)
                    {
                        if (Scp.IsTrigSelectEdge(ChType))
                        {
                            get_trigger_point_by_waveform();
                        }
                    }
                }
                else
                {
                    if (Scp.IsTrigSelectEdge(ChType))
                    {
                        get_trigger_point_by_waveform();
                    }
                }
            }
        }

        /// <summary>
        /// Estimates the trigger index as -StartTime/Interval clamped to [0, Count-1]. Example:
        /// -5E-4 / 1E-6 gives 500. A Window slope leaves StartTime unchanged.
        /// </summary>
        private void get_trigger_point_by_waveform()
        {
            ScpTriggerSlope triggerSlope = Scp.QueryTriggerSlope(ChType);
            if (triggerSlope == ScpTriggerSlope.Window)
            {
                return;
            }

            int trigPointIndex = (int)((0 - StartTime) / Interval);
            if (trigPointIndex < 0)
            {
                trigPointIndex = 0;
            }
            if (trigPointIndex > (Count - 1))
            {
                trigPointIndex = Count - 1;
            }

            double trigLevelValue = Scp.QueryTrigLevel(ChType);
            // Converts the trigger level to a sample code at 25 codes per division, the inverse of
            // GetValueAt. Example: level 0.5 V, offset 0, VerticalDiv 1 gives 12.5, truncated to
            // 12.
            int level_data = (int)((trigLevelValue + VerticalOffset) * 25 / VerticalDiv);
            // If the sample at the estimated index already equals the level code, StartTime is
            // kept.
            if (level_data != (sbyte)WaveData[trigPointIndex])
            {
                // Example with 1000 samples per division (HorizontalDiv 1E-4, SampleRate 1E+7):
                // scan 1500 each side, IsTrigger window 100, and give up after 33 matching
                // samples.
                int search_range = (int)(HorizontalDiv * SampleRate * 1.5);
                int searchRange = (int)(HorizontalDiv * SampleRate / 10 + 0.5);
                int successCount = (int)(HorizontalDiv * SampleRate / 30 + 0.5);
                // Searches outward from the estimate, earlier before later at each distance. On a
                // confirmed edge, StartTime shifts so that the matching sample takes the time the
                // estimated index had.
                for (int i = 1; i < search_range; i++)
                {
                    int earlierIndex = trigPointIndex - i;
                    int laterIndex = trigPointIndex + i;
                    if (earlierIndex >= 0
                        && level_data == (sbyte)WaveData[earlierIndex])
                    {
                        successCount--;
                        if (IsTrigger(triggerSlope, earlierIndex, searchRange))
                        {
                            StartTime = StartTime + i * Interval;
                            break;
                        }
                    }
                    if (laterIndex <= Count - 1
                        && level_data == (sbyte)WaveData[laterIndex])
                    {
                        successCount--;
                        if (IsTrigger(triggerSlope, laterIndex, searchRange))
                        {
                            StartTime = StartTime - i * Interval;
                            break;
                        }
                    }
                    // Ends the search after successCount level matches even with no confirmed
                    // edge; if it starts at 0 or below, only distance 1 is tried.
                    if (successCount <= 0)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Compares the sum of up to searchRange samples (at least 5) on each side with val times
        /// the count, which compares averages without dividing. Example: -3s before, val 0, +3s
        /// after is a Pos edge. At a record end only the side that exists is tested, and other
        /// slopes return false.
        /// </summary>
        private bool IsTrigger(ScpTriggerSlope trsl, int index, int searchRange)
        {
            int val = (sbyte)WaveData[index];
            if (searchRange < 5)
            {
                searchRange = 5;
            }

            int pre_sum = 0, aft_sum = 0;
            int pre_count = 0, aft_count = 0;
            for (int n = 1; ((n <= searchRange) && (index - n >= 0)); n++)
            {
                pre_sum += (sbyte)WaveData[index - n];
                pre_count++;
            }
            for (int n = 1; (n <= searchRange) && (index + n < Count); n++)
            {
                aft_sum += (sbyte)WaveData[index + n];
                aft_count++;
            }
            if (trsl == ScpTriggerSlope.Pos)
            {
                if ((pre_count == 0 && aft_sum > val * aft_count) ||
                    (aft_count == 0 && pre_sum < val * pre_count))
                {
                    return true;
                }
                else if (aft_sum > val * aft_count && val * pre_count > pre_sum)
                {
                    return true;
                }
            }
            else if (trsl == ScpTriggerSlope.Neg)
            {
                if ((pre_count == 0 && aft_sum < val * aft_count) ||
                    (aft_count == 0 && pre_sum > val * pre_count))
                {
                    return true;
                }
                else if (pre_sum > val * pre_count && val * aft_count > aft_sum)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null for None; otherwise the entry at the enum's integer value.
        /// </summary>
        public ScopeMeasParameter GetMeasParameter(ScpMeasure m)
        {
            if (m != ScpMeasure.None)
            {
                return MeasList[(int)m];
            }
            return null;
        }

        /// <summary>
        /// Fills KeyList and ValueList in MeasList order. A null Unit, left when SetValue found no
        /// unit letter, adds nothing to the string.
        /// </summary>
        public ScopeMeasViewModel GetMeasViewModel()
        {
            ScopeMeasViewModel vm = new ScopeMeasViewModel();
            vm.ChType = ChType;
            foreach (ScopeMeasParameter item in MeasList)
            {
                vm.KeyList.Add(item.MeasType);
                if (item.Valid)
                {
                    if (item.Unit == "%")
                    {
                        vm.ValueList.Add(item.Value.ToString("f2") + item.Unit);
                    }
                    else
                    {
                        vm.ValueList.Add(Util.DataToSIStr(item.Value) + item.Unit);
                    }
                }
                else
                {
                    vm.ValueList.Add("****");
                }
            }
            return vm;
        }

    }//Class

    public class ScopeMeasParameter
    {
        public ScpMeasure MeasType { get; set; }
        public bool Valid { get; set; }
        public double Value { get; set; }
        public string Unit { get; set; }
        public string OriginalString { get; set; }

        public ScopeMeasParameter(ScpMeasure m)
        {
            MeasType = m;
            Valid = false;
        }

        /// <summary>
        /// Any '*' marks the reading invalid and keeps the previous Value and Unit. Otherwise the
        /// unit comes from the first letter test that matches, in the order V/v, S/s, H, %.
        /// Example: "25.0%" gives "%". If nothing matches, the old Unit stays.
        /// </summary>
        public void SetValue(string strValue)
        {
            this.OriginalString = strValue;
            if (!strValue.Contains("*"))
            {
                this.Value = Util.StrToData(strValue);
                this.Valid = true;

                if (strValue.Contains("V") || strValue.Contains("v"))
                {
                    this.Unit = "V";
                }
                else if (strValue.Contains("S") || strValue.Contains("s"))
                {
                    this.Unit = "s";
                }
                else if (strValue.Contains("H"))
                {
                    this.Unit = "Hz";
                }
                else if (strValue.Contains("%"))
                {
                    this.Unit = "%";
                }
            }
            else
            {
                this.Valid = false;
            }
        }

    }

    /// <summary>
    /// ValueList[i] is the display text for KeyList[i].
    /// </summary>
    public class ScopeMeasViewModel
    {
        public ScpCh ChType { get; set; }
        public List<ScpMeasure> KeyList { get; set; }
        public List<string> ValueList { get; set; }

        public ScopeMeasViewModel()
        {
            KeyList = new List<ScpMeasure>();
            ValueList = new List<string>();
        }
    }

    public class WaveformGraphDataModel
    {
        public ScpCh Channel { get; set; }
        public DateTime CaptureTime { get; set; }
        public byte[] WaveData { get; set; }
        public List<double> VSamples { get; set; }
        public List<double> TSamples { get; set; }
        public double StartTime { get; set; }
        public double Interval { get; set; }
        public double TimeCenter { get; set; }
        public double TimeDiv { get; set; }
        public double Vdiv { get; set; }
        public double VCenter { get; set; }
        public int Count { get; set; }

        public double TimeMin
        {
            get { return StartTime; }
        }

        public double TimeMax
        {
            // Time of the last sample. Example: StartTime -5E-4, Count 1000, Interval 1E-6 gives
            // 4.99E-4.
            get { return StartTime + (Count - 1) * Interval; }
        }

        public double GetValueAt(double time)
        {
            // The cast truncates toward zero, so a time less than one interval before StartTime
            // still maps to index 0. Times outside the record return 0.
            int index = (int)((time - StartTime) / Interval);
            if (index >= 0 && index < this.Count)
            {
                return GetValueAt(index);
            }
            return 0;
        }

        public double GetTimeAt(int index)
        {
            return (StartTime + index * Interval);
        }

        public double GetValueAt(int index)
        {
            // Example: byte 0xCE is -50; with Vdiv 0.2 and VCenter 0.1 that gives -50*0.008+0.1 =
            // -0.3.
            return (sbyte)WaveData[index] * (Vdiv / 25) + VCenter;
        }

        /// <summary>
        /// Below 10*maxSize samples, every point is built once and reused while both lists exist,
        /// whatever xmin and xmax are. Larger records rebuild the lists on each call in three
        /// parts: a sparse stretch before xmin, a min/max reduction inside the window and a sparse
        /// stretch after xmax.
        /// </summary>
        public void SampleData(double xmin, double xmax, int maxSize)
        {
            if (this.Count < 10 * maxSize)
            {
                if (this.TSamples == null || this.VSamples == null)
                {
                    TSamples = new List<double>();
                    VSamples = new List<double>();
                    for (int i = 0; i < Count; i++)
                    {
                        TSamples.Add(StartTime + i * Interval);
                        VSamples.Add((sbyte)WaveData[i] * (Vdiv / 25) + VCenter);
                    }
                }
            }
            else
            {
                TSamples = new List<double>();
                VSamples = new List<double>();

                // Both window indexes are clamped into [0, Count-1].
                int startIndex = (int)((xmin - this.StartTime) / Interval);
                int endIndex = (int)((xmax - this.StartTime) / Interval);
                startIndex = (startIndex < 0) ? 0 : startIndex;
                startIndex = (startIndex > Count - 1) ? Count - 1 : startIndex;
                endIndex = (endIndex < 0) ? 0 : endIndex;
                endIndex = (endIndex > Count - 1) ? Count - 1 : endIndex;

                int stp = 1;
                // Thins only when more than 2*maxSize samples precede the window. Example:
                // startIndex 50000 and maxSize 1000 give a step of 50.
                if (startIndex > 2 * maxSize)
                {
                    stp = startIndex / maxSize;
                }
                for (int i = 0; i < startIndex; i += stp)
                {
                    TSamples.Add(StartTime + i * Interval);
                    VSamples.Add((sbyte)WaveData[i] * (Vdiv / 25) + VCenter);
                }

                stp = 1;
                // The window is reduced only above 3*maxSize samples. Each step-sized bucket adds
                // its minimum and, when it's a different sample, its maximum.
                if (endIndex - startIndex + 1 > 3 * maxSize)
                {
                    stp = (endIndex - startIndex + 1) / maxSize;
                }
                for (int i = startIndex; i <= endIndex; i += stp)
                {
                    int maxIndex = 0, minIndex = 0;
                    // The strict < keeps the earliest smallest sample; >= moves to the latest
                    // largest.
                    for (int j = 1; j < stp && i + j <= endIndex; j++)
                    {
                        if ((sbyte)WaveData[i + j] < (sbyte)WaveData[i + minIndex])
                        {
                            minIndex = j;
                        }
                        if ((sbyte)WaveData[i + j] >= (sbyte)WaveData[i + maxIndex])
                        {
                            maxIndex = j;
                        }
                    }
                    TSamples.Add(StartTime + (i + minIndex) * Interval);
                    VSamples.Add((sbyte)WaveData[i + minIndex] * (Vdiv / 25) + VCenter);

                    if (maxIndex != minIndex)
                    {
                        TSamples.Add(StartTime + (i + maxIndex) * Interval);
                        VSamples.Add((sbyte)WaveData[i + maxIndex] * (Vdiv / 25) + VCenter);
                    }
                }

                stp = 1;
                // Thins the samples after the window the same way as those before it.
                if (Count - endIndex - 1 > 2 * maxSize)
                {
                    stp = (Count - endIndex - 1) / maxSize;
                }
                for (int i = endIndex + 1; i < Count; i += stp)
                {
                    TSamples.Add(StartTime + i * Interval);
                    VSamples.Add((sbyte)WaveData[i] * (Vdiv / 25) + VCenter);
                }
            }
        }
    }

}
