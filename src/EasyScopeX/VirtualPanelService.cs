/*
 * Runs oscilloscope front-panel commands one at a time on a dedicated worker thread, and refreshes
 * the scope screen image around them. UI events, menu clicks and a timer all call SendCmd. SendCmd
 * holds the newest command in a pending slot where later commands can be merged, and pushes the
 * held one to a queue when merging fails. The worker loop drains the queue and writes each command
 * to the scope, then arms a one-shot timer whose firing posts a Capture command back through the
 * same path. The auto refresh mode chosen in the screen's context menu decides whether captures
 * follow control commands or repeat at a fixed period.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using EasyScopeX.Scope;
using Timer = System.Timers.Timer;

namespace EasyScopeX
{
    /// <summary>
    /// 控制管理类（串行服务模式）
    /// </summary>
    public  class VirtualPanelService
    {
        /// <summary>
        /// Target of the command writes and Capture calls made by ExecuteCmd.
        /// </summary>
        private SgltScope m_scope;
        
        /// <summary>
        /// 每个命令自动刷新（点击执行一次命令刷新屏幕）模式
        ///     true:当SDS800X一次刷新时间超过50ms的，最好采用连续多次刷新（300ms内）模式 
        ///     false：当SDS800X一次刷新时间小于50ms采用（stop后，采样率不大于1G时，大概40ms~50ms刷新屏幕）采用单次刷新模式
        /// </summary>
        private bool m_bPerCmdMultiRefresh;


       

        /// <summary>
        /// 每经过最大m_maxCmdCnt个命令后刷新屏幕模式：(应该将调节旋钮看做命令）
        /// 即每经过最大m_maxCmdCnt个命令后刷新屏幕
        /// 例如：m_maxCmdCnt=5时，当命令数等于(2)模式时，经过发送命令，执行命令（发送循环刷新命令，停止循环刷新命令）
        /// 可以通过不断发送FORMat TMC命令来使主机循环刷新屏幕
        /// </summary>
        private bool m_bMaxCmdRefresh; 

        
        /// <summary>
        /// 每个命令自动刷新（点击执行一次命令刷新屏幕）模式下，刷新间隔
        /// </summary>
        private int m_perCmdRefreshInterval;

        /// <summary>
        /// 命令队列
        /// </summary>
        private Queue<VPanelCmdModel> m_cmdQueue;

        /// <summary>
        /// 临时命令
        /// </summary>
        private VPanelCmdModel m_tmpCmd;

        /// <summary>
        /// Worker thread running MainProc, created by Open and joined by Close.
        /// </summary>
        private Thread m_thread;
        /// <summary>
        /// Wakes the worker; several Set calls before one WaitOne release it once, which is enough
        /// because the worker empties the queue before it waits again.
        /// </summary>
        private EventWaitHandle m_ewh=new AutoResetEvent(false);

        /// <summary>
        /// One-shot timer (AutoReset false), so each refresh round must call Start again. Its
        /// Elapsed handler runs off the worker thread, which is why it only posts commands through
        /// SendCmd.
        /// </summary>
        private Timer m_timer;

        /// <summary>
        /// 触发刷新屏幕次数
        /// </summary>
        private int m_captureCnt;


        /// <summary>
        /// ExecuteCmd lowers this per control command and resets it to m_maxCmdCnt on each Capture;
        /// with the default 5, the sixth control command without a capture in between brings it to
        /// -1.
        /// </summary>
        private int m_cmdCnt;
        /// <summary>
        /// 触发刷新屏幕最大次数
        /// </summary>
        private int m_maxCaptureCnt=3;

        private int m_maxCmdCnt = 5;

        private IScopeScreen m_screen;
        private IVirtualPanel m_vPanel;
        private IProgressBar m_progressBar;
        /// <summary>
        /// 自动刷新模式
        /// </summary>
        private AutoRefreshScreenMode m_autoRefreshMode;
        // The last mode other than None, which turning auto refresh back on resumes.
        private AutoRefreshScreenMode m_lastAutoRefreshMode = AutoRefreshScreenMode.PerCmd;
        /// <summary>
        /// Interval-mode period in milliseconds; switching to None keeps it, so re-enabling auto
        /// refresh resumes the same period.
        /// </summary>
        private int m_autoRefreshInterval;

        /// <summary>
        /// Guards m_cmdQueue and m_tmpCmd, which the UI, the timer callback and the worker all
        /// touch.
        /// </summary>
        private object m_lock=new object();
        /// <summary>
        /// Interval choices in milliseconds offered in the menu; 0 becomes a 5 ms timer period when
        /// applied.
        /// </summary>
        private List<int> m_intervalList; 

        public bool IsRunning { get; set; }
        /// <summary>
        /// True while the worker runs one command, between StartTask and StopTask on the progress
        /// bar.
        /// </summary>
        public bool IsExecuting { get; set; }

        /// <summary>
        /// 示波器类型支持的通道数
        /// </summary>
        public int GetScpChNum()
        {
            // Falls back to 2 channels when no scope was supplied.
            if (m_scope!=null)
            {
                return m_scope.ChNum;
            }

            return 2;
        }

        /// <summary>
        /// Sets a per-model refresh policy. SDS1000X, SDS2000X and SDS2000 get one capture 500 ms
        /// after a command, other models a burst of captures starting 300 ms after it. Event wiring
        /// and the worker thread are left to Init.
        /// </summary>
        public VirtualPanelService(SgltScope scp)
        {
            m_scope = scp;

            m_cmdQueue=new Queue<VPanelCmdModel>();
            m_timer=new Timer();
            m_timer.Interval = 300;
            m_timer.AutoReset = false;
            m_timer.Elapsed += new ElapsedEventHandler(MTimerOnElapsed);

            //不能设置为true，否则点击执行面板命令时会不断刷新屏幕，因为一次正在刷新屏幕（并且屏幕刷新时间超过200ms时）, 点击执行一下
            //命令后，在(执行屏幕刷新后一次命令后看到面板后，并没有发送剩下的命令，也就没有停止屏幕刷新)，就会不断的执行FORMat TMC
            //命令刷新屏幕
            //示波器类型为SDS1000X和SDS2000X时，考虑到屏幕刷新时间（采样点大于1K时）和FORMat TMC命令有关，选择false以便及时取消屏幕自动
            //刷新(命令队列为空时，发送stop）
            //其他机型时：考虑到屏幕刷新时间(采样点大于1K时)和命令数量有关，选择false以便及时取消屏幕自动刷新
            if (scp.ScopeType==ScpType.SDS1000X || scp.ScopeType==ScpType.SDS2000X || scp.ScopeType==ScpType.SDS2000)
            {
                m_bMaxCmdRefresh = false;
                m_bPerCmdMultiRefresh = false;
                m_perCmdRefreshInterval = 500;
            }
            else
            {
                m_bMaxCmdRefresh = false;
                m_bPerCmdMultiRefresh = true;
                m_perCmdRefreshInterval = 300;
            }

            m_captureCnt = m_maxCaptureCnt;//默认3次
            m_cmdCnt = m_maxCmdCnt;//默认5次
            m_autoRefreshMode = AutoRefreshScreenMode.PerCmd;//默认选择每个命令后刷新
            m_autoRefreshInterval = 500;//默认0.5s刷新一次
            m_intervalList=new List<int> {0,500,1000,2000,3000,5000,10000};
        }

        public void Init(IVirtualPanel vPanel,IScopeScreen screen,IProgressBar progressBar)
        {
            m_vPanel = vPanel;
            m_screen = screen;
            m_progressBar = progressBar;
            // The panel passes the command as the event sender, so the cast expects each sender to
            // be a VPanelCmdModel.
            m_vPanel.SendCmdEventHandler += (sender, args) => SendCmd((VPanelCmdModel)sender);
            
            m_screen.ContextMenuBuildEventHandler += ScreenOnContextMenuBuildEventHandler;
            
            // Starts the worker last, after the screen and progress bar it uses are set.
            Open();
        }

        public VKeyModel GetVKey(string name)
        {
            return m_scope.GetVKey(name);
        }

        /// <summary>
        /// UI事件菜单构建事件（刷新屏幕，自动刷新等）
        /// </summary>
        private void ScreenOnContextMenuBuildEventHandler(object sender, EventArgs e)
        {
            var menu = sender as ContextMenuStrip;
            if (menu!=null)
            {
                // Refresh goes at the top of the menu and Auto Refresh at the end; the sub-items
                // are enabled only while auto refresh is on, and their check marks follow
                // m_lastAutoRefreshMode, marking the mode that re-enabling would resume.
                ToolStripMenuItem refreshMenu = new ToolStripMenuItem();
                refreshMenu.Name = "Refresh";
                refreshMenu.Text = MyResManager.GetString("VirtualPanel", "Refresh");
                refreshMenu.Click+=new EventHandler(RefreshScreen);
                menu.Items.Insert(0, refreshMenu);

                ToolStripMenuItem autoRefreshMenu = new ToolStripMenuItem();
                autoRefreshMenu.Name = "Auto Refresh";
                autoRefreshMenu.Text = MyResManager.GetString("VirtualPanel", "Auto Refresh");
                autoRefreshMenu.Checked = !(m_autoRefreshMode == AutoRefreshScreenMode.None);
                autoRefreshMenu.Click += new EventHandler(AutoRefreshMenuOnClick);
                menu.Items.Add(autoRefreshMenu);


                ToolStripMenuItem perCmdMenConfig = new ToolStripMenuItem();
                perCmdMenConfig.Name = "Per Command";
                perCmdMenConfig.Text = MyResManager.GetString("VirtualPanel", "Per Command");
                perCmdMenConfig.Enabled = !(m_autoRefreshMode==AutoRefreshScreenMode.None);
                perCmdMenConfig.Checked = m_lastAutoRefreshMode == AutoRefreshScreenMode.PerCmd;
                perCmdMenConfig.Click += new EventHandler(AutoRefreshMenuOnClick);
                autoRefreshMenu.DropDown.Items.Add(perCmdMenConfig);


                foreach (var value in m_intervalList)
                {

                    ToolStripMenuItem intervalMenu = new ToolStripMenuItem();
                    // Label is seconds from the millisecond value, e.g. 500 gives "0.5s"; the raw
                    // milliseconds go in Tag for the click handler.
                    intervalMenu.Text = value * 0.001 + "s";
                    intervalMenu.Tag = value;
                    intervalMenu.Enabled = !(m_autoRefreshMode == AutoRefreshScreenMode.None);
                    intervalMenu.Checked = m_lastAutoRefreshMode == AutoRefreshScreenMode.Interval && m_autoRefreshInterval==value;
                    intervalMenu.Click += new EventHandler(AutoRefreshMenuOnClick);
                    autoRefreshMenu.DropDown.Items.Add(intervalMenu);
                }
            }
        }
        private void AutoRefreshMenuOnClick(object sender, EventArgs eventArgs)
        {
            var item = sender as ToolStripMenuItem;
            if (item != null)
            {
                // Items are told apart by Name; interval items get no Name, so they fall to the
                // else branch and are read through Tag.
                if (item.Name=="Auto Refresh")
                {
                    // Checked reflects the state when the menu was built, so a checked Auto
                    // Refresh item means it is on and this click turns it off.
                    if (item.Checked)
                    {
                        SetAutoRefreshMode(AutoRefreshScreenMode.None,-1);//选择取消自动刷新
                    }
                    else
                    {
                        //取消自动刷新情况下打开自动刷新，默认选择上一次（或者默认的自动刷新模式）
                        foreach (ToolStripMenuItem subItem in item.DropDown.Items)
                        {
                            // Re-enabling resumes whichever sub-item was checked at build time; if
                            // none is checked, the click changes nothing.
                            if (subItem.Checked)
                            {
                                if (subItem.Name=="Per Command")
                                {
                                    SetAutoRefreshMode(AutoRefreshScreenMode.PerCmd,-1);
                                }
                                else
                                {
                                    // Uses the stored period rather than a Tag, which matches
                                    // because the checked interval item is the one equal to
                                    // m_autoRefreshInterval.
                                    SetAutoRefreshMode(AutoRefreshScreenMode.Interval, m_autoRefreshInterval);
                                }
                                break;
                            }
                        }
                    }
                }
                else
                {
                    
                    if (item.Name=="Per Command")
                    {
                        SetAutoRefreshMode(AutoRefreshScreenMode.PerCmd,-1);
                    }
                    else
                    {
                        var intervalVlu = (int)item.Tag;
                        SetAutoRefreshMode(AutoRefreshScreenMode.Interval, intervalVlu);
                    }
                }
            }
        }


        /// <summary>
        /// 设置自动刷新模式
        /// </summary>
        private void SetAutoRefreshMode(AutoRefreshScreenMode mode, int interval)
        {
            // Stopping first cancels any pending per-command burst or interval round, so only the
            // new mode schedules captures. Only Interval starts the timer here; PerCmd waits for
            // the next control command, and the interval argument is ignored otherwise.
            m_timer.Stop();
            m_autoRefreshMode = mode;
            if (mode != AutoRefreshScreenMode.None) m_lastAutoRefreshMode = mode;
            if (mode == AutoRefreshScreenMode.Interval)
            {
                m_autoRefreshInterval = interval;
                // Clamp so the 0 ms choice still gives a positive 5 ms period.
                m_timer.Interval = interval < 5 ? 5 : interval;
                m_timer.Start();
            }
        }

        /// <summary>
        /// 刷新屏幕
        /// </summary>
        private void RefreshScreen(object sender, EventArgs e)
        {
            // A manual refresh goes through the pending slot and queue like any command, so it
            // runs after control commands already waiting.
            SendCmd(new VPanelCmdModel() { Type = VPanelActionType.Capture });
        }

        private void MTimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            // In Interval mode the next round is armed by ExecuteCmd after the capture finishes,
            // so the period runs from the end of one capture to the next request.
            SendCmd(new VPanelCmdModel() { Type = VPanelActionType.Capture });


            //点执行后，经过260ms~420ms（间隔140ms）后看到屏幕更新（执行了3次FORMat TMC命令），屏幕刷新时间(即绘制时间)为160ms~300ms
            if (m_autoRefreshMode==AutoRefreshScreenMode.PerCmd && m_bPerCmdMultiRefresh)
            {
                // Burst of m_maxCaptureCnt captures after a command. With 3 and a 300 ms first
                // delay, the first firing leaves 2 and sets (3-2)*200+20 = 220 ms, the second
                // leaves 1 and sets 420 ms, and the third leaves 0 and stops: captures at about
                // 300, 520 and 940 ms.
                m_captureCnt--;
                if (m_captureCnt>0)
                {
                    //后续延时时间在前一次间隔时间上增加(下一次应该在800ms之内）
                    //默认3次时，间隔时间
                    //第1次增加20ms
                    //第2次增加200ms
                    m_timer.Interval = (m_maxCaptureCnt - m_captureCnt) * 200+ 20;
                    m_timer.Start();
                }
            }
           
        }

        public void SendCmd(VPanelCmdModel cmd)
        {
            lock (m_lock)
            {
                // Null commands are dropped without waking the worker.
                if (cmd == null)
                {
                    return;
                }
                // A new command is merged into the held one when Combine accepts it; otherwise the
                // held command moves to the queue and the new one is held. Commands arriving while
                // the worker is busy can thus collapse into one before the worker moves the slot
                // into the queue.
                if (m_tmpCmd != null)
                {
                    if (!m_tmpCmd.Combine(cmd))
                    {
                        m_cmdQueue.Enqueue(m_tmpCmd);
                        m_tmpCmd = cmd;
                    }
                }
                else
                {
                    m_tmpCmd = cmd;
                }
                // Wakes the worker even when the command was only merged, since the worker is what
                // moves the slot to the queue.
                m_ewh.Set();

            }


        }




        /// <summary>
        /// Pause after each write: 320 ms in total on SDS1000X and SDS2000X, 20 ms on other models.
        /// </summary>
        public void WaitCmd(VPanelCmdModel cmd)//等待某个命令执行完成
        {
            if (m_scope.ScopeType == ScpType.SDS1000X || m_scope.ScopeType == ScpType.SDS2000X)
            {
                Thread.Sleep(300);//实测大概365ms，*做软件*hmod，时延250ms，设置为300ms
            }
            Thread.Sleep(20);//发送命令不能频繁，不然会命令错乱
        }
        public void ExecuteCmd(VPanelCmdModel cmd)
        {
            // A zero-step knob turn sends nothing and leaves the counters and timer alone.
            if (cmd.Type == VPanelActionType.KnobRotate && cmd.Step==0)
            {
                return;
            }

            if (cmd.Type == VPanelActionType.Capture)
            {
                m_cmdCnt = m_maxCmdCnt;
                if (m_screen!=null)
                {
                    m_screen.UpdateScreen(m_scope.Capture());
                }

                // Re-arms after each capture, manual ones included, so a manual refresh pushes the
                // next automatic one back by a full period.
                if (m_autoRefreshMode==AutoRefreshScreenMode.Interval)
                {
                    //设置下一次触发定时器
                    m_timer.Interval = m_autoRefreshInterval<5 ? 5: m_autoRefreshInterval;
                    m_timer.Start();
                }
               
            }
            else
            {
                m_scope.WriteCmd(cmd.ToScpi());//每次发送2个带前缀和后缀控制符命令平均20ms
                WaitCmd(cmd);
                m_cmdCnt--;//发送控制命令的次数

                if (m_autoRefreshMode==AutoRefreshScreenMode.PerCmd)
                {
                    // Runs only when m_bMaxCmdRefresh is set, and both constructor branches leave
                    // it false; the capture then runs inline on the worker rather than through the
                    // queue.
                    if(m_cmdCnt < 0 && m_bMaxCmdRefresh)  //控制命令超过最大数量时，采用循环刷新屏幕.此时控制命令已经发送结束
                    {
                        ExecuteCmd(new VPanelCmdModel() { Type = VPanelActionType.Capture });//刷新屏幕，因为触发间隔时间500ms（下一次触发时间为，长度固定68个字符大感3ms左右）
                    }

                    if (m_bPerCmdMultiRefresh) //点击执行一次命令执行小于200ms时有效，否则，时间大于210ms后，屏幕会不断刷新，导致控制命令不能执行
                    {
                        // Each control command restarts the burst: the countdown returns to
                        // m_maxCaptureCnt and the first capture is delayed by
                        // m_perCmdRefreshInterval, so a burst already in progress is abandoned.
                        m_timer.Stop();
                        m_captureCnt = m_maxCaptureCnt;
                        m_timer.Interval = m_perCmdRefreshInterval;//必须大于单次屏幕刷新时间（大概为560ms,使用了VPanelCmdModel.Combine方法后，定时器在450~560进行刷新）
                        m_timer.Start(); //A(轴)3旋转的时间280ms(因为电压轴4.92ms/DIV,静态A(轴)0.6ms/DIV)520ms
                        //此函数执行过程中，定时器中断会一直刷新屏幕
                    }
                    else
                    {
                        // Restarting the one-shot timer debounces: with 500 ms, commands finished
                        // 200 ms apart give a single capture 500 ms after the last one.
                        m_timer.Stop();//先停止(用于采样点大于1K，且驱动程序不能连续触发屏幕刷新情况下，总是能赶到屏幕上一次刷新非常接近才）
                        m_timer.Interval = m_perCmdRefreshInterval;//必须大于单次屏幕刷新时间（大概为280ms)
                        m_timer.Start();
                    }
                }
                
            }

        }
        public void Open()
        {

            // Set before the thread starts so MainProc's loop condition holds on entry.
            IsRunning = true;

            m_thread = new Thread(MainProc);
            m_thread.Start();


        }

        private void MainProc()
        {
            while (IsRunning)
            {
                //loop the activity  
                VPanelCmdModel cmd = null;
                lock (m_lock)
                {
                    if (m_cmdQueue.Count > 0)
                    {
                        // At most one command per pass, so new commands can merge into the pending
                        // slot between executions.
                        cmd = m_cmdQueue.Dequeue();
                    }
                }


                if (cmd != null)
                {
                    IsExecuting = true;
                    TaskTipsModel task = new TaskTipsModel() { Desc = "" };
                    // The progress task is stopped even when the command throws, because the catch
                    // does not rethrow.
                    m_progressBar.StartTask(task);
                    try
                    {
                        ExecuteCmd(cmd);
                    }catch (Exception ex)
                    {

                        Trace.WriteLine(ex.Message);
                        // After a failure, queued and pending commands are discarded, so the rest
                        // of a batch is not sent.
                        lock (m_lock)
                        {
                            m_tmpCmd = null;
                            m_cmdQueue.Clear();
                        }

                        ExceptionHandler.DisplayException(cmd);
                    }
                    m_progressBar.StopTask(task);
                    IsExecuting = false;
                }

                //当m_cmdQueue空时，ExecuteCmd会更新_tmpCmd
                lock (m_lock)
                {
                    // The pending slot is moved to the queue only here. A command sent to an idle
                    // service is found on this pass, queued, and executed on the next pass,
                    // because the queue is then non-empty and the wait is skipped.
                    if (m_tmpCmd != null)
                    {
                        m_cmdQueue.Enqueue(m_tmpCmd);
                        m_tmpCmd = null;
                    }
                }
                //如果队列为空，说明当前面板控制命令执行完，进入界面休眠
                //如果队列为空 && 没有命令时（即没有命令执行此部分代码时）休眠
                if (m_cmdQueue.Count <= 0)
                {
                    // Sleeps only when nothing is queued; SendCmd's Set wakes it.
                    m_ewh.WaitOne();
                }
            }

        }

        public void Close()
        {
            // Cleared before waking the worker, so the loop exits instead of running queued
            // commands.
            IsRunning = false;
            lock (m_lock)
            {
                m_cmdQueue.Clear();
                m_tmpCmd = null;
            }
            m_timer.Stop();
            
            // Releases a worker blocked in WaitOne so it sees IsRunning is false.
            m_ewh.Set();
            if (m_thread!=null)
            {
                // Waits at most 3 s; a command still running after that is not awaited.
                m_thread.Join(3000);
                m_thread = null;
            }

            m_timer.Dispose();
        }

    }
}
