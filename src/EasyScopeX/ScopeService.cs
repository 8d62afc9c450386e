/*
 * Keeps a registry of oscilloscopes keyed by Id, tracks one current scope, and connects the
 * application's views to device actions by attaching handlers to their events. Device work such as
 * waveform refresh, screen capture, command execution, frame export and configuration transfer is
 * wrapped in ScopeTaskModel actions. These are queued through SendTask to one background worker,
 * MainProc, which runs them one at a time. If a task throws, the worker ends both auto modes,
 * calls TimerManager.Stop and resets progress and status. Auto capture and auto waveform refresh
 * use TimerManager callbacks that queue a task only while their flag is set, and each finished
 * auto task restarts its timer only while that flag is still set. The view properties must be
 * assigned before Start, which attaches all handlers and then launches the worker; Close and
 * RestartMainThread clear the queue and stop or replace the worker.
 */
using NationalInstruments.VisaNS;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;

using System.Threading;
using System.IO;
using System.Windows.Forms;

namespace EasyScopeX
{
    public class ScopeService
    {
        /// <summary>
        /// Pending tasks in arrival order, guarded by m_queueLock. The worker removes one per loop
        /// pass, and the queue is emptied whenever the current scope is closed or the worker is
        /// stopped or replaced.
        /// </summary>
        private Queue<ScopeTaskModel> m_taskQueue;
        private object m_queueLock = new object();
        /// <summary>
        /// Taken only around ExcuteTask in MainProc. It keeps task bodies from overlapping between
        /// workers; queue access uses m_queueLock instead.
        /// </summary>
        private object m_taskLock = new object();
        /// <summary>
        /// The worker that is allowed to keep looping. MainProc compares itself with this field, so
        /// replacing or nulling it tells an older worker to leave its loop.
        /// </summary>
        private Thread m_thread;
        /// <summary>
        /// SendTask sets this event after each enqueue, and the worker waits on it when the queue
        /// is empty. As an AutoResetEvent it stays signalled until one wait consumes it, so a set
        /// made while the worker was busy is not lost.
        /// </summary>
        private EventWaitHandle m_ewh = new AutoResetEvent(false);
        /// <summary>
        /// Written with the auto mode being started by the auto capture and auto waveform handlers.
        /// </summary>
        private ScpTaskStatus m_status;

        #region 自动捕捉参数
        /// <summary>
        /// True while auto screen capture is active. AutoRefreshScreen queues a capture only while
        /// it is set, and RefreshScreen restarts the Capture timer only while it is set. It is
        /// cleared by CloseTask, CloseCurrentScope, the toggle handler and the worker's exception
        /// handler.
        /// </summary>
        private bool m_bAutoCapturing = false;
        /// <summary>
        /// Interval handed to the Capture timer, 100 by default. The interval handler multiplies
        /// the user's value by 1000 and keeps the result at 5 or more.
        /// </summary>
        private double m_autoCaptureInterval = 100;
        #endregion

        #region 波形刷新
        /// <summary>
        /// Plays the same role as m_bAutoCapturing, but for the Waveform timer, AutoRefreshWaveform
        /// and RefreshWaveform.
        /// </summary>
        private bool m_bAutoWaveformRefreshing = false;
        /// <summary>
        /// Interval for the Waveform timer, 200 by default, with the same scaling and floor of 5 as
        /// the capture interval.
        /// </summary>
        private double m_AutoWaveformRefreshInterval = 200;
        /// <summary>
        /// Per-channel refresh selection indexed by channel number 0 to 3, with only the first
        /// channel selected at start. RefreshWaveform without a channel argument reads it; the
        /// channel selection handler writes it.
        /// </summary>
        private List<bool> m_chSelectedList = new List<bool> { true, false, false, false };
        #endregion

        #region 示波器
        /// <summary>
        /// Lookup by Id. AddScope and RemoveScope keep it in step with m_scopeList.
        /// </summary>
        private Dictionary<String, SgltScope> m_scopeDict = new Dictionary<string, SgltScope>();
        /// <summary>
        /// The same scopes in insertion order, which is the order GetScopeViewModels reports them
        /// in.
        /// </summary>
        private List<SgltScope> m_scopeList = new List<SgltScope>();
        /// <summary>
        /// The scope that queued tasks act on, or null if there is none. This class sets it in
        /// ChangeCurrentScope and clears it in CloseCurrentScope.
        /// </summary>
        public SgltScope CurrentScope = null;
        #endregion

        /// <summary>
        /// 线程运行状态标记
        /// </summary>
        public bool IsRunning { get; set; }

        #region 界面集合
        /// <summary>
        /// Handlers are attached to these views by the Init methods called from Start, so every
        /// view must be assigned before Start runs.
        /// </summary>
        public IMainView Main { get; set; }
        public IProgressBar Progress { get; set; }
        public IScopeExplorer ScpExplorer { get; set; }
        public IScopeScreen Screen { get; set; }
        public IWaveformGraph Graph { get; set; }
        public IScopeProperty ScpProperty { get; set; }
        public ISendCmdView CmdSender { get; set; }
        #endregion

        /// <summary>
        /// Removing an unknown id changes nothing. The scope is not closed here; the remove handler
        /// closes it first when it is the current scope.
        /// </summary>
        public void RemoveScope(string id)
        {
            m_scopeDict.Remove(id);
            m_scopeList.RemoveAll(s => s.Id == id);
        }

        /// <summary>
        /// A scope whose Id is already registered is ignored: the first instance stays, and the new
        /// one is neither stored nor closed.
        /// </summary>
        public void AddScope(SgltScope scp)
        {
            if (!m_scopeDict.ContainsKey(scp.Id))
            {
                m_scopeDict.Add(scp.Id, scp);
                m_scopeList.Add(scp);
            }
        }

        public SgltScope GetScope(string id)
        {
            // The null check is needed because Dictionary.ContainsKey throws on a null key. An
            // unknown id also gives null.
            if (id != null && m_scopeDict.ContainsKey(id))
            {
                return m_scopeDict[id];
            }
            return null;
        }

        /// <summary>
        /// 获取当前示波器ViewModel集合
        /// </summary>
        public List<ScopeViewModel> GetScopeViewModels()
        {
            // Builds a fresh list on each call by copying scope fields as they are at that moment.
            // A later change to a scope shows in the explorer only after another call.
            List<ScopeViewModel> modelList = new List<ScopeViewModel>();
            foreach (var s in m_scopeList)
            {
                modelList.Add(new ScopeViewModel
                {
                    Id = s.Id,
                    Address = s.Address,
                    CreateTime = s.CreateTime,
                    IDN = s.IDN,
                    ProductName = s.ProductName,
                    SerialNum = s.SerialNum,
                    SoftwareVersion = s.SoftwareVersion,
                    ChNum = s.ChNum,
                    ScopeType = s.ScopeType,
                    Protocol = s.Protocol,
                    IsConnected = s.IsConnected
                });
            }
            return modelList;
        }

        public ScopeService()
        {
            // Only the queue is created here; the other fields are set at their declarations.
            m_taskQueue = new Queue<ScopeTaskModel>();
        }

        /// <summary>
        /// The Init calls attach handlers to the view properties, and InitWaveform and InitScreen
        /// also register the Waveform and Capture timers. The worker is started last, after
        /// IsRunning is true, so its loop condition holds on its first check. Calling Start a
        /// second time would attach every handler again.
        /// </summary>
        public void Start()
        {
            InitMain();
            InitExplorer();
            InitCmdSender();
            InitWaveform();
            InitScreen();
            InitScpCfg();

            IsRunning = true;
            m_thread = new Thread(MainProc);
            m_thread.Start();
        }

        /// <summary>
        /// Can be called from any thread, including timer callbacks. A null model is dropped
        /// without signalling. Setting the event inside the lock pairs each enqueue with a wake-up.
        /// </summary>
        public void SendTask(ScopeTaskModel model)
        {
            lock (m_queueLock)
            {
                if (model != null)
                {
                    m_taskQueue.Enqueue(model);
                    m_ewh.Set();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread while m_taskLock is held; exceptions propagate to the catch in
        /// MainProc. A model without an action does nothing.
        /// </summary>
        private void ExcuteTask(ScopeTaskModel model)
        {
            if (model.TaskAction != null)
            {
                model.TaskAction();
            }
        }

        /// <summary>
        /// 线程调用过程
        /// </summary>
        private void MainProc()
        {
            // The identity check ends an older worker once RestartMainThread or Close has replaced
            // or cleared m_thread, even when IsRunning is already true again.
            while (IsRunning && m_thread == Thread.CurrentThread)
            {
                ScopeTaskModel model = null;

                // Only one task is taken per pass. The queue lock is released before the task
                // runs, so SendTask can keep enqueueing during a long task.
                lock (m_queueLock)
                {
                    if (m_taskQueue.Count > 0)
                    {
                        model = m_taskQueue.Dequeue();
                    }
                }

                if (model != null)
                {
                    try
                    {
                        // Held for the whole task. A worker that outlived the 2000 ms Join in
                        // RestartMainThread therefore blocks here until its replacement's task
                        // finishes, and the reverse.
                        lock (m_taskLock)
                        {
                            ExcuteTask(model);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failing task ends both auto modes, calls TimerManager.Stop, resets
                        // progress and status, and reports the failed model. The loop then goes on
                        // with the next queued task.
                        Trace.Write(e);
                        m_bAutoCapturing = false;
                        m_bAutoWaveformRefreshing = false;
                        TimerManager.GetInstance().Stop();
                        Progress.StopTask();
                        Main.ChangeTaskStatus(ScpTaskStatus.None);
                        ExceptionHandler.DisplayException(model);
                    }
                }

                // The worker waits only when nothing is queued. A Set from SendTask,
                // RestartMainThread, Close or an exiting worker wakes it. A signal given while a
                // task was running makes this wait return at once.
                if (m_taskQueue.Count <= 0)
                {
                    m_ewh.WaitOne();
                }
            }
            // A signal this worker may have taken is passed on to the worker that replaced it.
            m_ewh.Set();
        }

        /// <summary>
        /// 重起调度线程
        /// </summary>
        public void RestartMainThread()
        {
            // IsRunning is set to true again right after, so each worker also checks that it is
            // still the current thread, and tasks never run at the same time.
            IsRunning = false;
            // Clearing drops tasks that have not started; a task already running keeps going. The
            // Set that follows wakes a worker blocked in WaitOne, so it sees the change and leaves
            // its loop.
            lock (m_queueLock)
            {
                m_taskQueue.Clear();
            }
            m_ewh.Set();
            if (m_thread != null)
            {
                // Waits at most 2000 ms. If the old worker is still inside a task, it keeps
                // running, and the new worker waits on m_taskLock before running its own first
                // task.
                m_thread.Join(2000);
                m_thread = null;
            }
            IsRunning = true;
            m_thread = new Thread(MainProc);
            m_thread.Start();
        }

        public void Close()
        {
            // Same order as RestartMainThread but with no new worker. TimerManager is closed
            // before the join, and the join waits at most 2000 ms.
            IsRunning = false;
            lock (m_queueLock)
            {
                m_taskQueue.Clear();
            }
            m_ewh.Set();
            TimerManager.GetInstance().Close();
            if (m_thread != null)
            {
                m_thread.Join(2000);
                m_thread = null;
            }
        }

        /// <summary>
        /// These handlers run on the thread that raises the main view's events. Opening a device in
        /// AddDevice or ConnectDevice therefore happens there, not on the worker.
        /// </summary>
        public void InitMain()
        {
            //注册主界面事件
            Main.AddDeviceEventHandler += (object sender, EventArgs args) =>
            {
                // The last used protocol name preselects the dialog type. It is replaced only for
                // the three protocols handled below; otherwise the old value is saved again.
                String lastype = AppSettings<MySetting>.CacheSetting.LastDeviceType;
                AddDeviceForm form = new AddDeviceForm(lastype);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.Protocol == ScpProtocol.USBTMC)
                    {
                        lastype = "USBTMC";
                        if (form.DeviceAddress != null)
                        {
                            AddDevice(form.DeviceAddress);
                        }
                    }
                    else if (form.Protocol == ScpProtocol.VXI11)
                    {
                        lastype = "VXI11";
                        if (form.DeviceAddress != null)
                        {
                            AddDevice(form.DeviceAddress);
                        }
                    }
                    else if (form.Protocol == ScpProtocol.RS232)
                    {
                        lastype = "RS232";
                        if (form.Rs232ComPortName != null)
                        {
                            AddDevice(form.Rs232ComPortName, form.Rs232BaudRate, form.Rs232ParityType, form.Rs232DataBit, form.Rs232StopBitType);
                        }
                    }
                    // Saving the setting is best effort. Any failure is ignored, and a device
                    // already added stays added.
                    try
                    {
                        AppSettings<MySetting>.CacheSetting.LastDeviceType = lastype;
                        AppSettings<MySetting>.CacheSetting.Save();
                    }
                    catch (Exception)
                    {

                    }
                }
                // The form is closed after ShowDialog returns, whatever the dialog result.
                form.Close();
            };

            Main.RemoveDeviceEventHandler += (object sender, EventArgs args) =>
            {
                // Nothing happens when no scope is selected in the explorer.
                String id = ScpExplorer.GetSelectedId();
                if (id == null)
                    return;

                SgltScope scope = GetScope(id);
                // Only the current scope gets closed. Removing any other entry just drops it from
                // the registry and leaves its connection state as it was.
                if (scope == this.CurrentScope)
                {
                    //清除当前设备
                    CloseCurrentScope();
                }

                RemoveScope(id);
                ScpExplorer.UpdateScope(GetScopeViewModels());
            };

            Main.DisconnectDeviceEventHandler += (object sender, EventArgs args) =>
            {
                String id = ScpExplorer.GetSelectedId();
                if (id == null)
                    return;

                // Disconnect keeps the scope registered. A selected scope that is not the current
                // one is left untouched, so only the current scope can be disconnected here.
                SgltScope scope = GetScope(id);
                if (scope == this.CurrentScope)
                {
                    //清除当前设备
                    CloseCurrentScope();
                }

                ScpExplorer.UpdateScope(GetScopeViewModels());
            };

            Main.ConnectDeviceEventHandler += (object sender, EventArgs args) =>
            {
                // The selected id may be null; ConnectDevice returns early in that case.
                ConnectDevice(ScpExplorer.GetSelectedId());
            };

            Main.OpenVirtualPanelEventHandler += (sender, args) =>
            {
                // The menu and the explorer both open the same virtual panel through
                // ShowVirtualPanel.
                ShowVirtualPanel();
            };

        }

        /// <summary>
        /// Only a registered scope that is not yet connected is connected. On success it becomes
        /// current, which closes the previous current scope. The explorer is refreshed after a
        /// successful or failed attempt; an unknown id or an already connected scope leaves the
        /// view untouched.
        /// </summary>
        public void ConnectDevice(string id)
        {
            if (id == null) return;
            SgltScope scope = GetScope(id);
            if (scope != null && !scope.IsConnected)
            {
                if (scope.Protocol == ScpProtocol.USBTMC || scope.Protocol == ScpProtocol.VXI11)
                {
                    try
                    {
                        // The cast throws InvalidCastException for a resource that is not message
                        // based, and that ends in the catch just like a failure to open.
                        MessageBasedSession session = (MessageBasedSession)ResourceManager.GetLocalManager().Open(scope.Address);
                        scope.Connect(new ScopeVisaIO(session, scope.Address));
                        ChangeCurrentScope(scope.Id);
                    }
                    catch (Exception e)
                    {
                        // Only a scope whose new IO got connected has anything to close.
                        if (scope.IsConnected) scope.Close();
                        Trace.WriteLine(e.Message);
                        ExceptionHandler.DisplayException("Failed to connect to the device");
                    }
                }
                else if (scope.Protocol == ScpProtocol.RS232)
                {
                    try
                    {
                        // Rs232ConnectInfo is written by the serial AddDevice as
                        // name|baud|parity|databits|stopbits. For example, "COM3|9600|0|8|1" gives
                        // port COM3 at 9600 baud with 8 data bits. Fields 2 and 4 are not read
                        // here, and the port opens with Parity.None and StopBits.One. A short or
                        // non-numeric string throws into the catch.
                        String[] strlist = scope.Rs232ConnectInfo.Split('|');
                        String comportname = strlist[0];
                        int baudRate = int.Parse(strlist[1]);
                        int databit = int.Parse(strlist[3]);
                        SerialPort sp = new SerialPort(comportname, baudRate, Parity.None, databit, StopBits.One);
                        // Uses the same port settings as the serial AddDevice: a read buffer of
                        // 2097152 + 8 bytes, a 20000 ms read timeout and a 10000 ms write timeout.
                        // DiscardInBuffer drops any bytes received before the scope takes over the
                        // port.
                        sp.ReadBufferSize = 2097152 + 8;
                        sp.ReadTimeout = 20000;
                        sp.WriteTimeout = 10000;
                        sp.Open();
                        sp.DiscardInBuffer();
                        scope.Connect(new ScopeRs232IO(sp, scope.Address));
                        ChangeCurrentScope(scope.Id);
                    }
                    catch (Exception e)
                    {
                        // Only a scope whose new IO got connected has anything to close.
                        if (scope.IsConnected) scope.Close();
                        Trace.WriteLine(e.Message);
                        ExceptionHandler.DisplayException("Failed to connect to the device");
                    }
                }
                ScpExplorer.UpdateScope(GetScopeViewModels());
            }
        }

        #region 波形相关事件初始化
        /// <summary>
        /// Most handlers here carry their value in sender rather than in args. Each cast, such as
        /// (bool), (ScpCh) or (double), therefore needs the raising view to pass exactly that type,
        /// or the handler throws. This method also registers the Waveform timer with
        /// AutoRefreshWaveform as its callback.
        /// </summary>
        public void InitWaveform()
        {
            //开启波形窗口当前功能
            Graph.EnableHorizontalPan = true;
            Graph.EnableHorizontalZoom = true;
            Graph.EnableVerticalPan = true;
            Graph.EnableVerticalZoom = true;

            // The graph and the main view mirror each other's pan and zoom flags: a change raised
            // by one side is written into the other.
            Graph.EnableHorizontalZoomChangeEventHandler += (sender, args) =>
            {
                Main.EnableHorizontalZoom = (bool)sender;
            };
            Graph.EnableHorizontalPanChangeEventHandler += (sender, args) =>
            {
                Main.EnableHorizontalPan = (bool)sender;
            };
            Graph.EnableVerticalZoomChangeEventHandler += (sender, args) =>
            {
                Main.EnableVerticalZoom = (bool)sender;
            };
            Graph.EnableVerticalPanChangeEventHandler += (sender, args) =>
            {
                Main.EnableVerticalPan = (bool)sender;
            };

            //主界面波形功能点击事件
            Main.EnableHorizontalZoomChangeEventHandler += (sender, args) =>
            {
                Graph.EnableHorizontalZoom = (bool)sender;
            };
            Main.EnableHorizontalPanChangeEventHandler += (sender, args) =>
            {
                Graph.EnableHorizontalPan = (bool)sender;
            };
            Main.EnableVerticalZoomChangeEventHandler += (sender, args) =>
            {
                Graph.EnableVerticalZoom = (bool)sender;
            };
            Main.EnableVerticalPanChangeEventHandler += (sender, args) =>
            {
                Graph.EnableVerticalPan = (bool)sender;
            };
            Main.ResetAxisEventHandler += (sender, args) =>
            {
                Graph.ResetAxisRange();
            };

            //波形游标功能初始化
            Graph.EnableCursorsXChangeEventHandler += (sender, args) =>
            {
                // Cursor flags and the cursor channel are mirrored between the graph and the main
                // view in the same two-way fashion.
                Main.EnableCursorX = (bool)sender;
            };
            Main.EnableCursorsXEventHandler += (sender, args) =>
            {
                Graph.EnableCursorX = (bool)sender;
            };
            Graph.EnableCursorsYChangeEventHandler += (sender, args) =>
            {
                Main.EnableCursorY = (bool)sender;
            };
            Main.EnableCursorsYEventHandler += (sender, args) =>
            {
                Graph.EnableCursorY = (bool)sender;
            };

            Graph.SelectedCursorsChChangeEventHandler += (sender, args) =>
            {
                Main.SelectedCursorsCh = (ScpCh)sender;
            };
            Main.SelectedCursorsChannelChangeEventHandler += (sender, args) =>
            {
                Graph.SelectedCursorsCh = (ScpCh)sender;
            };
            Main.ResetCursorsEventHandler += (sender, args) =>
            {
                Graph.ResetCursors();
            };

            //手动刷新波形
            Main.RefreshWaveformEventHandler += (sender, args) =>
            {
                // CloseTask runs before SendTask. The queued RefreshWaveform therefore finds auto
                // refresh off and takes the manual branch, with progress shown and property bars
                // expanded.
                Main.ShowRefreshWaveformTab();
                CloseTask();
                SendTask(new ScopeTaskModel
                {
                    Type = ScpTaskStatus.RefreshWaveform,
                    TaskAction = RefreshWaveform
                });
            };

            //选择刷新的通道
            Main.SelectRefreshChannelEventHandler += (sender, args) =>
            {
                // Copies flags by index into the four-entry list. A shorter list leaves the
                // remaining channels as they were; a list with more than four entries throws at
                // index 4. Senders that are not a List<bool> are ignored.
                var chlist = sender as List<bool>;
                if (chlist != null)
                {
                    for (int i = 0; i < chlist.Count; i++)
                    {
                        m_chSelectedList[i] = chlist[i];
                    }
                }
            };

            //Timer注册
            TimerManager.GetInstance()
                .RegisterTimer(TimerTaskEnum.Waveform, m_AutoWaveformRefreshInterval, AutoRefreshWaveform, false);

            //开启自动刷新波形
            Main.AutoRefreshWaveformStartEventHandler += (sender, args) =>
            {
                // A toggle: one event starts auto refresh and the next stops it. Starting calls
                // CloseTask, which also ends auto capture, and goes no further without a connected
                // current scope. Otherwise the Waveform timer gets the current interval and
                // starts, and each tick queues a refresh that restarts the timer when it is done.
                Main.ShowRefreshWaveformTab();
                if (!m_bAutoWaveformRefreshing)
                {
                    CloseTask();
                    if (CurrentScope != null && CurrentScope.IsConnected)
                    {
                        m_status = ScpTaskStatus.AutoRefreshWaveform;
                        Main.ChangeTaskStatus(ScpTaskStatus.AutoRefreshWaveform);
                        m_bAutoWaveformRefreshing = true;
                        TimerManager.GetInstance().SetTimerInterval(TimerTaskEnum.Waveform, m_AutoWaveformRefreshInterval);
                        TimerManager.GetInstance().StartTimer(TimerTaskEnum.Waveform);
                        Progress.StartTask(ScpTaskStatus.AutoRefreshWaveform);
                    }
                }
                else
                {
                    // Stopping clears only the flag and the UI state. Once the flag is false,
                    // AutoRefreshWaveform queues nothing and RefreshWaveform no longer restarts
                    // the timer.
                    m_bAutoWaveformRefreshing = false;
                    Progress.StopTask(ScpTaskStatus.AutoRefreshWaveform);
                    Main.ChangeTaskStatus(ScpTaskStatus.None);
                }
            };

            //修改波形刷新时间
            Main.SetAutoRefreshWaveformIntervalEventHandler += (sender, args) =>
            {
                // The value is scaled by 1000 and floored at 5. For example, 0.5 becomes 500,
                // while 0.002 becomes 2 and is raised to 5. The new interval goes to the timer at
                // once and is also used at the next start.
                double val = (double)sender * 1000;
                m_AutoWaveformRefreshInterval = (val <= 5 ? 5 : val);
                TimerManager.GetInstance().SetTimerInterval(TimerTaskEnum.Waveform, m_AutoWaveformRefreshInterval);
            };

            //波形文件保存dat
            Main.SaveWaveformEventHandler += (sender, args) =>
            {
                // Saving runs on the raising thread, not through the worker queue, after any auto
                // mode has been ended.
                CloseTask();
                Graph.SaveWaveform();
            };

            //波形帧保存csv
            Main.SaveFramesEventHandler += (sender, args) =>
            {
                // Saving frames works in two stages. Without a model, the queued task reads the
                // frame header from the scope and gives a new model holding it to the main view.
                // With a model, the task writes the chosen frames to that model's file. Both
                // stages use the RefreshWaveform task type.
                var model = sender as SaveWaveformFramesModel;
                CloseTask();
                if (model != null)
                {
                    SendTask(new ScopeTaskModel
                    {
                        Type = ScpTaskStatus.RefreshWaveform,
                        TaskAction = () =>
                        {
                            SaveFrames(model);
                        }
                    });
                }
                else
                {
                    SendTask(new ScopeTaskModel
                    {
                        Type = ScpTaskStatus.RefreshWaveform,
                        TaskAction = () =>
                        {
                            SaveFrames();
                        }
                    });
                }
            };

            //波形打印服务
            Main.PrintWaveformEventHandler += (sender, args) =>
            {
                // Printing and print preview act directly on the graph, without the queue or
                // CloseTask.
                Graph.Print();
            };

            Main.PrintPreviewWaveformEventHandler += (sender, args) =>
            {
                Graph.PrintPreview();
            };

            //波形清除功能
            Main.ClearWaveformEventHandler += (sender, args) =>
            {
                // Clears only what is displayed; the scope is not contacted.
                Graph.Clear();
                ScpProperty.Clear();
            };

            //波形属性更新
            Graph.UpdateWaveformPropertiesEventHandler += (sender, args) =>
            {
                // The graph reports waveform properties after an update, and the cast requires the
                // sender to be a WaveformPropertyModel.
                ScpProperty.UpdateWaveformProperty((WaveformPropertyModel)sender);
            };

            //波形属性通道显示隐藏事件
            ScpProperty.Ch1VisibleChangeEventHandler += (sender, args) =>
            {
                // The property panel drives the graph here, and the graph drives the panel further
                // down, so channel visibility and fixed Y axes stay matched in both directions.
                Graph.Ch1Visible = (bool)sender;
            };
            ScpProperty.Ch2VisibleChangeEventHandler += (sender, args) =>
            {
                Graph.Ch2Visible = (bool)sender;
            };
            ScpProperty.Ch3VisibleChangeEventHandler += (sender, args) =>
            {
                Graph.Ch3Visible = (bool)sender;
            };
            ScpProperty.Ch4VisibleChangeEventHandler += (sender, args) =>
            {
                Graph.Ch4Visible = (bool)sender;
            };

            //波形属性Y轴锁定事件
            ScpProperty.Ch1FixedYAxisChangeEventHandler += (sender, args) =>
            {
                Graph.Ch1FixedYAxis = (bool)sender;
            };
            ScpProperty.Ch2FixedYAxisChangeEventHandler += (sender, args) =>
            {
                Graph.Ch2FixedYAxis = (bool)sender;
            };
            ScpProperty.Ch3FixedYAxisChangeEventHandler += (sender, args) =>
            {
                Graph.Ch3FixedYAxis = (bool)sender;
            };
            ScpProperty.Ch4FixedYAxisChangeEventHandler += (sender, args) =>
            {
                Graph.Ch4FixedYAxis = (bool)sender;
            };

            //波形属性通道显示隐藏事件
            Graph.Ch1VisibleChangeEventHandler += (sender, args) =>
            {
                // The graph side of the same two-way link writes its channel visibility back into
                // the property panel.
                ScpProperty.Ch1Visible = (bool)sender;
            };
            Graph.Ch2VisibleChangeEventHandler += (sender, args) =>
            {
                ScpProperty.Ch2Visible = (bool)sender;
            };
            Graph.Ch3VisibleChangeEventHandler += (sender, args) =>
            {
                ScpProperty.Ch3Visible = (bool)sender;
            };
            Graph.Ch4VisibleChangeEventHandler += (sender, args) =>
            {
                ScpProperty.Ch4Visible = (bool)sender;
            };

            //波形属性Y轴锁定事件
            Graph.Ch1FixedYAxisChangeEventHandler += (sender, args) =>
            {
                ScpProperty.Ch1FixedYAxis = (bool)sender;
            };
            Graph.Ch2FixedYAxisChangeEventHandler += (sender, args) =>
            {
                ScpProperty.Ch2FixedYAxis = (bool)sender;
            };
            Graph.Ch3FixedYAxisChangeEventHandler += (sender, args) =>
            {
                ScpProperty.Ch3FixedYAxis = (bool)sender;
            };
            Graph.Ch4FixedYAxisChangeEventHandler += (sender, args) =>
            {
                ScpProperty.Ch4FixedYAxis = (bool)sender;
            };
        }
        #endregion

        #region 示波器浏览器相关事件初始化
        public void InitExplorer()
        {
            // The explorer passes the id as sender. A sender that is not a string becomes null,
            // and ConnectDevice ignores it.
            ScpExplorer.ConnectDeviceEventHandler += (sender, args) =>
            {
                ConnectDevice(sender as string);
            };

            ScpExplorer.RefreshChannelEventHandler += (sender, args) =>
            {
                Main.ShowRefreshWaveformTab();
                CloseTask();
                // The (ScpCh) cast sits inside the queued lambda, so it runs on the worker. A
                // wrong sender type throws there and goes through the error handling in MainProc.
                SendTask(new ScopeTaskModel { Type = ScpTaskStatus.RefreshWaveform, TaskAction = () => RefreshWaveform((ScpCh)sender) });
            };

            ScpExplorer.CaptureEventHandler += (sender, args) =>
            {
                // A capture from the explorer switches tab, ends any auto mode and queues one
                // manual capture.
                Main.ShowCaptureTab();
                CloseTask();
                SendTask(new ScopeTaskModel { Type = ScpTaskStatus.Capture, TaskAction = RefreshScreen });
            };

            ScpExplorer.SelectSendCmdEventHandler += (sender, args) =>
            {
                Main.ShowSendCmdTab();
            };

            ScpExplorer.SelectCfgEventHandler += (sender, args) =>
            {
                Main.ShowCfgTab();
            };

            ScpExplorer.OpenVirtualPanelEventHandler += (sender, args) =>
            {
                ShowVirtualPanel();
            };
        }
        #endregion

        #region 命令发送事件初始化
        private void InitCmdSender()
        {
            // Only non-empty string senders fill the command box; everything else is ignored.
            Main.SetCmdEventHandler += (sender, args) =>
            {
                var cmd = sender as string;
                if (!String.IsNullOrEmpty(cmd))
                {
                    CmdSender.SetCmdText(cmd);
                }
            };

            Main.SendCmdEncodingChangeEventHandler += (sender, args) =>
            {
                var m = sender as string;
                if (m != null)
                {
                    CmdSender.SetEncodingMode(m);
                }
            };

            CmdSender.ExcuteCmdEventHandler += (sender, args) =>
            {
                var cmd = sender as string;
                if (!String.IsNullOrEmpty(cmd))
                {
                    // Each non-empty command text becomes one queued task. The whole text, which
                    // may span several lines, goes to ExcuteCmd.
                    CloseTask();
                    SendTask(new ScopeTaskModel
                    {
                        Type = ScpTaskStatus.ReadWriteCmd,
                        TaskAction = () =>
                        {
                            ExcuteCmd(cmd);
                        }
                    });
                }
            };
        }
        #endregion

        #region 屏幕快照相关事件初始化
        private void InitScreen()
        {
            //手动屏幕快照
            Main.RefreshScreenEventHandler += (sender, args) =>
            {
                // A manual capture ends any auto mode before its single capture is queued.
                CloseTask();
                SendTask(new ScopeTaskModel { Type = ScpTaskStatus.Capture, TaskAction = RefreshScreen });
            };

            //Timer注册
            TimerManager.GetInstance()
                .RegisterTimer(TimerTaskEnum.Capture, m_autoCaptureInterval, AutoRefreshScreen, false);

            //开启自动屏幕快照
            Main.AutoCaptureStartEventHandler += (sender, args) =>
            {
                // Uses the same toggle scheme as auto waveform refresh, with the Capture timer,
                // m_autoCaptureInterval and RefreshScreen. Starting it ends auto waveform refresh
                // through CloseTask.
                if (!m_bAutoCapturing)
                {
                    CloseTask();
                    if (CurrentScope != null && CurrentScope.IsConnected)
                    {
                        m_status = ScpTaskStatus.AutoCapture;
                        Main.ChangeTaskStatus(ScpTaskStatus.AutoCapture);
                        m_bAutoCapturing = true;
                        TimerManager.GetInstance().SetTimerInterval(TimerTaskEnum.Capture, m_autoCaptureInterval);
                        TimerManager.GetInstance().StartTimer(TimerTaskEnum.Capture);
                        Progress.StartTask(ScpTaskStatus.AutoCapture);
                    }
                }
                else
                {
                    m_bAutoCapturing = false;
                    Progress.StopTask(ScpTaskStatus.AutoCapture);
                    Main.ChangeTaskStatus(ScpTaskStatus.None);
                }
            };

            //设置捕捉时间间隔
            Main.SetAutoCaptureIntervalEventHandler += (sender, args) =>
            {
                // Scaled and floored like the waveform interval; for example, 0.1 becomes 100.
                double val = (double)sender * 1000;
                m_autoCaptureInterval = (val <= 5 ? 5 : val);
                TimerManager.GetInstance().SetTimerInterval(TimerTaskEnum.Capture, m_autoCaptureInterval);
            };

            //保存屏幕快照
            Main.SaveScreenEventHandler += (sender, args) =>
            {
                // Save, copy, print and preview work on the image already shown and do not query
                // the scope.
                Screen.SaveImageAs();
            };

            //复制屏幕快照
            Main.CopyScreenEventHandler += (sender, args) =>
            {
                Screen.CopyImage();
            };

            //预览打印屏幕快照
            Main.PrintPreviewScreenEventHandler += (sender, args) =>
            {
                Screen.PrintPreview();
            };

            //打印屏幕快照
            Main.PrintScreenEventHandler += (sender, args) =>
            {
                Screen.Print();
            };
        }
        #endregion

        #region 示波器配置文件相关事件初始化
        //示波器配置文件
        private void InitScpCfg()
        {
            Main.UploadScopeConfigurationEventHandler += (sender, args) =>
            {
                // The file is read here on the raising thread before anything is queued. A read
                // failure throws in this handler and queues nothing, and the task only sends the
                // bytes captured by the lambda.
                var fileName = sender as string;
                if (fileName != null)
                {
                    CloseTask();
                    byte[] bytes = File.ReadAllBytes(fileName);
                    SendTask(new ScopeTaskModel
                    {
                        Type = ScpTaskStatus.UploadCfg,
                        TaskAction = () =>
                        {
                            UploadScpCfg(bytes);
                        }
                    });
                }
            };

            Main.DownLoadScopeConfigurationEventHandler += (sender, args) =>
            {
                // Unlike upload, the file is written by the task on the worker, after the
                // configuration has been read from the scope.
                var fileName = sender as string;
                if (fileName != null)
                {
                    CloseTask();
                    SendTask(new ScopeTaskModel
                    {
                        Type = ScpTaskStatus.DownLoadCfg,
                        TaskAction = () =>
                        {
                            DownloadScpCfg(fileName);
                        }
                    });
                }
            };
        }
        #endregion

        #region 用户主动操作工作

        /// <summary>
        /// 用户直接控制设备，执行命令集
        /// </summary>
        /// <param name="cmd"></param>
        private void ExcuteCmd(String cmd)
        {
            // CurrentScope is read once, so the whole run uses one scope instance.
            SgltScope scope = this.CurrentScope;
            if (scope != null && scope.IsConnected)
            {
                Progress.StartTask(ScpTaskStatus.ReadWriteCmd);

                // The text is split on '\n', and each line is trimmed and stripped of '\r', so LF
                // and CRLF input behave the same. Blank lines are skipped.
                String[] cmdlist = cmd.Split('\n');
                int i = 0;
                try
                {
                    for (i = 0; i < cmdlist.Length; i++)
                    {
                        String c = cmdlist[i].Trim().Replace("\r", "");
                        if (c != "")
                        {
                            // Any line containing '?' is treated as a query and is followed by a
                            // read. Every other line is written without reading a response.
                            if (c.Contains("?"))
                            {
                                scope.WriteCmd(c);
                                byte[] bytes = scope.ReadBytes();
                                CmdSender.UpdateHistoryCmd(c, true);
                                CmdSender.UpdateResult(c, bytes, true);
                            }
                            else
                            {
                                scope.WriteCmd(c);
                                CmdSender.UpdateHistoryCmd(c, true);
                                CmdSender.UpdateResult(c, null, true);
                            }

                            // A 100 ms pause follows each sent command, so a ten-line script takes
                            // at least one second.
                            Thread.Sleep(100);
                        }
                    }
                    Progress.StopTask(ScpTaskStatus.ReadWriteCmd);
                }
                catch (Exception)
                {
                    if (cmdlist.Length > 0)
                    {
                        // i is the index of the failing line, so that line and all later ones are
                        // reported as failed together. For "A\nB?\nC" failing at "B?", i is 1 and
                        // "B?\nC" is reported. The rethrow hands the error to MainProc, which
                        // resets progress and status.
                        String drop = string.Join("\n", cmdlist, i, cmdlist.Length - i);
                        CmdSender.UpdateHistoryCmd(drop, false);
                        CmdSender.UpdateResult(drop, null, false);
                    }
                    throw;
                }
            }
            else
            {
                // Without a connected scope, the whole text is recorded in history as failed and
                // nothing is sent.
                CmdSender.UpdateHistoryCmd(cmd, false);
            }
        }

        /// <summary>
        /// 保存波形帧信息
        /// </summary>
        private void SaveFrames()
        {
            SgltScope scp = this.CurrentScope;
            if (scp != null && scp.IsConnected)
            {
                // Both frame stages stop here for scopes that report no frame-saving support,
                // after showing a message.
                if (!scp.IsSupportSaveFrame())
                {
                    ExceptionHandler.DisplayException("The feature is not supported!");
                    return;
                }
                // The header bytes are mapped onto the HIS_DESC struct by Util.BytesToStruct. The
                // model goes to the main view without any file being touched.
                var bytes = scp.GetFramesHeaderBytes();
                var model = new SaveWaveformFramesModel();
                model.Header = (HIS_DESC)Util.BytesToStruct(bytes, typeof(HIS_DESC));
                Main.UpdateSaveFramesModel(model);
            }
        }

        /// <summary>
        /// 保存帧波形
        /// </summary>
        /// <param name="model"></param>
        private void SaveFrames(SaveWaveformFramesModel model)
        {
            SgltScope scp = this.CurrentScope;
            // Without a connected current scope, the save returns silently and the main view is
            // not updated.
            if (scp == null || !scp.IsConnected)
            {
                return;
            }

            //初始化分割信息
            int frameSplitSegmentOfSdsSeries = model.Header.frame_num;
            //将帧波形的数据放到模型中
            model.Header.frame_num = model.EndFrame - model.StartFrame + 1;
            // By this point frame_num holds the number of frames to save (StartFrame 3 to EndFrame
            // 7 gives 5). frameSplitSegmentOfSdsSeries keeps the value the header had when it came
            // from the scope, and start_frame records the first saved frame.
            model.Header.start_frame = model.StartFrame;
            // ch_act is set to 1 for each channel selected in ChFlaglist and 0 otherwise, across
            // all four channels, so the written header matches the selection.
            for (int i = 0; i < 4; i++)
            {
                if (model.ChFlaglist[i])
                {
                    model.Header.ch_act[i] = 1;
                }
                else
                {
                    model.Header.ch_act[i] = 0;
                }
            }

            //开启保存
            model.StartSave();

            //开始保存
            FileStream fs = new FileStream(model.FilePath, FileMode.Create);
            // The stream was opened with FileMode.Create, so an existing file at FilePath is
            // replaced. The header is written first, then one block per frame and selected
            // channel.
            try
            {
                //保存头文件信息到CSV
                model.SaveHeaderOfFramesCSV(ref fs);
                for (int j = model.StartFrame; j <= model.EndFrame; j++)
                {
                    // IsSaving is checked before each frame and each channel, so a StopSave from
                    // elsewhere ends the loop at the next check and keeps what was already
                    // written.
                    if (!model.IsSaving)
                    {
                        break;
                    }
                    // When the frame number equals the header's original frame_num, frame j - 1 is
                    // selected and the Intensity virtual key is sent with Increase. Every other
                    // frame is selected by its own number. With an original frame_num of 10 and
                    // frames 8 to 10, this sends FRAM 8, FRAM 9, then FRAM 9 followed by the key.
                    if (j == frameSplitSegmentOfSdsSeries)
                    {
                        scp.WriteCmd(string.Format("FRAM {0:D}", j - 1));
                        scp.ExcuteVKeyCmd(scp.GetVKey("Intensity").Increase());
                    }
                    else
                        scp.WriteCmd(string.Format("FRAM {0:D}", j));
                    // A 300 ms delay follows each frame selection, so saving 100 frames adds at
                    // least 30 seconds.
                    scp.IO.Delay(300);

                    for (int i = 0; i < 4; i++)
                    {
                        if (!model.IsSaving)
                        {
                            break;
                        }
                        if (model.ChFlaglist[i])
                        {
                            // The timestamp is read again for every selected channel, just before
                            // that channel's raw data.
                            var thBytes = scp.GetFrameTimeStampBytes();

                            var bs = scp.GetRawWaveformBytes((ScpCh)i);

                            //获取时间戳
                            FrameTimeStamp fts = new FrameTimeStamp();
                            fts = (FrameTimeStamp)Util.BytesToStruct(thBytes, fts.GetType());

                            //将帧波形数据保存为csv格式
                            var timestamp = string.Format("{0:D}:{1:D}:{2:D}:{3:D}", (int)fts.hour, (int)fts.minute, (int)fts.second, fts.millsecond);
                            // The time fields are written without padding: hour 9, minute 5,
                            // second 3 and millsecond 42 give "9:5:3:42". The channel's
                            // vertical_fval divided by 1000 is passed with the raw bytes to the
                            // CSV writer.
                            model.SaveAsignedFramesToCSV(ref fs, timestamp, ref bs, model.Header.vertical_fval[i] / 1000f);
                        }
                    }
                }
            }
            finally
            {
                // The stream is closed on every path, including an exception thrown inside the loop.
                fs.Close();
                // StopSave runs only if the save was not already stopped, whether the loop
                // finished, broke out or threw.
                if (model.IsSaving)
                {
                    model.StopSave();
                }
            }
            // Reached only when no exception escaped. The main view then receives the model with
            // its rewritten header.
            Main.UpdateSaveFramesModel(model);
        }

        /// <summary>
        /// 下载设备配置文件
        /// </summary>
        /// <param name="fileName"></param>
        private void DownloadScpCfg(String fileName)
        {
            SgltScope scp = this.CurrentScope;
            if (scp != null && scp.IsConnected)
            {
                // Progress is started only for a connected current scope; otherwise the download
                // does nothing.
                Progress.StartTask(ScpTaskStatus.DownLoadCfg);
                byte[] bytes = scp.GetConfiguration();
                //以#开头的数据无头，加上文件头
                if (bytes[0] == '#')
                {
                    // When the data begin with '#', the five ASCII bytes "PNSU " are put in front,
                    // so 100 bytes from the scope become a 105-byte file. Other data are written
                    // unchanged. The check reads bytes[0], so the scope must return at least one
                    // byte.
                    byte[] ncfs = new byte[bytes.Length + 5];
                    System.Text.Encoding.ASCII.GetBytes("PNSU ").CopyTo(ncfs, 0);
                    bytes.CopyTo(ncfs, 5);
                    System.IO.File.WriteAllBytes(fileName, ncfs);
                }
                else
                {
                    System.IO.File.WriteAllBytes(fileName, bytes);
                }

                // The main view gets the file name only after the write succeeds. A failure skips
                // this call and StopTask, and the handler in MainProc resets progress instead.
                Main.UpdateScpConfiguration(fileName);
                Progress.StopTask(ScpTaskStatus.DownLoadCfg);
            }
        }

        /// <summary>
        /// 上载设备配置文件
        /// </summary>
        /// <param name="bytes"></param>
        private void UploadScpCfg(byte[] bytes)
        {
            SgltScope scp = this.CurrentScope;
            if (scp != null && scp.IsConnected)
            {
                // Upload does nothing, and shows nothing, without a connected current scope.
                Progress.StartTask(ScpTaskStatus.UploadCfg);
                scp.UploadConfiguration(bytes);
                Progress.StopTask(ScpTaskStatus.UploadCfg);
            }
        }

        /// <summary>
        /// 获取屏幕快照
        /// </summary>
        private void AutoRefreshScreen()
        {
            // The timer callback only queues a capture and never captures itself, so captures
            // still run one at a time on the worker.
            if (m_bAutoCapturing)
            {
                SendTask(new ScopeTaskModel { Type = ScpTaskStatus.Capture, TaskAction = RefreshScreen });
            }
        }

        private void RefreshScreen()
        {
            SgltScope scp = this.CurrentScope;
            if (scp != null && scp.IsConnected)
            {
                // A manual capture brackets one capture with progress start and stop. An auto
                // capture skips progress and, after the capture, restarts the Capture timer only
                // if auto capture is still on, so the timer is not restarted until the capture has
                // completed.
                if (!m_bAutoCapturing)
                    Progress.StartTask(ScpTaskStatus.Capture);
                else if (m_bAutoCapturing)
                {
                    Screen.UpdateScreen(scp.Capture());
                    if (m_bAutoCapturing)
                        TimerManager.GetInstance().StartTimer(TimerTaskEnum.Capture);
                    return;
                }

                Screen.UpdateScreen(scp.Capture());

                Progress.StopTask(ScpTaskStatus.Capture);
            }
        }

        /// <summary>
        /// 自动刷新波形
        /// </summary>
        private void AutoRefreshWaveform()
        {
            // Mirrors AutoRefreshScreen: only a refresh task is queued, and only while auto
            // refresh is on.
            if (m_bAutoWaveformRefreshing)
            {
                SendTask(new ScopeTaskModel { Type = ScpTaskStatus.RefreshWaveform, TaskAction = RefreshWaveform });
            }
        }

        private void RefreshWaveform()
        {
            SgltScope scp = this.CurrentScope;
            if (scp != null && scp.IsConnected)
            {
                if (!m_bAutoWaveformRefreshing)
                    Progress.StartTask(ScpTaskStatus.RefreshWaveform);
                else if (m_bAutoWaveformRefreshing)
                {
                    // The auto branch refreshes each selected channel below ChNum and updates its
                    // measurements, without progress or ExpandBar. It then restarts the Waveform
                    // timer while auto refresh is still on.
                    for (int ch = 0; ch < scp.ChNum; ch++)
                    {
                        if (m_chSelectedList[ch])
                        {
                            Graph.UpdateWaveform(scp.RefreshWaveform((ScpCh)ch));
                            Main.UpdateWaveformMeasure(scp.GetMeasViewModel((ScpCh)ch));
                        }
                    }
                    if (m_bAutoWaveformRefreshing)
                        TimerManager.GetInstance().StartTimer(TimerTaskEnum.Waveform);
                    return;
                }
                // The manual branch also expands each refreshed channel's property bar. Channels
                // are limited by ChNum and by the selection list: with ChNum 2 and selection
                // {true, false, true, false}, only channel 0 is refreshed.
                for (int ch = 0; ch < scp.ChNum; ch++)
                {
                    if (m_chSelectedList[ch])
                    {
                        Graph.UpdateWaveform(scp.RefreshWaveform((ScpCh)ch));
                        ScpProperty.ExpandBar((ScpCh)ch, true);
                        Main.UpdateWaveformMeasure(scp.GetMeasViewModel((ScpCh)ch));
                    }
                }
                Progress.StopTask(ScpTaskStatus.RefreshWaveform);
            }
        }

        /// <summary>
        /// 刷新波形
        /// </summary>
        /// <param name="ch">刷新通道</param>
        private void RefreshWaveform(ScpCh ch)
        {
            SgltScope scp = this.CurrentScope;
            if (scp != null && scp.IsConnected)
            {
                // Refreshes the given channel whatever the selection list says, and always with
                // progress shown.
                Progress.StartTask(ScpTaskStatus.RefreshWaveform);
                Graph.UpdateWaveform(scp.RefreshWaveform(ch));
                ScpProperty.ExpandBar(ch, true);
                Main.UpdateWaveformMeasure(scp.GetMeasViewModel(ch));
                Progress.StopTask(ScpTaskStatus.RefreshWaveform);
            }
        }
        #endregion

        #region 示波器管理

        /// <summary>
        /// 关闭当前示波器操作
        /// </summary>
        private void CloseCurrentScope()
        {
            if (this.CurrentScope != null)
            {
                // Clearing both flags first stops the auto modes from queueing tasks or restarting
                // timers for the closed scope, and clearing the queue drops tasks meant for it. A
                // task already running keeps the scope it read when it started.
                m_bAutoCapturing = false;
                m_bAutoWaveformRefreshing = false;

                lock (m_queueLock)
                {
                    m_taskQueue.Clear();
                }

                // The scope is closed before the reference is dropped, then the progress bar and
                // status are reset.
                this.CurrentScope.Close();
                this.CurrentScope = null;
                Progress.StopTask();
                Main.ChangeTaskStatus(ScpTaskStatus.None);
            }
        }

        /// <summary>
        /// 关闭当前进行的任务
        /// </summary>
        private void CloseTask()
        {
            // Only flags, progress and status are reset. The queue, the timers and the scope are
            // left alone, so tasks already queued still run.
            if (m_bAutoCapturing)
            {
                m_bAutoCapturing = false;
            }
            if (m_bAutoWaveformRefreshing)
            {
                m_bAutoWaveformRefreshing = false;
            }

            Progress.StopTask();
            Main.ChangeTaskStatus(ScpTaskStatus.None);
        }

        /// <summary>
        /// 切换当前使用的示波器
        /// </summary>
        /// <param name="id"></param>
        private void ChangeCurrentScope(String id)
        {
            // Switching to the scope that is already current does nothing, and the views keep
            // their state. Otherwise the previous scope is closed through CloseCurrentScope, which
            // also empties the queue. The main view and graph are then set up for the new scope's
            // type and channel count, and the screen and property views are cleared. The id must
            // name a registered scope, or scp is null and the Init calls throw.
            SgltScope scp = GetScope(id);
            if (this.CurrentScope != scp)
            {
                CloseCurrentScope();
                this.CurrentScope = scp;
                Main.InitScope(scp.ScopeType, scp.ChNum);
                Graph.InitScope(scp.ScopeType, this.CurrentScope.ChNum);
                Screen.Clear();
                ScpProperty.Clear();
            }
        }

        public void AddDevice(String address)
        {
            SgltScope scope = null;
            // The VISA session is opened by resource address on the raising thread. On any failure
            // the error is reported and nothing is added, and a scope created before the failure
            // is closed.
            try
            {
                MessageBasedSession session = (MessageBasedSession)ResourceManager.GetLocalManager().Open(address);
                scope = new SgltScope();
                scope.Connect(new ScopeVisaIO(session, address));
            }
            catch (Exception e)
            {
                if (scope != null)
                {
                    scope.Close();
                    scope = null;
                }
                Trace.Write(e);
                ExceptionHandler.DisplayException("Failed to connect to the device!");
            }

            if (scope != null)
            {
                // Registering and then switching makes the new scope current. For VXI-11, the IP
                // taken from the resource string is stored through MySetting.AddNewIP. The
                // explorer is refreshed in every case.
                AddScope(scope);
                ChangeCurrentScope(scope.Id);
                if (scope.Protocol == ScpProtocol.VXI11)
                {
                    String ip = NiVisaResourceManager.ExtractIPFromRsrcStr(scope.Address);
                    MySetting.AddNewIP(ip);
                }
                Trace.WriteLine("Add Device(" + scope.Id + "):" + address);
            }
            ScpExplorer.UpdateScope(GetScopeViewModels());
        }

        public void AddDevice(String comportname, int baudRate, int serialParity,int databit,int stopbit)
        {
            SgltScope scope = null;
            try
            {
                // serialParity and stopbit go only into Rs232ConnectInfo; the port itself opens
                // with Parity.None and StopBits.One, as in ConnectDevice.
                SerialPort sp = new SerialPort(comportname, baudRate, Parity.None, databit, StopBits.One);
                sp.ReadBufferSize = 2097152 + 8;
                sp.ReadTimeout = 20000;
                sp.WriteTimeout = 10000;
                sp.Open();
                sp.DiscardInBuffer();

                scope = new SgltScope();
                // ConnectDevice reads this format back by splitting on '|', for example
                // "COM5|9600|0|8|1".
                scope.Rs232ConnectInfo = comportname + "|"+baudRate+"|"+serialParity+"|"+databit + "|" + stopbit;
                // The IO gets a resource-style name built from the port name, so "COM5" becomes
                // "ASRL5::INSTR".
                scope.Connect(new ScopeRs232IO(sp, "ASRL"+ comportname.Replace("COM","")+"::INSTR"));
            }
            catch (Exception e)
            {
                if (scope != null)
                {
                    scope.Close();
                    scope = null;
                }
                Trace.Write(e);
                ExceptionHandler.DisplayException("Failed to connect to the device!");
            }

            if (scope != null)
            {
                AddScope(scope);
                ChangeCurrentScope(scope.Id);
                Trace.WriteLine("Add Device(" + scope.Id + "):" + comportname);
            }
            ScpExplorer.UpdateScope(GetScopeViewModels());
        }

        #endregion

        #region 虚拟面板处理
        public void ShowVirtualPanel()
        {
            SgltScope scp = this.CurrentScope;
            // A current scope is required, but it does not have to be connected. Any auto mode is
            // ended before the panel opens.
            if (scp != null)
            {
                CloseTask();
                String title = scp.ProductName;
                // With localization, the title is ProductName, a space and the string looked up
                // under "VirtualPanel", with "Virtual Panel" given as the second argument. Without
                // it, the title is "Virtual Panel for " followed by ProductName.
                if (MyResManager.IsLocalized)
                {
                    title += " " + MyResManager.GetString("VirtualPanel", "Virtual Panel");
                }
                else
                {
                    title = "Virtual Panel for " + scp.ProductName;
                }
                // The panel is chosen by scope type, and for two families also by ChNum, where 4
                // selects the four-channel variant. A type not listed here opens no panel.
                // ShowDialog blocks the raising thread until the user closes the panel.
                if (scp.ScopeType == ScpType.SDS1000L
                    || scp.ScopeType == ScpType.SDS1000
                    || scp.ScopeType == ScpType.SDS1000A)
                {
                    if (scp.ChNum == 4)
                    {
                        VirtualPanelSDS1000A4Ch panel = new VirtualPanelSDS1000A4Ch(new VirtualPanelService(scp), scp.ScopeType, title);
                        panel.ShowDialog();
                        panel.Close();
                    }
                    else
                    {
                        VirtualPanelSDS1000A panel = new VirtualPanelSDS1000A(new VirtualPanelService(scp), scp.ScopeType, title);
                        panel.ShowDialog();
                        panel.Close();
                    }
                }
                else if (scp.ScopeType == ScpType.SDS1000X)
                {
                    VirtualPanelSDS1000X panel = new VirtualPanelSDS1000X(new VirtualPanelService(scp), scp.ScopeType, title);
                    panel.ShowDialog();
                    panel.Close();
                }
                else if (scp.ScopeType == ScpType.SDS1000XE)
                {
                    if (scp.ChNum == 4)
                    {
                        VirtualPanelSDS1000XE4Ch panel = new VirtualPanelSDS1000XE4Ch(new VirtualPanelService(scp), scp.ScopeType, title);
                        panel.ShowDialog();
                        panel.Close();
                    }
                    else
                    {
                        VirtualPanelSDS1000XE panel = new VirtualPanelSDS1000XE(new VirtualPanelService(scp), scp.ScopeType, title);
                        panel.ShowDialog();
                        panel.Close();
                    }
                }
                else if (scp.ScopeType == ScpType.SDS2000 || scp.ScopeType == ScpType.SDS2000X)
                {
                    VirtualPanelSDS2000X panel = new VirtualPanelSDS2000X(new VirtualPanelService(scp), scp.ScopeType, title);
                    panel.ShowDialog();
                    panel.Close();
                }
            }
        }
        #endregion
    }
}
