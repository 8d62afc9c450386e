/*
 * Serves as the main window: the ribbon buttons, check boxes and combos raise the view events of
 * IMainView, and this form is handed to ScopeService as Main along with its child views. Most
 * events carry their payload in the sender argument, such as a bool, a string, a double, a file
 * path or a List<bool>, and always pass EventArgs.Empty. The view is updated back through setters
 * and methods such as InitScope, ChangeTaskStatus and UpdateSaveFramesModel; some of these post to
 * the UI thread with BeginInvoke. The m_status field is shared by both ChangeTaskStatus overloads
 * and decides which start/stop button shows Stop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Concurrent;

using NationalInstruments.VisaNS;
using DevComponents.DotNetBar;
using Newtonsoft.Json;

using EasyScopeX.Properties;

namespace EasyScopeX
{
    public partial class MainForm : Office2007RibbonForm, IMainView
    {
        /// <summary>
        /// Created and started once in the constructor, then closed when the form closes;
        /// CurrentScope is read from it at that point.
        /// </summary>
        private ScopeService m_service;

        /// <summary>
        /// Builds the window, wires the ribbon, then starts the service with this form's views;
        /// Start needs every view set first. Closing the form stops the service and the scope.
        /// </summary>
        public MainForm()
        {
            // The designer controls must exist before the Init methods attach handlers to them, so
            // this call comes first.
            InitializeComponent();
            InitWaveform();
            InitScpCfg();
            InitDevice();
            InitSendCmd();
            InitCapture();
            InitLanguageHelp();
            // Gives ExceptionHandler this form's ShowMsg as its way to display messages.
            ExceptionHandler.RegisterShowMsgMethod(ShowMsg);

            // The proxy wraps the status-bar progress item and label, and it is closed on
            // FormClosing right after the service.
            ProgressBarProxy progress = new ProgressBarProxy(this, itemProgressBar, labelStatus);
            m_service = new ScopeService
            {
                Main = this,
                Progress = progress,
                ScpExplorer = scopeExplorerCtrl1,
                Screen = sdsScreenCtrl1,
                Graph = wGraphCtrl,
                ScpProperty = scopePropertyCtrl1,
                CmdSender = sendCmdCtrl1
            };
            m_service.Start();

            // On closing, the service is closed first, then the progress proxy, then the current
            // scope; the scope step is skipped when no scope is set.
            this.FormClosing += delegate(object sender, FormClosingEventArgs args)
            {
                m_service.Close();
                progress.Close();
                if (m_service.CurrentScope != null)
                {
                    m_service.CurrentScope.Close();
                }
            };
        }

        /// <summary>
        /// Wires the Scope tab; connect, disconnect and remove act on the explorer's selection,
        /// which the service reads itself.
        /// </summary>
        private void InitDevice()
        {
            addDeviceBtn.Click += delegate(object sender, EventArgs args)
            {
                // Every raise in this form checks for null first, so a click with no subscriber
                // does nothing instead of throwing a NullReferenceException.
                if (AddDeviceEventHandler != null)
                {
                    AddDeviceEventHandler(null, EventArgs.Empty);
                }
            };

            connectDeviceBtn.Click += delegate(object sender, EventArgs args)
            {
                if (ConnectDeviceEventHandler != null)
                {
                    ConnectDeviceEventHandler(null, EventArgs.Empty);
                }
            };

            disconnectDeviceBtn.Click += delegate(object sender, EventArgs args)
            {
                if (DisconnectDeviceEventHandler != null)
                {
                    DisconnectDeviceEventHandler(null, EventArgs.Empty);
                }
            };

            removeDeviceBtn.Click += delegate(object sender, EventArgs args)
            {
                if (RemoveDeviceEventHandler != null)
                {
                    RemoveDeviceEventHandler(null, EventArgs.Empty);
                }
            };

            virtualPanelBtn.Click += delegate(object sender, EventArgs args)
            {
                if (OpenVirtualPanelEventHandler != null)
                {
                    OpenVirtualPanelEventHandler(null, EventArgs.Empty);
                }
            };

            scpExplorerBtn.Click += delegate(object sender, EventArgs args)
            {
                // Making the bar visible and turning off AutoHide pins the explorer open rather
                // than leaving it as a collapsed tab.
                scpExplorerBar.Visible = true;
                scpExplorerBar.AutoHide = false;
            };
        }

        /// <summary>
        /// Wires the Send Commands tab: the two encoding items act as a pair, and a preset command
        /// is handed to the command view as text.
        /// </summary>
        private void InitSendCmd()
        {
            sendCmdAsciiEncodeRb.Click += delegate(object sender, EventArgs args)
            {
                // Both states are set by hand so that exactly one encoding stays checked, even
                // when the already checked item is clicked again; the encoding name goes out as
                // the sender.
                sendCmdAsciiEncodeRb.Checked = true;
                sendCmdHexEncodeRb.Checked = false;
                if (SendCmdEncodingChangeEventHandler != null)
                {
                    SendCmdEncodingChangeEventHandler("ASCII", EventArgs.Empty);
                }
            };

            sendCmdHexEncodeRb.Click += delegate(object sender, EventArgs args)
            {
                sendCmdHexEncodeRb.Checked = true;
                sendCmdAsciiEncodeRb.Checked = false;
                if (SendCmdEncodingChangeEventHandler != null)
                {
                    SendCmdEncodingChangeEventHandler("HEX", EventArgs.Empty);
                }
            };

            scpiCmdCB.SelectedIndexChanged += delegate(object sender, EventArgs args)
            {
                // SelectedIndex is -1 when nothing is selected, and the guard stops that from
                // indexing Items; the item's text is passed as the sender.
                if (scpiCmdCB.SelectedIndex >= 0 && SetCmdEventHandler != null)
                {
                    SetCmdEventHandler(scpiCmdCB.Items[scpiCmdCB.SelectedIndex].ToString(), EventArgs.Empty);
                }
            };
        }

        /// <summary>
        /// Wires the Screen Capture tab. The interval items "1/2/5/10 Second" are sent as seconds.
        /// </summary>
        private void InitCapture()
        {
            screenRefreshBtn.Click += delegate(object sender, EventArgs args)
            {
                if (RefreshScreenEventHandler != null)
                {
                    RefreshScreenEventHandler(null, EventArgs.Empty);
                }
            };

            autoCaptureStartStopBtn.Click += delegate(object sender, EventArgs args)
            {
                // Re-enabled by ChangeTaskStatus, as for the waveform's start/stop button.
                autoCaptureStartStopBtn.Enabled = false;
                if (AutoCaptureStartEventHandler != null)
                {
                    AutoCaptureStartEventHandler(null, EventArgs.Empty);
                }
            };

            // These four items are added at runtime, and the parse below depends on their text
            // starting with a number followed by a space.
            captureIntervalCB.Items.AddRange(new object[] { comboItem14, comboItem15, comboItem16, comboItem17 });
            captureIntervalCB.SelectedIndexChanged += delegate(object sender, EventArgs args)
            {
                if (captureIntervalCB.SelectedIndex >= 0 && SetAutoCaptureIntervalEventHandler != null)
                {
                    string text = captureIntervalCB.Items[captureIntervalCB.SelectedIndex].ToString();
                    // The number before the first space is parsed, so "5 Second" splits to "5" and
                    // is sent as 5.0, boxed in the sender; text without a leading number throws
                    // FormatException.
                    SetAutoCaptureIntervalEventHandler(double.Parse(text.Split(' ')[0]), EventArgs.Empty);
                }
            };

            saveCaptureBtn.Click += delegate(object sender, EventArgs args)
            {
                if (SaveScreenEventHandler != null)
                {
                    SaveScreenEventHandler(null, EventArgs.Empty);
                }
            };

            copyCaptureBtn.Click += delegate(object sender, EventArgs args)
            {
                if (CopyScreenEventHandler != null)
                {
                    CopyScreenEventHandler(null, EventArgs.Empty);
                }
            };

            printPreviewCaptureBtn.Click += delegate(object sender, EventArgs args)
            {
                if (PrintPreviewScreenEventHandler != null)
                {
                    PrintPreviewScreenEventHandler(null, EventArgs.Empty);
                }
            };

            printCaptureBtn.Click += delegate(object sender, EventArgs args)
            {
                if (PrintScreenEventHandler != null)
                {
                    PrintScreenEventHandler(null, EventArgs.Empty);
                }
            };
        }

        /// <summary>
        /// Language lists MyResManager.LanguageDict and saves the choice, which MyResManager.Init
        /// applies at the next start. About and Help show plain message boxes.
        /// </summary>
        private void InitLanguageHelp()
        {
            localizeBtn.Click += delegate(object sender, EventArgs args)
            {
                // A new menu is built on each click, with one item per LanguageDict entry that
                // shows the entry's value; only the entry whose key matches the saved CultureInfo
                // is checked.
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (KeyValuePair<string, string> language in MyResManager.LanguageDict)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(language.Value);
                    item.Checked = language.Key == AppSettings<MySetting>.CacheSetting.CultureInfo;
                    item.Click += delegate(object s, EventArgs a)
                    {
                        // Only the saved setting changes here, and the UI text stays as it is
                        // until the next start.
                        AppSettings<MySetting>.CacheSetting.CultureInfo = language.Key;
                        AppSettings<MySetting>.CacheSetting.Save();
                        MessageBox.Show(MyResManager.GetString("MainForm", "The language will change after the program restarts."));
                    };
                    menu.Items.Add(item);
                }
                // The menu opens at the mouse position, since it is not attached to the button.
                menu.Show(Cursor.Position);
            };

            aboutBtn.Click += delegate(object sender, EventArgs args)
            {
                // Product name and version come from the application's assembly attributes.
                MessageBox.Show(Application.ProductName + " " + Application.ProductVersion, aboutBtn.Text);
            };

            helpBtn.Click += delegate(object sender, EventArgs args)
            {
                MessageBox.Show(
                    "Scope: add a scope (USBTMC, VXI-11 or RS232), connect, disconnect or remove it, and open its virtual panel.\n" +
                    "Send Commands: type commands, one per line, and press Enter; replies show as ASCII or HEX.\n" +
                    "Waveform: pick channels and refresh; zoom, pan and cursors on the graph; save, print or clear.\n" +
                    "Screen Capture: capture the scope's screen once or automatically; save, copy or print it.\n" +
                    "Scope Configuration: download the scope's setup to a .lss file or upload one.", helpBtn.Text);
            };
        }

        /// <summary>
        /// Sets the starting state of the Waveform tab and wires its controls. Because handlers are
        /// attached after the initial Checked values are set, those values raise no events.
        /// </summary>
        public void InitWaveform()
        {
            horizontalZoomPanCb.Checked = true;
            verticalZoomPanCb.Checked = true;
            // The Tag holds the last value written by the zoom/pan setters further down, and it
            // must start as a boxed bool, because unboxing a null Tag to bool throws.
            horizontalZoomPanCb.Tag = true;
            verticalZoomPanCb.Tag = true;

            //放大缩小支持
            horizontalZoomPanCb.Click += delegate(object sender, EventArgs args)
            {
                // A single check box drives both zoom and pan for its axis, and its Checked value
                // at click time is sent as the sender of both events.
                bool enable = horizontalZoomPanCb.Checked;
                if (EnableHorizontalZoomChangeEventHandler != null)
                {
                    EnableHorizontalZoomChangeEventHandler(enable, EventArgs.Empty);
                }
                if (EnableHorizontalPanChangeEventHandler != null)
                {
                    EnableHorizontalPanChangeEventHandler(enable, EventArgs.Empty);
                }
            };

            verticalZoomPanCb.Click += delegate(object sender, EventArgs args)
            {
                bool enable = verticalZoomPanCb.Checked;
                if (EnableVerticalZoomChangeEventHandler != null)
                {
                    EnableVerticalZoomChangeEventHandler(enable, EventArgs.Empty);
                }
                if (EnableVerticalPanChangeEventHandler != null)
                {
                    EnableVerticalPanChangeEventHandler(enable, EventArgs.Empty);
                }
            };

            resetZoomPanBtn.Click += delegate(object sender, EventArgs args)
            {
                if (ResetAxisEventHandler != null)
                {
                    ResetAxisEventHandler(null, EventArgs.Empty);
                }
            };

            //光标
            cursorsXCb.CheckedChanged += delegate(object sender, CheckBoxChangeEventArgs args)
            {
                // This uses CheckedChanged rather than Click, so it reports any change in the
                // box's state and not only clicks.
                if (EnableCursorsXEventHandler != null)
                {
                    EnableCursorsXEventHandler(cursorsXCb.Checked, EventArgs.Empty);
                }
            };

            cursorsYCb.CheckedChanged += delegate(object sender, CheckBoxChangeEventArgs args)
            {
                if (EnableCursorsYEventHandler != null)
                {
                    EnableCursorsYEventHandler(cursorsYCb.Checked, EventArgs.Empty);
                }
            };

            resetCursorsBtn.Click += delegate(object sender, EventArgs args)
            {
                if (ResetCursorsEventHandler != null)
                {
                    ResetCursorsEventHandler(null, EventArgs.Empty);
                }
            };

            cursorsChannelCB.SelectedIndexChanged += delegate(object sender, EventArgs args)
            {
                if (cursorsChannelCB.SelectedIndex >= 0)
                {
                    if (SelectedCursorsChannelChangeEventHandler != null)
                    {
                        // The index is cast straight to ScpCh, so the item order that InitScope
                        // builds (CH1, CH2, ...) has to match ScpCh's numeric order.
                        SelectedCursorsChannelChangeEventHandler((ScpCh)cursorsChannelCB.SelectedIndex, EventArgs.Empty);
                    }
                }
            };

            //测量table
            showMeasureCb.Checked = false;
            // The measurement table and its splitter start hidden, matching the unchecked box.
            showTracePropertiesCb.Checked = false;
            waveMeasSplitter.Visible = false;
            waveformMeasPanel.Visible = false;

            showMeasureCb.CheckedChanged += delegate(object sender, CheckBoxChangeEventArgs args)
            {
                waveMeasSplitter.Visible = showMeasureCb.Checked;
                waveformMeasPanel.Visible = showMeasureCb.Checked;
                // The panel height is recalculated from the measure view on every toggle,
                // including when the panel is hidden.
                waveformMeasPanel.Height = measureViewCtrl1.GetMaxHeight();
            };

            showTracePropertiesCb.CheckedChanged += delegate(object sender, CheckBoxChangeEventArgs args)
            {
                // The properties bar collapses to auto-hide whenever the box is unchecked.
                waveformPropertiesBar.AutoHide = !showTracePropertiesCb.Checked;
            };

            //刷新数据
            refreshWaveformBtn.Click += delegate(object sender, EventArgs args)
            {
                if (RefreshWaveformEventHandler != null)
                {
                    RefreshWaveformEventHandler(null, EventArgs.Empty);
                }
            };

            // Only CH1 is selected at start, and listeners first hear the selection on the next
            // change.
            refreshWaveformCh1Cb.Checked = true;
            refreshWaveformCh2Cb.Checked = false;
            refreshWaveformCh3Cb.Checked = false;
            refreshWaveformCh4Cb.Checked = false;

            refreshWaveformCh1Cb.CheckedChanged += delegate(object sender, CheckBoxChangeEventArgs args)
            {
                if (SelectRefreshChannelEventHandler != null)
                {
                    // Each channel box sends all four states in CH1..CH4 order, so with CH1 and
                    // CH3 checked the list is {true, false, true, false}; boxes disabled by
                    // InitScope still report their Checked value.
                    SelectRefreshChannelEventHandler(new List<bool>() { refreshWaveformCh1Cb.Checked, refreshWaveformCh2Cb.Checked, refreshWaveformCh3Cb.Checked, refreshWaveformCh4Cb.Checked }, EventArgs.Empty);
                }
            };

            refreshWaveformCh2Cb.CheckedChanged += delegate(object sender, CheckBoxChangeEventArgs args)
            {
                if (SelectRefreshChannelEventHandler != null)
                {
                    SelectRefreshChannelEventHandler(new List<bool>() { refreshWaveformCh1Cb.Checked, refreshWaveformCh2Cb.Checked, refreshWaveformCh3Cb.Checked, refreshWaveformCh4Cb.Checked }, EventArgs.Empty);
                }
            };

            refreshWaveformCh3Cb.CheckedChanged += delegate(object sender, CheckBoxChangeEventArgs args)
            {
                if (SelectRefreshChannelEventHandler != null)
                {
                    SelectRefreshChannelEventHandler(new List<bool>() { refreshWaveformCh1Cb.Checked, refreshWaveformCh2Cb.Checked, refreshWaveformCh3Cb.Checked, refreshWaveformCh4Cb.Checked }, EventArgs.Empty);
                }
            };

            refreshWaveformCh4Cb.CheckedChanged += delegate(object sender, CheckBoxChangeEventArgs args)
            {
                if (SelectRefreshChannelEventHandler != null)
                {
                    SelectRefreshChannelEventHandler(new List<bool>() { refreshWaveformCh1Cb.Checked, refreshWaveformCh2Cb.Checked, refreshWaveformCh3Cb.Checked, refreshWaveformCh4Cb.Checked }, EventArgs.Empty);
                }
            };

            // The interval picker and its label are hidden, so this tab offers no control for the
            // auto-refresh interval.
            autoRefreshWaveformIntervalCB.Visible = false;
            waveformTimeIntervalLb.Visible = false;
            autoRefreshWaveformStartStopBtn.Click += delegate(object sender, EventArgs args)
            {
                // The click only asks for a start or a stop, and the button stays locked until a
                // status comes back; either branch of ChangeTaskStatus enables it again.
                autoRefreshWaveformStartStopBtn.Enabled = false;

                if (AutoRefreshWaveformStartEventHandler != null)
                {
                    AutoRefreshWaveformStartEventHandler(null, EventArgs.Empty);
                }
            };

            saveWaveformBtn.Click += delegate(object sender, EventArgs args)
            {
                if (SaveWaveformEventHandler != null)
                {
                    SaveWaveformEventHandler(null, EventArgs.Empty);
                }
            };

            saveFramesBtn.Click += delegate(object sender, EventArgs args)
            {
                if (SaveFramesEventHandler != null)
                {
                    SaveFramesEventHandler(null, EventArgs.Empty);
                }
            };

            printWaveformBtn.Click += delegate(object sender, EventArgs args)
            {
                if (PrintWaveformEventHandler != null)
                {
                    PrintWaveformEventHandler(null, EventArgs.Empty);
                }
            };

            printPreviewWaveformBtn.Click += delegate(object sender, EventArgs args)
            {
                if (PrintPreviewWaveformEventHandler != null)
                {
                    PrintPreviewWaveformEventHandler(null, EventArgs.Empty);
                }
            };

            clearWaveformBtn.Click += delegate(object sender, EventArgs args)
            {
                if (ClearWaveformEventHandler != null)
                {
                    ClearWaveformEventHandler(null, EventArgs.Empty);
                }
                // The measurement view is cleared here whether or not anyone listens to the clear
                // event.
                measureViewCtrl1.Clear();
            };
        }

        /// <summary>
        /// Wires the Scope Configuration tab, which keeps a list of .lss files: rows are added by
        /// file or by folder, one row can be uploaded, and the scope's setup can be downloaded to a
        /// file the user chooses.
        /// </summary>
        private void InitScpCfg()
        {
            uploadCfgBtn.Click += delegate(object sender, EventArgs args)
            {
                string filePath = null;
                // Nothing is raised when the list is empty. Otherwise the focused row is used, or
                // the first row if no row has focus, and its path comes from the Tag that
                // AddScpCfgFileToListView set.
                if (scpCfgListView.Items.Count > 0)
                {
                    if (scpCfgListView.FocusedItem != null)
                    {
                        filePath = scpCfgListView.FocusedItem.Tag as string;
                    }
                    else
                    {
                        filePath = scpCfgListView.Items[0].Tag as string;
                    }

                    if (UploadScopeConfigurationEventHandler != null)
                    {
                        UploadScopeConfigurationEventHandler(filePath, EventArgs.Empty);
                    }
                }
            };

            downloadCfgBtn.Click += delegate(object sender, EventArgs args)
            {
                //save settings
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "setup files (*.lss)|*.lss";
                saveFileDialog.RestoreDirectory = true;
                // Only the chosen path is passed to the listeners, as the sender; when the dialog
                // is cancelled nothing is raised.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (DownLoadScopeConfigurationEventHandler != null)
                    {
                        DownLoadScopeConfigurationEventHandler(saveFileDialog.FileName, EventArgs.Empty);
                    }
                }
            };

            browseCfgFileBtn.Click += delegate(object sender, EventArgs args)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "setup files (*.lss)|*.lss";
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    AddScpCfgFileToListView(openFileDialog.FileName);
                }
                // ShowCfgTab runs even when the dialog was cancelled.
                ShowCfgTab();
            };

            browseCfgFolderBtn.Click += delegate(object sender, EventArgs args)
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                dlg.Description = "Please select the path";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string dirPath = dlg.SelectedPath;
                    // Only the chosen folder is searched, not its subfolders. Rows are added with
                    // no duplicate check, so picking the same file or folder twice adds repeated
                    // rows.
                    string[] filePaths = Directory.GetFiles(dirPath, "*.lss", SearchOption.TopDirectoryOnly);
                    foreach (string filePath in filePaths)
                    {
                        AddScpCfgFileToListView(filePath);
                    }
                }
                ShowCfgTab();
            };
            
            clearCfgListBtn.Click += delegate(object sender, EventArgs args)
            {
                // Clearing empties the list only; the files themselves are left alone.
                if (scpCfgListView.Items.Count > 0)
                {
                    scpCfgListView.Items.Clear();
                }
            };
            
        }
        /// <summary>
        /// Adds one row for an existing file: the file name, its last write time as "yyyy-MM-dd
        /// HH:mm:ss", and its folder, with the full path kept in Tag for upload. A missing path is
        /// skipped without a message, and an error reading the file info is shown in a message box.
        /// This touches the list view directly, so it needs the UI thread.
        /// </summary>
        private void AddScpCfgFileToListView(string filePath)
        {
            try
            {
                if (System.IO.File.Exists(filePath))
                {
                    System.IO.FileInfo info = new System.IO.FileInfo(filePath);
                    ListViewItem item = new ListViewItem(info.Name);
                    item.Tag = filePath;
                    item.SubItems.Add(info.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    item.SubItems.Add(info.DirectoryName);
                    scpCfgListView.Items.Add(item);

                    // Update repaints the list's invalid area right away instead of waiting for
                    // the next paint cycle.
                    scpCfgListView.Update();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Zoom and pan share one check box per axis, and Tag keeps the value last written by
        /// either setter for that axis. The box is checked if the new or the previous value is
        /// true: after Zoom=false and then Pan=true it stays checked, and only two false writes in
        /// a row (Zoom=false, then Pan=false) uncheck it. User clicks change Checked but not Tag.
        /// </summary>
        public bool EnableHorizontalZoom
        {
            set
            {
                horizontalZoomPanCb.Checked = value || (bool)horizontalZoomPanCb.Tag;
                horizontalZoomPanCb.Tag = value;
            }
        }
        public bool EnableHorizontalPan
        {
            set
            {
                horizontalZoomPanCb.Checked = value || (bool)horizontalZoomPanCb.Tag;
                horizontalZoomPanCb.Tag = value;
            }
        }
        /// <summary>
        /// Follows the same Tag rule as the horizontal pair, applied to the vertical check box.
        /// </summary>
        public bool EnableVerticalZoom
        {
            set
            {
                verticalZoomPanCb.Checked = value || (bool)verticalZoomPanCb.Tag;
                verticalZoomPanCb.Tag = value;
            }
        }
        public bool EnableVerticalPan
        {
            set
            {
                verticalZoomPanCb.Checked = value || (bool)verticalZoomPanCb.Tag;
                verticalZoomPanCb.Tag = value;
            }
        }
        /// <summary>
        /// Unlike the zoom/pan setters, this sets the box directly with no Tag bookkeeping.
        /// </summary>
        public bool EnableCursorX
        {
            set
            {
                this.cursorsXCb.Checked = value;
            }
        }
        public bool EnableCursorY
        {
            set
            {
                this.cursorsYCb.Checked = value;
            }
        }
        public ScpCh SelectedCursorsCh
        {
            set
            {
                // The value is cast to an index, so it must point to one of the items that
                // InitScope added: two items or four.
                this.cursorsChannelCB.SelectedIndex = (int)value;
            }
        }
        //事件
        public event EventHandler RefreshWaveformEventHandler;
        /// <summary>
        /// The sender is a new List&lt;bool&gt; with four entries, CH1 first.
        /// </summary>
        public event EventHandler SelectRefreshChannelEventHandler;
        public event EventHandler AutoRefreshWaveformStartEventHandler;
        public event EventHandler SetAutoRefreshWaveformIntervalEventHandler;
        public event EventHandler SaveWaveformEventHandler;
        public event EventHandler SaveFramesEventHandler;
        public event EventHandler PrintWaveformEventHandler;
        public event EventHandler PrintPreviewWaveformEventHandler;
        public event EventHandler ClearWaveformEventHandler;

        /// <summary>
        /// For these four zoom and pan events the sender is the boxed Checked value; each pair is
        /// raised together from one axis box.
        /// </summary>
        public event EventHandler EnableHorizontalZoomChangeEventHandler;
        public event EventHandler EnableHorizontalPanChangeEventHandler;
        public event EventHandler EnableVerticalZoomChangeEventHandler;
        public event EventHandler EnableVerticalPanChangeEventHandler;
        public event EventHandler ResetAxisEventHandler;
        public event EventHandler EnableCursorsXEventHandler;
        public event EventHandler EnableCursorsYEventHandler;
        public event EventHandler ResetCursorsEventHandler;
        /// <summary>
        /// The sender is the channel picked in the cursors combo, as ScpCh.
        /// </summary>
        public event EventHandler SelectedCursorsChannelChangeEventHandler;

        public event EventHandler AddDeviceEventHandler;
        public event EventHandler ConnectDeviceEventHandler;
        public event EventHandler RemoveDeviceEventHandler;
        public event EventHandler DisconnectDeviceEventHandler;
        public event EventHandler OpenVirtualPanelEventHandler;

        /// <summary>
        /// The sender is the text of the preset command chosen in the combo.
        /// </summary>
        public event EventHandler SetCmdEventHandler;
        /// <summary>
        /// The sender is the string "ASCII" or "HEX".
        /// </summary>
        public event EventHandler SendCmdEncodingChangeEventHandler;

        public event EventHandler RefreshScreenEventHandler;
        public event EventHandler AutoCaptureStartEventHandler;
        /// <summary>
        /// The sender is the capture interval in seconds, as a double.
        /// </summary>
        public event EventHandler SetAutoCaptureIntervalEventHandler;
        public event EventHandler SaveScreenEventHandler;
        public event EventHandler CopyScreenEventHandler;
        public event EventHandler PrintPreviewScreenEventHandler;
        public event EventHandler PrintScreenEventHandler;

        /// <summary>
        /// The sender is the path stored in the chosen row's Tag, or null if that Tag is not a
        /// string.
        /// </summary>
        public event EventHandler UploadScopeConfigurationEventHandler;
        public event EventHandler DownLoadScopeConfigurationEventHandler;

        /// <summary>
        /// Resets the view for a newly set up scope. The status goes back to None, so both
        /// start/stop buttons show Start and are enabled. The cursor channel list is rebuilt for
        /// the channel count, and any chNum other than 4 gets the two-channel layout. Controls are
        /// touched directly here, so the method must be called on the UI thread.
        /// </summary>
        public void InitScope(ScpType scpType, int chNum)
        {
            m_status = ScpTaskStatus.None;
            ChangeTaskStatus();
            
            cursorsChannelCB.Enabled = false;
            cursorsChannelCB.Items.Clear();
            if (chNum == 4)
            {
                refreshWaveformCh3Cb.Enabled = true;
                refreshWaveformCh4Cb.Enabled = true;
                cursorsChannelCB.Items.AddRange(new string[] { "CH1", "CH2", "CH3", "CH4" });
            }
            else
            {
                // CH3 and CH4 are disabled but keep their Checked state, so a previously checked
                // CH3 still shows as true in the refresh list.
                refreshWaveformCh3Cb.Enabled = false;
                refreshWaveformCh4Cb.Enabled = false;
                cursorsChannelCB.Items.AddRange(new string[] { "CH1", "CH2" });
            }
            // The selection goes back to CH1 after every rebuild, because Items.Clear drops the
            // old selection.
            cursorsChannelCB.SelectedIndex = 0;
            cursorsChannelCB.Enabled = true;
            
            measureViewCtrl1.Clear();
        }

        public void UpdateWaveformMeasure(ScopeMeasViewModel model)
        {
            // A null model is ignored. The call is not marshalled, so it must come from the UI
            // thread.
            if (model == null) return;
            measureViewCtrl1.UpdateMeasModel(model);
        }

        /// <summary>
        /// Posts to the UI thread. With no form on the model, it shows a modal SaveFramesForm whose
        /// save request is raised as SaveFramesEventHandler with the model as sender; the ribbon
        /// button raises the same event with a null sender. When the model already holds a form,
        /// that form is closed instead.
        /// </summary>
        public void UpdateSaveFramesModel(SaveWaveformFramesModel model)
        {
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                if (model.SaveFramesForm == null)
                {
                    SaveFramesForm form = new SaveFramesForm(model);

                    form.SaveFramesEventHandler += delegate(object sender, EventArgs args)
                        {
                            if (SaveFramesEventHandler != null)
                            {
                                SaveFramesEventHandler(model, EventArgs.Empty);
                            }
                        };

                    // ShowDialog runs a nested message loop, so later BeginInvoke callbacks,
                    // including the one that closes this form, still run while it is open; the
                    // form is disposed once the dialog returns.
                    form.ShowDialog();
                    form.Dispose();
                }
                else
                {
                    model.SaveFramesForm.Close();
                }
            }));
        }

        public void UpdateScpConfiguration(string filePath)
        {
            // BeginInvoke lets a worker thread report a saved setup file, and the row appears
            // later on the UI thread.
            this.BeginInvoke(new MethodInvoker(() => AddScpCfgFileToListView(filePath)));
        }

        /// <summary>
        /// Both buttons are always enabled again here, and each shows Stop only when its own task
        /// is the current status. For example, AutoCapture gives the capture button Stop and the
        /// waveform button Start, while None gives Start on both. Tooltips come from MyResManager
        /// under the "MainForm" section.
        /// </summary>
        private void ChangeTaskStatus()
        {
            if (m_status == ScpTaskStatus.AutoCapture)
            {
                autoCaptureStartStopBtn.Enabled = true;
                autoCaptureStartStopBtn.Image = Resources.Stop;
                autoCaptureStartStopBtn.Tooltip = MyResManager.GetString("MainForm", "Stop");
            }
            else
            {
                autoCaptureStartStopBtn.Enabled = true;
                autoCaptureStartStopBtn.Image = Resources.Start;
                autoCaptureStartStopBtn.Tooltip = MyResManager.GetString("MainForm", "Start");
            }

            if (m_status == ScpTaskStatus.AutoRefreshWaveform)
            {
                autoRefreshWaveformStartStopBtn.Enabled = true;
                autoRefreshWaveformStartStopBtn.Image = Resources.Stop;
                autoRefreshWaveformStartStopBtn.Tooltip = MyResManager.GetString("MainForm", "Stop");
            }
            else
            {
                autoRefreshWaveformStartStopBtn.Enabled = true;
                autoRefreshWaveformStartStopBtn.Image = Resources.Start;
                autoRefreshWaveformStartStopBtn.Tooltip = MyResManager.GetString("MainForm", "Start");
            }
        }

        public void ChangeTaskStatus(ScpTaskStatus status)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // m_status is written inside the posted delegate, so it is read and written only
                // on the UI thread.
                m_status = status;
                ChangeTaskStatus();
                }));
        }
        /// <summary>
        /// The ribbon tab and the main tab page are switched together so they match. This runs
        /// without Invoke, so it needs the UI thread.
        /// </summary>
        public void ShowSendCmdTab()
        {
            mainRibbon.SelectedRibbonTabItem = sendCmdRibbonTabItem;
            mainTab.SelectedTab = sendCmdTabPage;
        }
    }
}
