/*
 * One test per job, through the program as it joins itself: MainForm with its own ScopeService and
 * views, run on a UI thread of its own, against the instrument stand-in (ScopeSim) started in this
 * process and the VISA stand-in pointed at it. The test thread acts on the form only through
 * Invoke; modal dialogs are opened with BeginInvoke and driven while they run. Tests that open
 * windows need a display (xvfb-run).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EasyScopeX.Scope;
using NationalInstruments.VisaNS;
using SgltKnob;
using Xunit;

namespace EasyScopeX.Tests
{
    /// <summary>
    /// The program tests share process-wide state (environment variables, the settings file,
    /// ExceptionHandler's display method, TimerManager), so they run one at a time and apart from
    /// the other collections.
    /// </summary>
    [CollectionDefinition("ProgramTests", DisableParallelization = true)]
    public class ProgramTestsCollection
    {
    }

    /// <summary>
    /// The stand-in started as one model, and MainForm running on its own UI thread.
    /// </summary>
    internal sealed class RunningProgram : IDisposable
    {
        public const string UsbResource = "USB0::0xF4EC::0xEE3A::SIM0000001::INSTR";
        public const string TcpResource = "TCPIP0::127.0.0.1::inst0::INSTR";
        private const int TimeoutMs = 20000;

        public readonly ScopeSim.Simulator Sim = new ScopeSim.Simulator();
        public readonly string Dir;
        public readonly List<string> Messages = new List<string>();
        public MainForm Form;
        public ScopeService Service;
        public Thread UiThread;

        private readonly string m_oldSettingFile;
        private MessageBasedSession m_probe;

        public RunningProgram(string model = "SDS1202X-E", int channels = 2)
        {
            Dir = Path.Combine(Path.GetTempPath(), "esx-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            int port = Sim.Start(model, channels, 0, 0).VisaPort;
            Environment.SetEnvironmentVariable("VISA_RESOURCES", UsbResource + "=127.0.0.1:" + port);
            Environment.SetEnvironmentVariable("VISA_TCPIP_PORT", port.ToString(CultureInfo.InvariantCulture));

            // Config.json goes to the test's own folder.
            m_oldSettingFile = AppSettings<MySetting>.DefaultFileName;
            AppSettings<MySetting>.DefaultFileName = Path.Combine(Dir, "Config.json");
            MySetting.Init();

            var ready = new ManualResetEvent(false);
            Exception error = null;
            UiThread = new Thread(() =>
            {
                try
                {
                    Form = new MainForm();
                    // MainForm registers a message box; the tests read the messages instead.
                    ExceptionHandler.RegisterShowMsgMethod(msg => { lock (Messages) Messages.Add(msg); });
                    Form.Show();
                }
                catch (Exception e)
                {
                    error = e;
                    ready.Set();
                    return;
                }
                ready.Set();
                Application.Run(Form);
            });
            UiThread.SetApartmentState(ApartmentState.STA);
            UiThread.IsBackground = true;
            UiThread.Start();
            Assert.True(ready.WaitOne(TimeoutMs), "MainForm did not start");
            Assert.Null(error);
            Service = Field<ScopeService>(Form, "m_service");
        }

        /// <summary>
        /// A private field of the program's own wiring (designer controls, the form's service).
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return (T)f.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public T Control<T>(string name)
        {
            return Field<T>(Form, name);
        }

        public static void CallProtected(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic,
                null, args.Select(a => a.GetType()).ToArray(), null);
            m.Invoke(target, args);
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        /// <summary>
        /// Clicks a ribbon item as the user would; the click runs later on the UI thread, so an
        /// item that opens a modal dialog does not block the test.
        /// </summary>
        public void Click(BaseItem item)
        {
            Form.BeginInvoke(new MethodInvoker(() => CallProtected(item, "OnClick", EventArgs.Empty)));
        }

        public void Click(string itemName)
        {
            Click(Control<BaseItem>(itemName));
        }

        /// <summary>
        /// Polls cond until it holds, for at most 20 s.
        /// </summary>
        public static void WaitUntil(Func<bool> cond, string what)
        {
            var deadline = DateTime.Now.AddMilliseconds(TimeoutMs);
            while (!cond())
            {
                Assert.True(DateTime.Now < deadline, "Timed out waiting for: " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Polls cond on the UI thread until it holds, for at most 20 s.
        /// </summary>
        public void WaitFor(Func<bool> cond, string what)
        {
            WaitUntil(() => Ui(cond), what);
        }

        public T WaitForForm<T>() where T : Form
        {
            WaitFor(() => Application.OpenForms.OfType<T>().Any(f => f.Visible), typeof(T).Name + " shown");
            return Ui(() => Application.OpenForms.OfType<T>().First(f => f.Visible));
        }

        /// <summary>
        /// Waits until the service's worker has run every task queued so far and the view updates
        /// those tasks posted to the UI thread are done.
        /// </summary>
        public void Settle()
        {
            // Clicks posted before this run first, so the tasks they queue are waited for too.
            Ui(() => { });
            var done = new ManualResetEvent(false);
            Service.SendTask(new ScopeTaskModel { TaskAction = () => done.Set() });
            Assert.True(done.WaitOne(TimeoutMs), "the service's worker did not finish its tasks");
            Ui(() => { });
        }

        public string[] MessagesNow()
        {
            lock (Messages) return Messages.ToArray();
        }

        /// <summary>
        /// Adds the listed USB instrument the way the add dialog's OK does.
        /// </summary>
        public void AddUsbDevice()
        {
            Ui(() => Service.AddDevice(UsbResource));
            Assert.NotNull(Service.CurrentScope);
        }

        /// <summary>
        /// Sets or asks the stand-in over a link of its own (its state, read back through its
        /// queries). A set is followed by "*OPC?", so it is done when this returns.
        /// </summary>
        public string Probe(string cmd)
        {
            if (m_probe == null)
            {
                m_probe = (MessageBasedSession)ResourceManager.GetLocalManager().Open(UsbResource);
            }
            m_probe.Write(cmd.Contains("?") ? cmd + "\n" : cmd + "\n*OPC?\n");
            string reply = m_probe.ReadString().Trim();
            return cmd.Contains("?") ? reply : null;
        }

        public byte[] ProbeBytes(string query)
        {
            m_probe.Write(query + "\n");
            return m_probe.ReadByteArray();
        }

        public void Dispose()
        {
            try
            {
                if (m_probe != null)
                {
                    m_probe.Dispose();
                }
                if (UiThread.IsAlive && Form != null && !Form.IsDisposed)
                {
                    Ui(() =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                        {
                            f.Close();
                        }
                    });
                    Form.BeginInvoke(new MethodInvoker(() => Form.Close()));
                }
                UiThread.Join(TimeoutMs);
            }
            finally
            {
                Sim.Stop();
                ExceptionHandler.RegisterShowMsgMethod(null);
                Environment.SetEnvironmentVariable("VISA_RESOURCES", null);
                Environment.SetEnvironmentVariable("VISA_TCPIP_PORT", null);
                AppSettings<MySetting>.DefaultFileName = m_oldSettingFile;
                try { Directory.Delete(Dir, true); } catch (Exception) { }
            }
        }
    }

    [Collection("ProgramTests")]
    public class ProgramTests
    {
        private static TreeView ExplorerTree(RunningProgram p)
        {
            return p.Control<ScopeExplorerCtrl>("scopeExplorerCtrl1").Controls.OfType<TreeView>().Single();
        }

        /// <summary>
        /// The scopes the explorer lists, each as "its node's text shows the model and the address"
        /// and its connected state.
        /// </summary>
        private static string[] ExplorerNodes(RunningProgram p)
        {
            return p.Ui(() => ExplorerTree(p).Nodes.Cast<TreeNode>().Select(n =>
            {
                var m = (ScopeViewModel)n.Tag;
                bool shown = n.Text.Contains(m.ProductName) && n.Text.Contains(m.Address);
                return (shown ? m.ProductName + " " + m.Address : n.Text) + (m.IsConnected ? " connected" : " disconnected");
            }).ToArray());
        }

        private static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Job 1: the main window shows, its service runs with this window's own views, and closing
        /// the window stops the service and ends the UI loop.
        /// </summary>
        [Fact]
        public void StartShowsMainFormWithItsServiceRunning()
        {
            using (var p = new RunningProgram())
            {
                Assert.True(p.Ui(() => p.Form.Visible));
                Assert.True(p.Service.IsRunning);
                Assert.Same(p.Form, p.Service.Main);
                Assert.Same(p.Control<object>("scopeExplorerCtrl1"), p.Service.ScpExplorer);
                Assert.Same(p.Control<object>("sdsScreenCtrl1"), p.Service.Screen);
                Assert.Same(p.Control<object>("wGraphCtrl"), p.Service.Graph);
                Assert.Same(p.Control<object>("scopePropertyCtrl1"), p.Service.ScpProperty);
                Assert.Same(p.Control<object>("sendCmdCtrl1"), p.Service.CmdSender);
                p.Settle();

                p.Ui(() => p.Form.Close());
                Assert.True(p.UiThread.Join(20000), "the UI loop did not end after closing");
                Assert.False(p.Service.IsRunning);
            }
        }

        /// <summary>
        /// Job 2: add a listed USB instrument and a typed 127.0.0.1 address through the add dialog
        /// (a typed 1.2.3 is refused), see both in the explorer with the stand-in's model, then
        /// disconnect, reconnect and remove; with the stand-in stopped, connecting shows the error.
        /// </summary>
        [Fact]
        public void AddConnectDisconnectRemoveDevices()
        {
            using (var p = new RunningProgram())
            {
                p.Click("addDeviceBtn");
                var dlg = p.WaitForForm<AddDeviceForm>();
                p.Ui(() =>
                {
                    var list = (ListBox)Find(dlg, "resourceLb");
                    Assert.Equal("SDS1202X-E  " + RunningProgram.UsbResource, list.SelectedItem);
                    ((Button)Find(dlg, "okBtn")).PerformClick();
                });
                p.WaitFor(() => !dlg.Visible && ExplorerNodes(p).Length == 1, "the USB scope listed");
                Assert.Equal("SDS1202X-E " + RunningProgram.UsbResource + " connected", ExplorerNodes(p)[0]);

                p.Click("addDeviceBtn");
                dlg = p.WaitForForm<AddDeviceForm>();
                p.Ui(() =>
                {
                    ((RadioButton)Find(dlg, "vxi11Rb")).Checked = true;
                    Find(dlg, "ipCb").Text = "1.2.3";
                    ((Button)Find(dlg, "okBtn")).PerformClick();
                });
                Assert.Contains("Error input parameters!", p.MessagesNow());
                Assert.True(p.Ui(() => dlg.Visible));
                p.Ui(() =>
                {
                    Find(dlg, "ipCb").Text = "127.0.0.1";
                    ((Button)Find(dlg, "okBtn")).PerformClick();
                });
                p.WaitFor(() => !dlg.Visible && ExplorerNodes(p).Length == 2, "the TCPIP scope listed");
                Assert.Equal(new[]
                {
                    "SDS1202X-E " + RunningProgram.UsbResource + " disconnected",
                    "SDS1202X-E " + RunningProgram.TcpResource + " connected"
                }, ExplorerNodes(p));
                Assert.Contains("127.0.0.1", AppSettings<MySetting>.Load().HistoryIPList);
                string tcpId = p.Service.CurrentScope.Id;
                Assert.Equal(tcpId, p.Ui(() => p.Service.ScpExplorer.GetSelectedId()));

                p.Click("disconnectDeviceBtn");
                p.WaitFor(() => ExplorerNodes(p)[1].EndsWith(" disconnected"), "the TCPIP scope disconnected");
                Assert.Null(p.Service.CurrentScope);

                p.Click("connectDeviceBtn");
                p.WaitFor(() => ExplorerNodes(p)[1].EndsWith(" connected"), "the TCPIP scope reconnected");
                Assert.Equal(tcpId, p.Service.CurrentScope.Id);

                p.Click("removeDeviceBtn");
                p.WaitFor(() => ExplorerNodes(p).Length == 1, "the TCPIP scope removed");
                Assert.Null(p.Service.CurrentScope);

                p.Sim.Stop();
                p.Ui(() => ExplorerTree(p).SelectedNode = ExplorerTree(p).Nodes[0]);
                p.Click("connectDeviceBtn");
                p.WaitFor(() => p.MessagesNow().Contains("Failed to connect to the device"), "the connect error shown");
                Assert.EndsWith(" disconnected", ExplorerNodes(p)[0]);
                Assert.True(p.Service.IsRunning);
                p.Settle();
            }
        }

        private static WaveChGraphModel Ch1Graph(RunningProgram p)
        {
            return RunningProgram.Field<List<WaveChGraphModel>>(p.Control<WaveformGraphCtrl>("wGraphCtrl"), "m_chWaveList")[0];
        }

        /// <summary>
        /// Job 3: refresh CH1 from the Waveform tab; the plotted volts are the stand-in's 2 V sine
        /// at its C1:VDIV, and after C1:VDIV changes on the stand-in the next refresh plots the
        /// same volts from twice the sample codes, on the new axis range.
        /// </summary>
        [Fact]
        public void RefreshWaveformPlotsVoltsFollowingVdiv()
        {
            using (var p = new RunningProgram())
            {
                p.AddUsbDevice();
                foreach (double vdiv in new[] { 1.0, 0.5 })
                {
                    p.Probe("C1:VDIV " + vdiv.ToString(CultureInfo.InvariantCulture));
                    WaveformGraphDataModel before = p.Ui(() => Ch1Graph(p).Model);
                    p.Click("refreshWaveformBtn");
                    p.WaitFor(() => Ch1Graph(p).Model != before, "CH1 plotted");
                    p.Settle();
                    WaveChGraphModel ch1 = p.Ui(() => Ch1Graph(p));
                    Assert.Equal(vdiv, ch1.Model.Vdiv, 6);
                    Assert.InRange(Math.Abs(ch1.Model.VSamples.Max() - 2.0), 0, vdiv / 25);
                    Assert.Equal((int)Math.Round(2.0 * 25 / vdiv), ch1.Model.WaveData.Max(b => (int)(sbyte)b));
                    Assert.Equal(-4 * vdiv, ch1.YAxisMin, 6);
                    Assert.Equal(4 * vdiv, ch1.YAxisMax, 6);
                }
            }
        }

        /// <summary>
        /// Job 4: save history frames 2..4 of CH1 and CH2 through the Save Frames dialog; the CSV
        /// holds each frame's time stamp as the stand-in reports it and the recorded volts.
        /// </summary>
        [Fact]
        public void SaveHistoryFramesToCsv()
        {
            using (var p = new RunningProgram("SDS1202X", 2))
            {
                p.AddUsbDevice();
                string csv = Path.Combine(p.Dir, "frames.csv");
                p.Click("saveFramesBtn");
                var form = p.WaitForForm<SaveFramesForm>();
                p.Ui(() =>
                {
                    Find(form, "startTb").Text = "2";
                    Find(form, "endTb").Text = "4";
                    ((CheckBox)Find(form, "ch1Cb")).Checked = true;
                    ((CheckBox)Find(form, "ch2Cb")).Checked = true;
                    Find(form, "pathTb").Text = csv;
                    ((Button)Find(form, "saveBtn")).PerformClick();
                });
                p.WaitFor(() => form.IsDisposed || !form.Visible, "the save dialog closed when done");
                p.Settle();

                string[] lines = File.ReadAllLines(csv);
                int head = Array.IndexOf(lines, "Frame,Channel,Time Stamp,Volts");
                Assert.True(head > 0);
                string[][] rows = lines.Skip(head + 1).Select(l => l.Split(',')).ToArray();
                Assert.Equal(6, rows.Length);
                int r = 0;
                for (int frame = 2; frame <= 4; frame++)
                {
                    p.Probe("FRAM " + frame);
                    byte[] t = p.ProbeBytes("FTIM?");
                    string stamp = string.Format("{0}:{1}:{2}:{3}", t[1], t[2], t[3], BitConverter.ToInt32(t, 4));
                    foreach (var ch in new[] { new { Name = "CH1", Peak = 2.0 }, new { Name = "CH2", Peak = 1.5 } })
                    {
                        string[] row = rows[r++];
                        Assert.Equal(frame.ToString(), row[0]);
                        Assert.Equal(ch.Name, row[1]);
                        Assert.Equal(stamp, row[2]);
                        double[] volts = row.Skip(3).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                        Assert.Equal(7000, volts.Length);
                        // Frame k holds the signals at (0.5 + 0.05 k) of their amplitude, in
                        // codes of 1/25 V at 1 V/div.
                        Assert.InRange(volts.Max(), (0.5 + 0.05 * frame) * ch.Peak - 0.04, (0.5 + 0.05 * frame) * ch.Peak + 0.04);
                    }
                }
            }
        }

        /// <summary>
        /// Job 4, the other branch: a model without history gets the message and no dialog.
        /// </summary>
        [Fact]
        public void SaveFramesOnModelWithoutHistoryIsRefused()
        {
            using (var p = new RunningProgram("SDS1202X-E", 2))
            {
                p.AddUsbDevice();
                p.Click("saveFramesBtn");
                p.WaitFor(() => p.MessagesNow().Contains("The feature is not supported!"), "the not-supported message");
                p.Settle();
                Assert.False(p.Ui(() => Application.OpenForms.OfType<SaveFramesForm>().Any()));
            }
        }

        /// <summary>
        /// Job 5: a screen capture from the Screen Capture tab lands in SdsScreenCtrl as the
        /// stand-in's 800x480 image.
        /// </summary>
        [Fact]
        public void CaptureScreenIntoScreenControl()
        {
            using (var p = new RunningProgram())
            {
                p.AddUsbDevice();
                var screen = p.Control<SdsScreenCtrl>("sdsScreenCtrl1");
                Assert.Null(p.Ui(() => screen.GetImage()));
                p.Click("screenRefreshBtn");
                p.WaitFor(() => screen.GetImage() != null, "the captured image");
                var size = p.Ui(() => { using (var img = screen.GetImage()) return img.Size; });
                Assert.Equal(new System.Drawing.Size(800, 480), size);
            }
        }

        private static void SendTyped(RunningProgram p, string text)
        {
            var cmdTb = (TextBox)Find(p.Control<SendCmdCtrl>("sendCmdCtrl1"), "cmdTb");
            p.Ui(() =>
            {
                if (text != null)
                {
                    cmdTb.Text = text;
                }
                RunningProgram.CallProtected(cmdTb, "OnKeyDown", new KeyEventArgs(Keys.Return));
                RunningProgram.CallProtected(cmdTb, "OnKeyUp", new KeyEventArgs(Keys.Return));
            });
        }

        /// <summary>
        /// Job 6: with no scope a sent command only lands in the history (as failed); with the
        /// scope, a set command and its query sent together come back with the set value; after
        /// choosing HEX, the preset *IDN? comes back as a hex dump.
        /// </summary>
        [Fact]
        public void SendCommandsAsciiAndHex()
        {
            using (var p = new RunningProgram())
            {
                var result = (RichTextBox)Find(p.Control<SendCmdCtrl>("sendCmdCtrl1"), "resultRTb");
                var history = (RichTextBox)Find(p.Control<SendCmdCtrl>("sendCmdCtrl1"), "historyCmdRTb");
                SendTyped(p, "*OPC?");
                p.WaitFor(() => history.Text.Contains("*OPC?"), "the unsent command in the history");
                p.Settle();
                Assert.Equal("", p.Ui(() => result.Text));

                p.AddUsbDevice();
                SendTyped(p, "C1:VDIV 0.2\nC1:VDIV?");
                p.WaitFor(() => result.Text.Contains("C1:VDIV 2.00E-01V"), "the queried value");
                Assert.Contains(">>>C1:VDIV 0.2\n", p.Ui(() => result.Text));

                p.Click("sendCmdHexEncodeRb");
                p.Ui(() =>
                {
                    var presets = p.Control<ComboBoxItem>("scpiCmdCB");
                    presets.SelectedIndex = presets.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf("*IDN?");
                });
                SendTyped(p, null);
                // "SIM,SDS" as hex cells.
                p.WaitFor(() => result.Text.Contains("53 49 4D 2C 53 44 53 "), "the hex dump of the identity");
                Assert.Contains(">>>*IDN?\n", p.Ui(() => result.Text));
            }
        }

        /// <summary>
        /// Job 7: download the setup to a .lss file (listed), change C1:VDIV on the stand-in,
        /// upload the listed file and read the old value back.
        /// </summary>
        [Fact]
        public void SetupDownloadAndUploadRoundTrip()
        {
            using (var p = new RunningProgram())
            {
                p.AddUsbDevice();
                string lss = Path.Combine(p.Dir, "setup.lss");
                // The path the download button's save dialog hands to the service.
                var download = RunningProgram.Field<EventHandler>(p.Form, "DownLoadScopeConfigurationEventHandler");
                p.Ui(() => download(lss, EventArgs.Empty));
                var list = p.Control<ListView>("scpCfgListView");
                p.WaitFor(() => list.Items.Count == 1, "the downloaded file listed");
                Assert.Equal(lss, p.Ui(() => (string)list.Items[0].Tag));
                Assert.StartsWith("PNSU #9", Encoding.ASCII.GetString(File.ReadAllBytes(lss)));

                p.Probe("C1:VDIV 0.2");
                Assert.Equal("C1:VDIV 2.00E-01V", p.Probe("C1:VDIV?"));
                p.Click("uploadCfgBtn");
                p.Settle();
                // The upload is written without a reply; the stand-in applies it on its own link.
                RunningProgram.WaitUntil(() => p.Probe("C1:VDIV?") == "C1:VDIV 1.00E+00V", "the old C1:VDIV back");
            }
        }

        /// <summary>
        /// Job 8: open the virtual panel from the ribbon; a soft key, a knob turn and a knob push
        /// on the real panel reach the stand-in as "$$SY_FP id,1", "id,±1" and "id,0".
        /// </summary>
        [Fact]
        public void VirtualPanelKeyAndKnobReachTheScope()
        {
            using (var p = new RunningProgram("SDS1202X-E", 2))
            {
                p.AddUsbDevice();
                p.Click("virtualPanelBtn");
                var panel = p.WaitForForm<VirtualPanelSDS1000XE>();

                var f1 = (Button)p.Ui(() => Find(panel, "vpF1Btn"));
                var f1Key = (VKeyModel)f1.Tag;
                Assert.Equal(VKeyType.Button, f1Key.Type);
                p.Ui(() => f1.PerformClick());
                RunningProgram.WaitUntil(() => p.Probe("LASTKEY?") == "LASTKEY " + f1Key.Id + ",1", "the soft key on the scope");

                var knob = (Knob)p.Ui(() => Find(panel, "vpHorizontalDivKnob"));
                var knobKey = (VKeyModel)knob.Tag;
                Assert.Equal(VKeyType.Knob, knobKey.Type);
                p.Ui(() => RunningProgram.CallProtected(knob, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 120)));
                int step = knobKey.Direction < 0 ? -1 : 1;
                RunningProgram.WaitUntil(() => p.Probe("LASTKEY?") == "LASTKEY " + knobKey.Id + "," + step, "the knob turn on the scope");

                p.Ui(() =>
                {
                    RunningProgram.CallProtected(knob, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    RunningProgram.CallProtected(knob, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                });
                RunningProgram.WaitUntil(() => p.Probe("LASTKEY?") == "LASTKEY " + knobKey.Id + ",0", "the knob push on the scope");
                Assert.Equal("KEY" + knobKey.Id + " " + step, p.Probe("KEY" + knobKey.Id + "?"));

                p.Ui(() => panel.Close());
                p.WaitFor(() => !Application.OpenForms.OfType<VirtualPanelSDS1000XE>().Any(), "the panel closed");
                p.Settle();
            }
        }

        /// <summary>
        /// The worker's error path: a refresh that fails because the instrument went away shows
        /// the refresh error, and the worker goes on with later tasks.
        /// </summary>
        [Fact]
        public void FailedRefreshShowsErrorAndWorkerGoesOn()
        {
            using (var p = new RunningProgram())
            {
                p.AddUsbDevice();
                p.Sim.Stop();
                p.Click("refreshWaveformBtn");
                p.WaitFor(() => p.MessagesNow().Contains("Failed to refresh waveform!"), "the refresh error");
                p.Settle();
                Assert.True(p.Service.IsRunning);
            }
        }
    }
}
