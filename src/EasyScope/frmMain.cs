/*
 * Fetches oscilloscope traces over the ConnectManager connection and plots them on WGraph, and
 * also runs a typed-command console and manages the device list. A refresh starts on a worker
 * thread, through refresh_waveform_thread or auto_refresh_waveform_thread, which calls
 * refresh_waveform. That method sends the trace commands, reads a binary block into TraceDataBuff,
 * strips its header, and fills the channel's CWave through SetWaveProperites. It then marshals to
 * the UI thread for SetShowWaveForm, which decodes volts, finds the screen window through
 * FindScreenPos and GetRealTrigPos, and sets the axes. progressBarManager.IsRunning serves as the
 * busy guard. CHwave, CHmaxamp and bchRefresh are indexed by channel number, 1 to 4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;
using NationalInstruments.VisaNS;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace EasyScope
{
    public partial class frmMain : Office2007RibbonForm
    {
        /*************************************
 * 
 * 
 *                 刷新波形
 * 
 * 
 * */
        #region 刷新波形
        #region 刷新波形参数
        private bool SetWaveProperites(int chIndex, int len, WD_PARAM m_param)
        {
            // Fills the CWave of channel chIndex from the scope's replies. The results are used by
            // SetShowWaveForm, FindScreenPos and updata_proprites.
            CWave p_wave = CHwave[chIndex];
            string out_get_str = "";

            p_wave.wavelen = len;
            p_wave.h_offset = m_param.horizontal_offset;

            // Every query below returns false on an empty reply. A failure part-way leaves
            // wavelen, h_offset and any fields already set overwritten, while the later ones keep
            // their old values.
            out_get_str = QueryPavaStr(chIndex);
            if (out_get_str == "") return false;
            p_wave.param_unpack(out_get_str);

            out_get_str = QuerySamprateStr();
            if (out_get_str == "") return false;
            p_wave.samprate = Util.StrToScpData(out_get_str);
            
            out_get_str = QueryHdivStr();
            if (out_get_str == "") return false;
            p_wave.hdiv = Util.StrToScpData(out_get_str);
            
            out_get_str = QueryHtrigTimeStr();
            if (out_get_str == "") return false;
            p_wave.htrig = Util.StrToScpData(out_get_str);

            out_get_str = QueryVdivStr(chIndex);
            if (out_get_str == "") return false;
            p_wave.vdiv = Util.StrToScpData(out_get_str);

            out_get_str = QueryVofstStr(chIndex);
            if (out_get_str == "") return false;
            p_wave.vofst = Util.StrToScpData(out_get_str);

            // The timing values follow from sample rate, length and trigger delay. Example:
            // samprate 1e9 gives 1 ns per point, and wavelen 14000 then gives totalTraceTime 14
            // µs.
            p_wave.timePerPoint = 1 / p_wave.samprate.Value;

            p_wave.totalTraceTime = p_wave.wavelen * p_wave.timePerPoint;
            // trigPoint counts samples from the record start to the trigger. With htrig 0 it is
            // the centre, 7000 in the example, and startTime is -7 µs. A delay of 2 µs moves it to
            // 5000 and startTime to -5 µs.
            p_wave.trigPoint = (p_wave.totalTraceTime / 2 - p_wave.htrig.Value) / p_wave.timePerPoint;
            p_wave.startTime = (-p_wave.trigPoint) * p_wave.timePerPoint;

            return true;
        }
        /*
         * 读取波形描述
         * */
        public string QueryPavaStr(int chIndex)
        {
            // Builds the command from the channel number, so chIndex 2 sends "C2:PAVA? ALL".
            // Returns an empty string when not connected, when every write fails, or when the read
            // reports -1.
            string cmd_str = "C" + chIndex.ToString() + ":PAVA? ALL";
            string out_str = "";
            ConnectManager scoptInstance = ConnectManager.GetConnectManager();
            bool r_conn = scoptInstance.isconnected();
            if (r_conn != false)
            {
                                
                bool r_flag = scoptInstance.WriteStrCmd(cmd_str);
                if (r_flag == false)
                {
                    // Allows the first write plus up to five more, so six attempts in all before
                    // giving up.
                    int retry = 0;
                    while(r_flag == false && retry < 5)
                    {
                        retry++;
                        r_flag = scoptInstance.WriteStrCmd(cmd_str);
                    }
                }
                if (r_flag == true)
                {                    
                    int status = scoptInstance.ReadStrFromDevice(out out_str);
                    if (status == -1)
                    {
                        return "";
                    }
                                      
                    // Keeps the text after the first space and removes every newline. A reply with
                    // no space yields IndexOf -1, so Substring(0) keeps the whole reply.
                    out_str = out_str.Substring(out_str.IndexOf(" ") + 1).Replace("\n", "");
                   return out_str;
                }
            }
            return "";
        }
        /*
         * 通用查询
         * */
        private string QueryValueStr(string cmd_str)
        {
            // Used by the single-value queries below. Unlike QueryPavaStr it makes no retry and
            // leaves newlines in the reply, so Util.StrToScpData receives the text as read.
            string out_str = "";
            ConnectManager scoptInstance = ConnectManager.GetConnectManager();
            bool r_conn = scoptInstance.isconnected();
            if (r_conn != false)
            {
                // A failed write returns an empty string without reading a reply.
                if (scoptInstance.WriteStrCmd(cmd_str) == false)
                {
                    return "";
                }
                int status = scoptInstance.ReadStrFromDevice(out out_str);
                if (status == -1)
                {
                    return "";
                }
                try
                {
                    // Drops the reply header up to and including the first space. Without a space
                    // the whole reply is kept, and any exception here yields an empty string,
                    // which callers treat as failure.
                    out_str = out_str.Substring(out_str.IndexOf(' ') + 1);
                }
                catch
                {
                    out_str = ""; 
                }
                return out_str;            
            }
            return out_str;
        }
        /*
         * 读取VDIV
         * */
        private string QueryVdivStr(int ch_index)
        {
            // Channel-scoped queries prefix the channel number, e.g. channel 1 sends "C1:VDIV?".
            return QueryValueStr("C" + ch_index.ToString() + ":VDIV?");
        }
        /*
         * 读取垂直偏移
         * */
        private string QueryVofstStr(int ch_index)
        {
            return QueryValueStr("C" + ch_index.ToString() + ":OFST?");
        }
        /*
         * 读取HDIV
         * */
        private string QueryHdivStr()
        {
            // Timebase, trigger delay and sample rate are queried without a channel prefix, so
            // they are the same for every channel.
            return QueryValueStr("TDIV?");
        }
        /*
         * 读取触发延迟
         * */
        private string QueryHtrigTimeStr()
        {
            return QueryValueStr("TRDL?");
        }
        /*
         * 读取采样率
         * */
        private string QuerySamprateStr()
        {
            return QueryValueStr("SARA?");
        }
        /// <summary>
        /// Supplies the level that GetRealTrigPos compares samples against in its crossing search.
        /// </summary>
        private string QueryTrigLvStr(int ch_index)
        {
            return QueryValueStr("C" + ch_index.ToString() + ":TRLV?");
        }
        #endregion
        /*
         * 查询屏幕采样点数
         * */
        private int GetScreenPoints(double samprate, double hdiv)
        {
            // Computes the sample count for the screen as hdiv × factor × samprate, where the
            // factor depends on the model type. Adding 0.5 before the int cast rounds positive
            // values to the nearest integer. Example: hdiv 1e-6 s and samprate 1e9 with factor 14
            // give 14000.
            int points = 0;
            ConnectManager scoptInstance = ConnectManager.GetConnectManager();
            if (scoptInstance.GetSDStype() == ConnectManager.SDSTYPE.SDS1000A)
            {
                points = (int)(hdiv * 16 * samprate + 0.5);
            }
            else if (scoptInstance.GetSDStype() == ConnectManager.SDSTYPE.SDS1000L)
            {
                points = (int)(hdiv * 18 * samprate + 0.5);
            }
            else
            {
                points = (int)(hdiv * 14 * samprate + 0.5);
            }
            return points;
        }
        /*
         *获取真实的触发位置
         * */
        private int GetRealTrigPos(int chIndex)
        {
            // Returns a sample index used as the centre of the screen window. For records over
            // 1,000,000 samples it searches the data for a crossing of the trigger level;
            // otherwise it derives the index from the trigger delay and horizontal offset. Returns
            // -1 only when the trigger-level query fails.
            CWave p_wave = CHwave[chIndex];
            string out_str = "";
            float trglv = 0;
            int trgPos = 0;

            ConnectManager scoptInstance = ConnectManager.GetConnectManager();

            #region 算法修改
            //获取触发位置
            if (p_wave.wavedata.Length > 1000000) //大于100万采样使用过零检测
            {
                //查询触发电平
                out_str = QueryTrigLvStr(chIndex);
                if (out_str != "")
                {
                    // The level is cast to float to match wavedata, which holds volts as decoded
                    // in SetShowWaveForm.
                    trglv = (float)Util.StrToData(out_str);
                }
                else return -1;
                trgPos = -1;
                int fn = 0;       //过0点前搜索计数
                int bn = 0;       //过0点后搜索计数
                // mid_trigpos is where the trigger is expected, shifted from the centre by the
                // delay in samples. Example: 2,000,000 samples, htrig 100 µs and samprate 1e9 give
                // mid 1,000,000 and mid_trigpos 900,000.
                int mid = p_wave.wavedata.Length/2;
                int mid_trigpos = (int)(mid - p_wave.htrig.Value*p_wave.samprate.Value);
                // Searches outward from the expected index in both directions at once, up to 5000
                // samples each way; the search stops once fn - 3 or bn + 3 would leave the record.
                for (int n = 0; n < 5000; n++)
                {
                    fn = mid_trigpos - n;
                    bn = mid_trigpos + n;
                    if (fn - 3 < 0 || bn + 3 >= p_wave.wavedata.Length) break;

                    //x轴下降沿
                    float wd0 = (p_wave.wavedata[fn] + p_wave.wavedata[fn - 1] + p_wave.wavedata[fn + 1]) / 3;
                    // wd0 averages the three samples centred on fn, wd1 the three after it and wd2
                    // the three before it. The mwd values do the same around bn, smoothing
                    // single-sample noise.
                    float wd1 = (p_wave.wavedata[fn + 3] + p_wave.wavedata[fn + 2] + p_wave.wavedata[fn + 1]) / 3;
                    float wd2 = (p_wave.wavedata[fn - 1] + p_wave.wavedata[fn - 2] + p_wave.wavedata[fn - 3]) / 3;
                    //x轴上升
                    float mwd0 = (p_wave.wavedata[bn] + p_wave.wavedata[bn - 1] + p_wave.wavedata[bn + 1]) / 3;
                    float mwd1 = (p_wave.wavedata[bn + 3] + p_wave.wavedata[bn + 2] + p_wave.wavedata[bn + 1]) / 3;
                    float mwd2 = (p_wave.wavedata[bn - 1] + p_wave.wavedata[bn - 2] + p_wave.wavedata[bn - 3]) / 3;

                    //过0点后
                    if (wd1 - wd2 > 0 && Math.Abs(wd0 - trglv) < p_wave.vdiv.Value / 25)
                    {
                        // First test: a rising slope, meaning the later average exceeds the
                        // earlier one, with the centre average within vdiv/25 of the level.
                        // vdiv/25 is one raw count in the decoding, so vdiv 0.5 V gives 0.02 V. fn
                        // is tested before bn at each distance.
                        trgPos = fn;
                        break;
                    }
                    //过0点前
                    else if (mwd1 - mwd2 > 0 && Math.Abs(mwd0 - trglv) < p_wave.vdiv.Value / 25)
                    {
                        trgPos = bn;
                        break;
                    }

                    //过0点后
                    if ((wd1 > trglv) && (wd2 < trglv))
                    {
                        // Second test, reached only if both tolerance tests failed at this
                        // distance: the level lies strictly between the before and after averages,
                        // with no tolerance applied.
                        trgPos = fn;
                        break;
                    }
                    //过0点前
                    else if ((mwd1 > trglv) && (mwd2 < trglv))
                    {
                        trgPos = bn;
                        break;
                    }
                }

                // With no crossing found within the search, the record centre is returned rather
                // than mid_trigpos.
                if (trgPos == -1)
                {
                    return mid;
                }
                //返回触发位置到界面参照
                trgPos = mid + trgPos - mid_trigpos;
                // The found index is shifted back by the delay: mid + trgPos - mid_trigpos equals
                // trgPos plus the delay offset. Example: mid 1,000,000, mid_trigpos 900,000 and a
                // crossing at 900,020 give 1,000,020.
                return trgPos;
            }
            #endregion
            else
            {                         
                // Short records skip the search. Example: htrig 2 µs, h_offset 0 and samprate 1e9
                // give 2000, truncated by the int cast. A negative result is replaced with the
                // record centre by FindScreenPos.
                return (int)((p_wave.htrig.Value - p_wave.h_offset) * p_wave.samprate.Value);
            }
        }
        ///
        /// set WGraph XYAxis for curren re
        ///
        private void SetXYAxis(int chIndex)
        {
            //寻找最大的放大倍数
            int ch_index = chIndex;
            // Starts from chIndex and moves only on a strictly larger amplitude, so ties keep
            // chIndex. The loop starts at 1, so entry 0 of CHmaxamp is never chosen unless chIndex
            // is 0.
            for (int i = 1; i < CHmaxamp.Length; i++)
            {
                if (CHmaxamp[i] > CHmaxamp[ch_index])
                {
                    ch_index = i;
                }
            }
            maxamp = CHmaxamp[ch_index];
            yoffset = (float)CHwave[ch_index].vofst.Value;

            // The y range comes from the channel with the largest amplitude and is shifted by its
            // offset, matching the decoding that subtracts vofst. Example: vdiv 0.5 gives maxamp 2
            // V, and vofst 0.3 then gives -2.3 to 1.7 V.
            yposzoommin = -maxamp - yoffset;
            yposzoommax = maxamp - yoffset;
            // The x range comes from chIndex's own window, in sample indices, because PlotY plots
            // with start 0 and step 1.
            xposzoommin = (float)CHwave[chIndex].screenFP;
            xposzoommax = (float)CHwave[chIndex].screenLP;

            // Item(1) takes the x range and Item(2) the y range.
            WGraph.Axes.Item(1).SetMinMax(xposzoommin, xposzoommax);
            WGraph.Axes.Item(2).SetMinMax(yposzoommin, yposzoommax);

        }
        /*
         * 获取界面范围点
         * */
        private void FindScreenPos(int chIndex)
        {
            // Sets screenFP and screenLP, the first and last sample indices shown. For the
            // SDS1000A and SDS1000L types, a window of GetScreenPoints samples is centred on the
            // trigger position; other types show the whole record. GetRealTrigPos reads wavedata,
            // so this must run after the data is decoded.
            CWave p_wave = CHwave[chIndex];
            ConnectManager scoptInstance = ConnectManager.GetConnectManager();
            int screenFP = 0;
            int screenLP = 0;
            int totalPoints = 0;
            //读取内存
            if (scoptInstance.GetSDStype() == ConnectManager.SDSTYPE.SDS1000A || scoptInstance.GetSDStype() == ConnectManager.SDSTYPE.SDS1000L)
            {
                //获取H刻度上的采样点数目
                totalPoints = GetScreenPoints(p_wave.samprate.Value, p_wave.hdiv.Value);
                //获取触发位置
                int trgpos = GetRealTrigPos(chIndex);
                // A failed trigger-level query (-1) or any negative position falls back to the
                // record centre.
                if (trgpos < 0) trgpos = p_wave.wavelen/ 2;

                // Example: trgpos 7000 and totalPoints 14000 give 1 to 14000. The window is not
                // clamped, so it can start below 0 or end past the record.
                screenFP = trgpos - totalPoints / 2 + 1;
                screenLP = screenFP + totalPoints - 1;
            }
            else
            {
                screenFP = 0;
                screenLP = p_wave.wavelen - 1;
            }
            p_wave.screenFP = screenFP;
            p_wave.screenLP = screenLP;

        }
        /*
         * 保存数据
         * */
        private void SetShowWaveForm(ref byte[] buff, int chIndex)
        {
            // Must run on the UI thread; refresh_waveform reaches it through Invoke. Each byte
            // becomes volts as (byte − 128) × vdiv/25 − vofst. Example: byte 153, vdiv 1 V and
            // vofst 0 give 25 × 0.04 = 1.0 V.
            CWave p_wave = CHwave[chIndex];
            p_wave.wavedata = new float[p_wave.wavelen];
            for (int i = 0; i < p_wave.wavelen; i++)
            {
                p_wave.wavedata[i] = (float)((buff[i] - 128) * (p_wave.vdiv.Value / 25.0) - p_wave.vofst.Value);
            }
            //计算界面点
            FindScreenPos(chIndex);

            // The amplitude must be stored before SetXYAxis, which picks the largest one. 4 × vdiv
            // matches the ±4 × vdiv range shown by updata_proprites.
            CHmaxamp[chIndex] = (float)(4.0 * p_wave.vdiv.Value);
            SetXYAxis(chIndex);
            // Plot indices equal channel numbers, as in clearWGraph, which clears plots 1 to 4.
            WGraph.Plots.Item(chIndex).PlotY(p_wave.wavedata, 0, 1);
            WGraph.Refresh();
        }

        /*byte数组 转 结构体*/
        private WD_PARAM ByteTostruct(ref byte[] prambuff)
        {
            // Copies the first SizeOf(WD_PARAM) bytes into unmanaged memory and marshals them into
            // the struct. prambuff must hold at least that many bytes or Marshal.Copy throws.
            int sizeD = Marshal.SizeOf(typeof(WD_PARAM));
            IntPtr buffer = Marshal.AllocHGlobal(sizeD);
            Marshal.Copy(prambuff, 0, buffer, sizeD);
            WD_PARAM wd = (WD_PARAM)Marshal.PtrToStructure(buffer, typeof(WD_PARAM));
            Marshal.FreeHGlobal(buffer);
            return wd;
        }
        /*
        *
        *多线程刷新
        * 
        * */
        private void auto_refresh_waveform_thread(bool[] CHselect)
        {
            // Refreshes every selected channel in turn on one worker thread. A refresh already
            // running gets a "Wait" box, and a disconnected scope returns silently.
            if (progressBarManager.IsRunning)
            {
                MessageBox.Show("Wait");
                return;
            }

            ConnectManager scopeInstance = ConnectManager.GetConnectManager();
            bool isConnect = scopeInstance.isconnected();
            if (!isConnect) return;

            String ch;

            // The channels are fetched on a worker thread so the form stays responsive; the
            // controls touched inside are updated through Invoke on the UI thread.
            System.Threading.Thread auto_refresh_waveform = new System.Threading.Thread(delegate()
            {
                progressBarManager.run();

                // CHselect is indexed from 0 while channel numbers start at 1, so entry i
                // refreshes channel i+1 and sets bchRefresh[i+1]. The first failing channel ends
                // the loop and leaves later channels unfetched.
                for (int i = 0; i < connectDeviceCHnumbs; i++)
                {
                    if (CHselect[i])
                    {
                        ch = "C" + (i+1).ToString();
                        if (refresh_waveform(ch, i+1) == false)
                        {
                            // Invoke blocks the worker until the text is appended, so ch still
                            // names the failing channel when it is read.
                            this.Invoke((MethodInvoker)delegate { textBox1.AppendText("Warning: The " + ch + " can't ge record or has problem\n"); });
                            // The early return skips the final stop below, so the progress bar is
                            // stopped here as well.
                            progressBarManager.stop();
                            return;
                        }
                        else
                        {
                            // selectCHindex ends on the last channel that succeeded, and the
                            // selector follows it.
                            selectCHindex = i + 1;
                            this.Invoke((MethodInvoker)delegate { paramCHselect.SelectedIndex = selectCHindex - 1; });
                            bchRefresh[i + 1] = true;
                        }
                    }

                }
                // The progress bar is stopped once, after the last channel.
                progressBarManager.stop();
            });
            auto_refresh_waveform.Start();

        }

        /// <summary>
        /// Refreshes one channel, chIndex numbered from 1. It returns silently, with no message,
        /// when a refresh is running or the scope is disconnected.
        /// </summary>
        private void refresh_waveform_thread(int chIndex)
        {
            if (progressBarManager.IsRunning)
            {
                return;
            }
            
            ConnectManager scopeInstance = ConnectManager.GetConnectManager();
            bool isConnect = scopeInstance.isconnected();
            if (!isConnect) return;


            System.Threading.Thread refresh_waveform_ = new System.Threading.Thread(() =>
            {
                progressBarManager.run();
                bool status = false;
                string ch = "C" + chIndex.ToString();
                status = refresh_waveform(ch, chIndex);
                // Stopped before the status check, so the progress bar ends on failure as well as
                // success.
                progressBarManager.stop();
                if (status == false)
                {
                    return;
                }
                // selectCHindex is written on the worker thread; the controls and flags are set
                // inside Invoke.
                selectCHindex = chIndex;               
                this.Invoke((MethodInvoker)delegate {
                paramCHselect.SelectedIndex = chIndex - 1;
                bRefreshTrace = true;
                bchRefresh[chIndex] = true;
                AutoRefreshTrace.Enabled = true;
                buttonItem22.Enabled = true;
                });
            });
            refresh_waveform_.Start();
        }
        /*读取波形数据*/
        private bool refresh_waveform(string ch, int chIndex)
        {
            // Runs on a worker thread. The order is: query the trace state and enable it if off,
            // send FRTR, set WFSU, request the waveform, and read the binary block. The Sleep
            // calls give the scope time between commands. Returns false at the first failed write
            // or read.
            SetTraceBufferSize();
            bool status = false;
            int read_status = -1;
            ConnectManager scoptInstance = ConnectManager.GetConnectManager();
            bool isConnect = scoptInstance.isconnected();
            if (!isConnect) return false;

            string cmd_str = ch + ":TRA?";
            string lastStr = "";
            // The result of this write is not checked; a failed exchange shows up as -1 from the
            // read.
            scoptInstance.WriteStrCmd(cmd_str);
            read_status = scoptInstance.ReadStrFromDevice(out lastStr);
            if (read_status == -1)
            {
                return false;
            }
            if (lastStr.Contains("OFF"))
            {
                status = scoptInstance.WriteStrCmd(ch + ":TRA ON");
                if (status == false) return false;
                // After switching the trace on, the code waits 1.5 s before the next command.
                System.Threading.Thread.Sleep(1500);
            }
            status = scoptInstance.WriteStrCmd("FRTR");
            if (status == false) return false;
            System.Threading.Thread.Sleep(500);
            string cmd = "WFSU TYPE,1";
            status = scoptInstance.WriteStrCmd(cmd);
            if (status == false) return false;
            status = scoptInstance.WriteStrCmd("WFSU SP,1,NP,0,FP,0,SN,0");
            if (status == false) return false;
            System.Threading.Thread.Sleep(100);
            string cmdstr = ch + ":WF? ALL";
            status = scoptInstance.WriteStrCmd(cmdstr);
            if (status == false) return false;
            System.Threading.Thread.Sleep(100);
            //等待传输完成
            if (scoptInstance.GetConnectType() == 0)
            {
                scoptInstance.Delay(2000);
            }
            int ret = 0;

            // ret is taken as the total byte count of the block read into TraceDataBuff; 0 aborts
            // the refresh.
            ret = scoptInstance.ReadUsbtmcData(ref TraceDataBuff);
            if (ret == 0)
            {
                return false;
            }
           
            if (TraceDataBuff != null)
            {
                status = scoptInstance.WriteStrCmd("FRTR");
                if (status == false) return false;

                /*解析头部信息*/
                //获取结构体的大小
                int sizeD = Marshal.SizeOf(typeof(WD_PARAM));
                // The header at the start of the buffer is marshalled into WD_PARAM. Only its
                // horizontal_offset is used later, in SetWaveProperites.
                byte[] parambuff = new byte[sizeD];
                Array.Copy(TraceDataBuff, 0, parambuff, 0, sizeD);
                WD_PARAM wd_param;
                //初始化设置
                wd_param = new WD_PARAM();
                wd_param = ByteTostruct(ref parambuff);

                int len = ret;//总的波形数据长度
                int offset = 346;
                // Samples run from byte 346 up to, but not including, the last two bytes. Example:
                // ret 14348 gives 14000 samples.
                int wave_data_size = len - offset - 2;//2：结尾两个字节END
                waveformbuff = new byte[wave_data_size];
                byte[] load_param = new byte[1];
                // Adding 0x80 and casting to byte keeps the low eight bits, so raw bytes read as
                // signed become offset values that SetShowWaveForm turns back by subtracting 128.
                // Example: raw 10 gives 138 and then 10; raw 246 gives 118 and then −10.
                load_param[0] = 0x80; //提升值

                int j = 0;
                int i = 0;
                for (i = offset; i < (len - 2); i++)       
                {
                    j = i - offset;
                    waveformbuff[j] = (byte)(TraceDataBuff[i] + load_param[0]);
                }
                // The scale and timing queries run after the data read. Failure returns false
                // without plotting, though waveformbuff already holds the new samples.
                if (SetWaveProperites(chIndex, wave_data_size, wd_param) == false)
                    return false;
                // The threads above call this off the UI thread, so the graph and controls are
                // updated through Invoke.
                this.Invoke((MethodInvoker)delegate {
                SetShowWaveForm(ref waveformbuff, chIndex);
                Updata_measur(chIndex);
                updata_proprites(chIndex);
                {
                    //设置按钮的使能
                    CurscheckBox.Enabled = true;
                    buttonItem24.Enabled = true;
                    btnItemSaveFrames.Enabled = true;
                    buttonItem25.Enabled = true;
                    buttonItem34.Enabled = true;
                    buttonItem35.Enabled = true;
                    Horizontal_Zoom.Enabled = true;
                    Vertical_Zoom.Enabled = true;
                    CurscheckBox.Enabled = true;
                    ResetZoom.Enabled = true;
                    ShowAll.Enabled = true;
                    TraceProt.Enabled = true;
                }
                // During automatic refresh, the cursor box, TraceProt and the channel selector are
                // turned off again after the general enabling above.
                if (bAutoRefeshTrace == true)
                {
                    CurscheckBox.Enabled = false;
                    TraceProt.Enabled = false;
                    paramCHselect.Enabled = false;
                }
                });
                return true;
            }
            else
            {
                // A null buffer disables the same controls that a successful read enables.
                this.Invoke((MethodInvoker)delegate {
                    CurscheckBox.Enabled = false;
                    buttonItem24.Enabled = false;
                    btnItemSaveFrames.Enabled = false;
                    buttonItem25.Enabled = false;
                    buttonItem34.Enabled = false;
                    buttonItem35.Enabled = false;
                    Horizontal_Zoom.Enabled = false;
                    Vertical_Zoom.Enabled = false;
                    CurscheckBox.Enabled = false;
                    ResetZoom.Enabled = false;
                    ShowAll.Enabled = false;
                    TraceProt.Enabled = false;
                });
                return false;
            }
        }
        #endregion        

        //RUN
        private void buttonItem22_Click(object sender, EventArgs e)
        {
            // Refreshes the channel named in currentch. "Channel3" gives 3, since Substring(7)
            // takes the text after the seven-letter prefix; any other text refreshes channel 1.
            // Int32.Parse throws if that remainder is not a number.
            if (CheckDeviceStatus()) return;

            if (progressBarManager.IsRunning)
            {
                MessageBox.Show("Wait");
                return;
            }

            ConnectManager scopeInstance = ConnectManager.GetConnectManager();
            bool isConnect = scopeInstance.isconnected();

            if (isConnect)
            {
                if (currentch.Contains("Channel"))
                {
                    int curch = System.Int32.Parse(currentch.Substring(7));
                    refresh_waveform_thread(curch);
                }
                else
                {
                    refresh_waveform_thread(1);
                }

            }
            else
            {
                MessageBox.Show("The device is not connected yet，Please connect it first");
            }
        }
        /*将Ascll码转换为字符*/
        private string AscllToChar(byte asciiCode)
        {
            // Printable codes 32 to 126 map to their character and every other byte to ".", e.g.
            // 0x41 gives "A" and 0x0A gives ".". This feeds the text column of the hex dump.
            if (asciiCode >= 0 && asciiCode <= 255)
            {
                string asciiChar = ".";
                if (asciiCode >= 32 && asciiCode < 127)
                {
                    System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                    byte[] byteArray = new byte[] { asciiCode };
                    asciiChar = asciiEncoding.GetString(byteArray);
                }
                return asciiChar;
            }
            else
            {
                throw new System.Exception("ASCII Code is not valid.");
            }
        }
        /*
         * 按仪器型号产品归类
         * 
         * */
        private string SCPIStringOperation(string scpistr)
        {
            // Takes the second comma-separated field of the reply. When it starts with "SDS1" and
            // ends with "X", every "ATTEN" and every occurrence of that field are removed from the
            // whole reply. The reply needs at least two commas and a field of four or more
            // characters, or Remove or Substring throws.
            string str;
            str = "";
            int index = scpistr.IndexOfAny(new char[] { ',' }, 0);
            //找到第二个","
            string str2 = "";
            string str3 = scpistr.Substring(index + 1);
            index = str3.IndexOfAny(new char[] { ',' }, 0);
            str2 = str3.Remove(index);
            //获取产品名字段            
            string firstchars = str2.Substring(0, 4);
            string lastchar = str2.Substring(str2.Length - 1, 1);
            if (firstchars == "SDS1" && lastchar == "X")
            {
                scpistr = scpistr.Replace("ATTEN", "");
                //去除掉产品名
                scpistr = scpistr.Replace(str2, "");
            }

            str = scpistr;
            return str;
        }
        //输入命令执行
        private void ExecuteCmd(string cmdstr)
        {
            // Sends one typed command. Text without "?" is only written. A query's reply is read
            // only when checkBoxItem5 (text) or checkBoxItem6 (hex) is checked; otherwise the
            // reply is left unread. An empty command skips straight to restoring the timeout.
            int ret = 0;
            string dataReceived;
            ConnectManager scoptInstance = ConnectManager.GetConnectManager();
            bool connected = scoptInstance.isconnected();
            if (connected)
            {
                // A three-second timeout applies to typed commands only, and is reset afterwards,
                // also when a write or read fails.
                bool status = scoptInstance.SetTimeout(3000);
                if (status == false) return;
                if (cmdstr != "")
                {
                    if (cmdstr.Contains("?"))
                    {                       
                        status = scoptInstance.WriteStrCmd(cmdstr);
                        if (status == false)
                        {
                            scoptInstance.ResetTimeout();
                            return;
                        }
                        if (checkBoxItem5.Checked == true)
                        {
                            ret = scoptInstance.ReadStrFromDevice(out dataReceived);
                            if (ret == -1)
                            {
                                scoptInstance.ResetTimeout();
                                return;
                            }
                            // Uppercasing happens after the write, so the device gets the command
                            // as typed while the *IDN? match ignores case.
                            cmdstr = cmdstr.ToUpper(); //转换为大写
                            string retstr = "";
                            if ((cmdstr == "*IDN?") && (dataReceived != ""))
                            {
                                retstr = (SCPIStringOperation(dataReceived));
                            }
                            else
                            {
                                retstr = dataReceived;
                            }
                            richTextBox2.AppendText(retstr);
                        }
                        else if (checkBoxItem6.Checked == true)
                        {
                            string retstr = "";
                            string asciiString = "";

                            cmdstr = cmdstr.ToUpper(); //转换为大写
                            ret = scoptInstance.ReadStrFromDevice(out asciiString);
                            if (ret == -1)
                            {
                                scoptInstance.ResetTimeout();
                                return;
                            }
                            if ((cmdstr == "*IDN?") && (asciiString != ""))
                            {
                                 retstr = (SCPIStringOperation(asciiString));
                            }
                            else
                            {
                                retstr = asciiString;
                            }
                          
                            // Hex dump with 16 bytes per row: each byte is two hex digits padded
                            // to four columns, then six spaces and the same bytes as characters.
                            // ncount holds the bytes left from the current row's start; once fewer
                            // than 16 remain, the last row takes the other branch.
                            byte[] asciiArray = Encoding.ASCII.GetBytes(retstr);
                            string hexacode = "";
                            int nCol = 0;
                            int ncount = asciiArray.Length;
                            for (int i = 0; i < asciiArray.Length; i++)
                            {
                                if (ncount >= 16)
                                {
                                    hexacode = asciiArray[i].ToString("X2");
                                    richTextBox2.AppendText(string.Format("{0,-4}", hexacode));
                                    nCol++;

                                    if (nCol >= 16)
                                    {
                                        richTextBox2.AppendText("      ");
                                        for (int j = 0; j < 16; j++)
                                        {
                                            // i − 15 + j walks the 16 bytes that end at the
                                            // current byte.
                                            hexacode = AscllToChar(asciiArray[i - 15 + j]);
                                            richTextBox2.AppendText(hexacode);
                                        }
                                        richTextBox2.AppendText("\n");
                                        nCol = 0;
                                        ncount = ncount - 16;
                                    }
                                }
                                else
                                {
                                    hexacode = asciiArray[i].ToString("X2");
                                    richTextBox2.AppendText(string.Format("{0,-4}", hexacode));
                                    nCol++;
                                    if (nCol >= ncount)
                                    {
                                        // The short last row is padded with blank cells so its
                                        // character column lines up. Example: 20 bytes give one
                                        // full row, then 4 hex cells, 12 blank cells, six spaces
                                        // and 4 characters.
                                        for (int j = 0; j < (16 - ncount); j++)
                                        {
                                            richTextBox2.AppendText(string.Format("{0,-4}", "  "));
                                        }
                                        richTextBox2.AppendText("      ");
                                        for (int j = 0; j < ncount; j++)
                                        {
                                            // i − ncount + 1 + j walks the ncount bytes of the
                                            // short row, which ends at the current byte.
                                            hexacode = AscllToChar(asciiArray[i - ncount + 1 + j]);
                                            richTextBox2.AppendText(hexacode);
                                        }
                                    }
                                }
                            }
                            // An empty reply writes only this newline.
                            richTextBox2.AppendText("\n");
                        }
                        Update();
                    }
                    else
                    {
                        status = scoptInstance.WriteStrCmd(cmdstr);
                        if (status == false)
                        {
                            scoptInstance.ResetTimeout();
                            return;
                        }                        
                    }
                }

                status = scoptInstance.ResetTimeout();
                if (status == false) return;
            }
            else
            {
                MessageBox.Show("The device is not connected yet，Please connect it first");
            }
        }

        //键盘方式输入命令方式       
        private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, sends each line of textBox1 from the one after nLastSentCmdLine up to the
            // last non-empty line. Blank lines in between reach ExecuteCmd, which ignores empty
            // text. Storing the last index keeps lines from being sent twice; with no non-empty
            // line it becomes -1.
            if (e.KeyChar == '\r')
            {
                if (CheckDeviceStatus()) return;

                int LastcmdLineIndex = findLastCmdInrichTextBox1();
                for (int cmdLine = nLastSentCmdLine + 1; cmdLine <= LastcmdLineIndex; cmdLine++)
                {
                    string thisLineCmd = textBox1.Lines[cmdLine];
                    ExecuteCmd(thisLineCmd);
                }
                nLastSentCmdLine = LastcmdLineIndex;
            }
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }
        //在RichTextBox1中寻找最近的命令
        private int findLastCmdInrichTextBox1()
        {
            // Returns the index of the last non-empty line of textBox1, or -1 if every line is
            // empty.
            int LastcmdLine = -1;
            for (int line = 0; line < textBox1.Lines.Count(); line++)
            {
                if (textBox1.Lines[line] != "")
                    LastcmdLine = line;
            }
            return LastcmdLine;
        }

        private void WGraph_CursorChange(object sender, AxCWUIControlsLib._DCWGraphEvents_CursorChangeEvent e)
        {
        }

        private void updata_proprites(int chIndex)
        {
            // The start and end times are startTime and startTime + totalTraceTime, e.g. -7 µs and
            // 7 µs in the SetWaveProperites example. The voltage bounds ±4 × vdiv − vofst match
            // the y range SetXYAxis gives that channel.
            CWave p_wave = CHwave[chIndex];
            if (p_wave != null)
            {
                textBoxItem3.ControlText = p_wave.hdiv.ToString();   //水平
                textBoxItem1.ControlText = p_wave.vdiv.ToString();  //垂直
                textBoxItem2.ControlText = Util.DataToSIStr(p_wave.startTime) + "s";
                textBoxItem4.ControlText = Util.DataToSIStr(p_wave.startTime + p_wave.totalTraceTime) + "s";
                textBoxItem5.ControlText = Util.DataToSIStr(-4.0 * p_wave.vdiv.Value - p_wave.vofst.Value) + "V";
                textBoxItem6.ControlText = Util.DataToSIStr(4.0 * p_wave.vdiv.Value - p_wave.vofst.Value) + "V";
                textBoxItem7.ControlText = p_wave.wavelen.ToString();
                textBoxItem10.ControlText = p_wave.vofst.ToString();
            }
        }

        private void buttonItem23_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {
            if (CheckDeviceStatus()) return;

            // Removes the focused row, or row 0. The session is closed first if that row is the
            // connected device. The stored index drops by one when a row above it is removed, so
            // it keeps pointing at the same device. An empty list hides the tree and disables
            // Remove, DisConnect and Connect.
            ConnectManager scopInstance = ConnectManager.GetConnectManager();
            int index = -1;
            if (DevicelistView.FocusedItem != null)
            {
                index = DevicelistView.FocusedItem.Index;
            }
            else
            {
                index = 0;
            }
            if (DevicelistView.Items.Count > 0)
            {
                if (scopInstance.GetScopeIndex() == index && scopInstance.isconnected())
                {
                    scopInstance.CloseSession();                  
                }
                DevicelistView.Items[index].Remove();
                //如果移除的设备index小于现在屏幕上显示的设备index
                if(scopInstance.GetScopeIndex() > index)
                {
                   //对当前设备索引同步减1
                    scopInstance.setScopeIndex(scopInstance.GetScopeIndex()-1);
                }
                if(DevicelistView.Items.Count == 0)
                {
                    treeView1.Visible = false;
                    Remove.Enabled = false;
                    DisConnect.Enabled = false;
                    Connect.Enabled = false;

                }
   
                DevicelistView.Update();
                updateNewDeviceAll();
            }

        }
        


        //查询结点
        public TreeNode findnode(TreeNode root, String strname)
        {
            // Depth-first search by Name: the root is checked first, then each child subtree in
            // order. Returns the first match, or null when none is found or root is null.
            if (root == null)
                return null;

            if (((String)(root.Name)) == strname)
            {
                return root;
            }

            else
            {
                TreeNode tn = null;
                foreach (TreeNode node in root.Nodes)
                {
                    tn = findnode(node, strname);
                    if (tn != null)
                        break;
                }
                return tn;

            }
        }

        public void clearWGraph()
        {
            // Plots 1 to 4 are cleared by channel number; the Visible off/on toggle follows each
            // ClearData.
            WGraph.Plots.Item(1).ClearData();
            WGraph.Plots.Item(1).Visible = false;
            WGraph.Plots.Item(1).Visible = true;
            WGraph.Plots.Item(2).ClearData();
            WGraph.Plots.Item(2).Visible = false;
            WGraph.Plots.Item(2).Visible = true;
            WGraph.Plots.Item(3).ClearData();
            WGraph.Plots.Item(3).Visible = false;
            WGraph.Plots.Item(3).Visible = true;
            WGraph.Plots.Item(4).ClearData();
            WGraph.Plots.Item(4).Visible = false;
            WGraph.Plots.Item(4).Visible = true;

            WGraph.Refresh();
        }

        //读取示波器模拟通道
        public void updata_CH_list(string devicename)
        {
            // Sends CHS? and reads the channel count from the second-to-last character of the
            // reply after trimming spaces only; a reply ending in "4\n" yields "4". "2" removes
            // the Channel3 and Channel4 nodes and "4" adds them back; any other value leaves
            // connectDeviceCHnumbs unchanged.
            int pos;
            string str = "";
            ConnectManager scopeInstance = ConnectManager.GetConnectManager();
            int devicetype = scopeInstance.GetDeviceType();
            int CHcount = WGraph.Plots.Count;
            clearWGraph();
            
            string lastStr = "";
            string cmd_str = "CHS?";
            bool r_flag = scopeInstance.WriteStrCmd(cmd_str);
            if (r_flag == false) return;
            //读取通道数
            lastStr = "";                             
            int read_status = scopeInstance.ReadStrFromDevice(out lastStr);
            if (read_status == -1)
            {
                return;
            }
            if (lastStr != "")
            {
                lastStr = lastStr.TrimStart(' ');
                lastStr = lastStr.TrimEnd(' ');
                pos = lastStr.Length;
                str = lastStr.Substring(pos - 2, 1);
            }
            MyScope scope = MyScope.Getscpoe();
            scope.SetCHnumber(str);
            if (str == "2")
            {
                connectDeviceCHnumbs = 2;
                TreeNode rootNode = treeView1.Nodes[0];
                TreeNode sNode = null;
                sNode = findnode(rootNode, "Channel3");
                if (sNode != null)
                {
                    sNode.Remove();
                }

                sNode = null;
                sNode = findnode(rootNode, "Channel4");
                if (sNode != null)
                {
                    sNode.Remove();
                }
                CH3.Enabled = false;
                CH4.Enabled = false;

           }
            else if (str == "4")
            {
                connectDeviceCHnumbs = 4;
                TreeNode rootNode = treeView1.Nodes[0];
                TreeNode sNode = null;
                sNode = findnode(rootNode, "Channel3");

                if (sNode == null)
                {
                    TreeNode mTN = null;
                    mTN = findnode(rootNode, "Channel1");
                    sNode = new TreeNode("Channel3");
                    sNode.Name = "Channel3";
                    // New nodes go under Channel1's parent, so a Channel1 node with a parent must
                    // exist. CH3 and CH4 are enabled only when their node had to be added.
                    mTN.Parent.Nodes.Add(sNode);
                    CH3.Enabled = true;
                }
                sNode = null;
                sNode = findnode(rootNode, "Channel4");
                if (sNode == null)
                {
                    TreeNode mTN = null;
                    mTN = findnode(rootNode, "Channel1");
                    sNode = new TreeNode("Channel4");
                    sNode.Name = "Channel4";
                    mTN.Parent.Nodes.Add(sNode);
                    CH4.Enabled = true;
                }
            }

        }

        //添加设备
        public void add_device_toList()
        {
            //获取当前扫描的设备
            MyScope scope = MyScope.Getscpoe();
            // Appends a row from the current MyScope fields in the order device, status, bus,
            // address, NO, which connectDevice and updata_list_item rely on. The new row becomes
            // the stored scope index.
            string device = scope.GetDevice();
            string status = scope.Getstatus();
            string bus = scope.Getbus();
            string address = scope.Getaddress();
            string NO = scope.GetNO();

            treeView1.Visible = true;
            bchRefresh = new bool[5];

            ListViewItem item = new ListViewItem(device);
            item.SubItems.Add(status);
            item.SubItems.Add(bus);
            item.SubItems.Add(address);
            item.SubItems.Add(NO);
            DevicelistView.Items.Add(item);
            DevicelistView.Update();

            int scopeindex = DevicelistView.Items.Count;//刷新界面
            ConnectManager scopeInstance = ConnectManager.GetConnectManager();
            //获取当前传入信息设备的索引
            scopeInstance.setScopeIndex(scopeindex-1);
            updateNewDeviceAll();
            Updata_UI(0, 0, true);
            Update();
        }
        //更新UI
        public void updateNewDeviceAll()
        {
            // Resets the per-channel flags and amplitudes to five entries, indexed by channel
            // numbers 1 to 4. When connected, the tree and channel list are rebuilt from the scope
            // and the connected row is highlighted. When not, the graph is cleared and -1 marks no
            // row. Both paths clear the picture and the refresh flags.
            ConnectManager scoptInstance = ConnectManager.GetConnectManager();
            MyScope thisScope = MyScope.Getscpoe();
            bchRefresh = new bool[5];
            CHmaxamp = new float[5];
            if (scoptInstance.isconnected())//如果还处于连接状态
            {
                treeView1.Visible = true;
                treeView1.Nodes[0].Text = thisScope.Getaddress();
                treeView1.ExpandAll();
                updata_CH_list(thisScope.Getaddress());
                ChangeGraphColor();
                ChangeGraphXTick();
                changeDevicelistView(scoptInstance.GetScopeIndex());
                pictureBox1.Image = null;
                bSuccessfulRefreshBMP = false;
                bRefreshTrace = false;

            }
            else
            {
                treeView1.Visible = false;
                clearWGraph();
                ChangeGraphColor();
                ChangeGraphXTick();
                changeDevicelistView(-1);
                pictureBox1.Image = null;
                bSuccessfulRefreshBMP = false;
                bRefreshTrace = false;
            }

        }
        //更新列表项
        public void updata_list_item(int itemindex)
        {
            // Overwrites row itemindex with MyScope's fields, in the same sub-item order as
            // add_device_toList.
            MyScope scope = MyScope.Getscpoe();
            string device = scope.GetDevice();
            string status = scope.Getstatus();
            string bus = scope.Getbus();
            string address = scope.Getaddress();
            string NO = scope.GetNO();
            DevicelistView.Items[itemindex].Text = device;
            DevicelistView.Items[itemindex].SubItems[1].Text = status;
            DevicelistView.Items[itemindex].SubItems[2].Text = bus;
            DevicelistView.Items[itemindex].SubItems[3].Text = address;
            DevicelistView.Items[itemindex].SubItems[4].Text = NO;
        }

        //窗口关闭
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timers are stopped and disposed before the session is closed, so the form closes
            // even if closing the session reports -1.
            mytime.Stop();
            mytime2.Stop();
            mytime.Close();
            mytime2.Close();
            mytime.Dispose();
            mytime2.Dispose();
            ConnectManager scopeInstance = ConnectManager.GetConnectManager();
            bool isConnect = scopeInstance.isconnected();
            if (isConnect)
            {
                int error = scopeInstance.CloseSession();
                if (error == -1)
                {
                    MessageBox.Show("The device disconnected has meet problem");
                }
            }
        }

        private void buttonItem14_Click(object sender, EventArgs e)
        {
            if (CheckDeviceStatus()) return;

            // Disconnects only when the focused row, or row 0, is the connected device; any other
            // row is ignored. On success MyScope's status becomes "Dead" and the UI is redrawn for
            // the disconnected state.
            ConnectManager scoptInstance = ConnectManager.GetConnectManager();
            bool connected = scoptInstance.isconnected();

            if (connected == false) return;
            //处理命令请求
            int index = -1;
            //选中的
            if(DevicelistView.Items.Count > 0)
            {
                 if (DevicelistView.FocusedItem != null)
                {
                    index = DevicelistView.FocusedItem.Index;
                }
                else
                {
                    index = 0;  //默认0  
                }
                //如果要断开的设备序列不等于连接设备列表索引，则默认为相同设备
                if (scoptInstance.GetScopeIndex() != index) return;
            
                int error = scoptInstance.CloseSession();
                if (error == -1)
                {
                    MessageBox.Show("The device disconnected has meet problem");
                    return;
                }
                MyScope scope = MyScope.Getscpoe();
                scope.Setstatus("Dead");
                updateNewDeviceAll();
            }
        }
        //链接设备
        private void connectDevice()
        {
            // Opens a session to the focused row, or row 0, using its address (sub-item 3) and its
            // bus (sub-item 2). An empty address does nothing, and a row that is already connected
            // returns at once. Any open session is closed before the new one is opened.
            if (CheckDeviceStatus()) return;

           ConnectManager scoptInstance = ConnectManager.GetConnectManager();

            int index = -1;
            if (DevicelistView.Items.Count <= 0)
            {
                return;
            }
            //选中的
            if (DevicelistView.FocusedItem != null)
            {
                index = DevicelistView.FocusedItem.Index;
            }
            else
            {
                index = 0;  //默认0  
            }
            //如果当前已经连接并且索引的设备相同
            if ((scoptInstance.isconnected() && (scoptInstance.GetScopeIndex() == index)) || index < 0) return;
            //主机地址作为ID
            string deviceID = "";
            deviceID = DevicelistView.Items[index].SubItems[3].Text;
            if (deviceID != "")
            {
                if (scoptInstance.isconnected() == true)
                {
                    scoptInstance.CloseSession();
                }
                //设置连接方式
                string connecttype = "";
                connecttype = DevicelistView.Items[index].SubItems[2].Text;
                // The bus text maps to connect types 0, 1 and 2; any other text leaves the
                // previous type in place.
                if (connecttype == "RS232")
                {
                    scoptInstance.SetConnecType(0);
                }
                else if (connecttype == "USBTMC")
                {
                    scoptInstance.SetConnecType(1);
                }
                else if (connecttype == "VXI11")
                {
                    scoptInstance.SetConnecType(2);
                }

                int error = scoptInstance.OpenSession(deviceID);
                if (error == -1)
                {
                    // On failure the UI is redrawn for the disconnected state.
                    MessageBox.Show("The device can not be open, Please confirm the setting is matching or the cable is connected");
                    //扫描添加的项目又被删除了
                    updateNewDeviceAll();
                    return;
                }
                // On success the row's fields are copied into MyScope with status "Alive", and the
                // row index is stored before the UI is refreshed.
                MyScope scope = MyScope.Getscpoe();
                scope.SetDevice(DevicelistView.Items[index].SubItems[0].Text);
                scope.Setstatus("Alive");
                scope.Setbus(DevicelistView.Items[index].SubItems[2].Text);
                scope.Setaddress(DevicelistView.Items[index].SubItems[3].Text);
                scope.SetNO(DevicelistView.Items[index].SubItems[4].Text);
                //更新连接设备的索引
                scoptInstance.setScopeIndex(index);
                updateNewDeviceAll();

            }
        }
        //按钮连接
        private void Connect_Click(object sender, EventArgs e)
        {
            connectDevice();
        }
    }
}
