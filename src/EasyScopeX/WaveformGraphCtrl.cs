/*
 * Wraps a CWGraph ActiveX chart as a four-channel waveform view that turns plot-area mouse and
 * wheel input into zoom, pan and cursor drags, and offers image, print and axis-range commands.
 * Each channel is a WaveChGraphModel bound to its own plot and Y axis, and four CursorLineModel
 * lines sit on extra plots. A drag mode is chosen on mouse down from what lies near the pointer,
 * drives every mouse move, and is cleared on mouse up, which also replots the data for the new X
 * range. All X-range changes pass through shared helpers that clamp the span, retune tick labels
 * and move the cursors along with the axis. Property setters raise change events; the control
 * subscribes to its own cursor-enable events, so setting a property is what actually shows the
 * cursor lines and the floating cursor panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using AxCWUIControlsLib;
using CWUIControlsLib;

namespace EasyScopeX
{

    public partial class WaveformGraphCtrl : UserControl,IWaveformGraph
    {

       

        /// <summary>
        /// Builds the child controls, the channel and cursor models and the default interaction
        /// flags, then wires the menu and cursor events. The order matters: InitializeComponent
        /// must create WGraph before InitGraph reads its axes and plots.
        /// </summary>
        public WaveformGraphCtrl()
        {
            InitializeComponent();

            // Set before InitGraph so the channel count is known before the first menu build; two
            // channels means the CH3 and CH4 menu entries stay hidden.
            m_chNum = 2;
            InitGraph();

            // The flags are written to the backing fields, not the properties, so no change events
            // fire during construction.
            m_bShowContextMenu = true;
            m_bEnableCursorX = false;
            m_bEnableCursorY = false;
            m_bEnableHPan = true;
            m_bEnableVPan = true;
            m_bEnableHZoom = true;
            m_bEnableVZoom = true;

            // The menu is rebuilt on every opening, so its checked and enabled states always match
            // the current fields.
            this.contextMenuStrip1.Opening += ContextMenuStrip1OnOpening;

            // The control listens to its own events, so setting EnableCursorX or EnableCursorY is
            // what actually turns the cursor lines on or off and shows the panel.
            this.EnableCursorsXChangeEventHandler += OnEnableCursorsXChangeEventHandler;
            this.EnableCursorsYChangeEventHandler += OnEnableCursorsYChangeEventHandler;

            // Runs last because the floating control's actions use the cursor and channel models
            // created in InitGraph.
            InitCursorsFloatCtrl();
        }

        /// <summary>
        /// Connects the floating cursor control to this graph so that toggles, locks and typed
        /// cursor values from the panel go through the same properties and models that mouse drags
        /// use.
        /// </summary>
        private void InitCursorsFloatCtrl()
        {
            cursorsFloatCtrl1.RegisterEvent(this);

            cursorsFloatCtrl1.EnableCursorsXAction += (b) => { this.EnableCursorX = b; };
            cursorsFloatCtrl1.EnableCursorsYAction += (b) => { this.EnableCursorY = b; };
            cursorsFloatCtrl1.LockCursorsXAction += (b) => { this.IsLockCursorX = b; };
            cursorsFloatCtrl1.LockCursorsYAction += (b) => { this.IsLockCursorY = b; };
            // Typed X cursor values go straight to the cursor line, and listeners are then told
            // the cursor readout changed.
            cursorsFloatCtrl1.SetCursorsX1ValueAction += (d) => { m_cursorX1.SetPos(d);RaiseCursorsPosChangeEvent(); };
            cursorsFloatCtrl1.SetCursorsX2ValueAction += (d) => { m_cursorX2.SetPos(d);RaiseCursorsPosChangeEvent(); };
            // Typed Y values are first passed through the selected channel model's GetPos before
            // being placed on the Y cursor line, so they depend on which channel SelectedCursorsCh
            // names; the cast requires that channel's integer value to index m_chWaveList.
            cursorsFloatCtrl1.SetCursorsY1ValueAction += (d) => { m_cursorY1.SetPos(m_chWaveList[(int)SelectedCursorsCh].GetPos(d));RaiseCursorsPosChangeEvent(); };
            cursorsFloatCtrl1.SetCursorsY2ValueAction += (d) => { m_cursorY2.SetPos(m_chWaveList[(int)SelectedCursorsCh].GetPos(d));RaiseCursorsPosChangeEvent(); };
            // The floating control reports a screen point; it is made client-relative here, and
            // SetCursorsFloatCtrlLocation then keeps the panel inside the control.
            cursorsFloatCtrl1.SetLocation += (point) => {this.SetCursorsFloatCtrlLocation(this.PointToClient(point)); };
            // The panel starts hidden and only appears once a cursor axis is enabled.
            cursorsPanel.Visible = false;
        }

        /// <summary>
        /// Sets up the CWGraph objects the rest of the class depends on. Axis 1 is the shared X
        /// axis and axis 2 is the Y axis that all mouse and range math reads. Plots 1-4 with axes
        /// 3-6 are the four channels, four new plots become the cursor lines, and annotation 1
        /// serves as the zoom rectangle.
        /// </summary>
        private void InitGraph()
        {
            // Sixteen horizontal divisions is the default until InitScope supplies the scope's own
            // count.
            m_hdivNum = 16;
            this.WGraph.Axes.Item(1).FormatString = ".##k\"\"";
            this.WGraph.Axes.Item(1).Ticks.MajorDivisions = 16;
            // The default range of -0.008 to 0.008 over 16 divisions gives 0.001 per division, the
            // same width ChangeXAxisRange later restores through its default label branch.
            this.WGraph.Axes.Item(1).SetMinMax(-0.008, 0.008);
            this.WGraph.Axes.Item(1).Labels.Width = 5;
            // All mouse handling goes through the plot-area events, whose xPos and yPos are in
            // axis units, not pixels.
            this.WGraph.TrackMode = CWGraphTrackModes.cwGTrackDragCursor;

            this.WGraph.PlotAreaMouseMove += WGraphOnPlotAreaMouseMove;
            this.WGraph.PlotAreaMouseDown += WGraphOnPlotAreaMouseDown;
            this.WGraph.PlotAreaMouseUp += WGraphOnPlotAreaMouseUp;

            // The wheel is handled on the UserControl, and the action it takes depends on
            // m_mouseOverStatus, which the plot-area mouse-move handler keeps current.
            this.MouseWheel += OnMouseWheel;

            m_chWaveList = new List<WaveChGraphModel>();

            // List order CH1..CH4 matters: the rest of the class indexes this list by (int)ScpCh
            // and by fixed positions 0-3.
            m_chWaveList.Add(new WaveChGraphModel(ScpCh.CH1, this.WGraph.Plots.Item(1), this.WGraph.Axes.Item(3)));
            m_chWaveList.Add(new WaveChGraphModel(ScpCh.CH2, this.WGraph.Plots.Item(2), this.WGraph.Axes.Item(4)));
            m_chWaveList.Add(new WaveChGraphModel(ScpCh.CH3, this.WGraph.Plots.Item(3), this.WGraph.Axes.Item(5)));
            m_chWaveList.Add(new WaveChGraphModel(ScpCh.CH4, this.WGraph.Plots.Item(4), this.WGraph.Axes.Item(6)));

            // Each cursor line gets its own plot added after the four channel plots, so channel
            // plot numbers stay fixed at 1-4.
            m_cursorX1 = new CursorLineModel(CursorLineType.X1, this.WGraph.Plots.Add());
            m_cursorX2 = new CursorLineModel(CursorLineType.X2, this.WGraph.Plots.Add());
            m_cursorY1 = new CursorLineModel(CursorLineType.Y1, this.WGraph.Plots.Add());
            m_cursorY2 = new CursorLineModel(CursorLineType.Y2, this.WGraph.Plots.Add());

            // The annotation is reused for every rubber-band zoom; only its coordinates and
            // visibility change.
            m_zoomRect = WGraph.Annotations.Item(1);

        }

        /// <summary>
        /// Rebuilds the whole context menu on every opening from the current state, then lets
        /// subscribers extend it. Opening is cancelled by default and allowed only once the menu
        /// has been built, so a disabled menu or an unexpected sender never shows an empty strip.
        /// </summary>
        private void ContextMenuStrip1OnOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelled first so that every early exit, including IsShowContextMenu being false,
            // suppresses the menu.
            e.Cancel = true;
            ContextMenuStrip menuStrip = sender as ContextMenuStrip;
            if (menuStrip != null)
            {
                // Old items are dropped because all items and their closures are created again on
                // each opening.
                menuStrip.Items.Clear();

                if (IsShowContextMenu)
                {
                    ToolStripMenuItem tt = new ToolStripMenuItem();
                    ToolStripMenuItem stt = new ToolStripMenuItem();
                    tt.Text = MyResManager.GetString("WaveformGraph", "Copy");
                                                     
                    tt.Click += (o, args) =>
                    {
                        CopyImage();
                    };
                    menuStrip.Items.Add(tt);

                    tt = new ToolStripMenuItem();
                    tt.Text = MyResManager.GetString("WaveformGraph", "Save as");//另存为
                    tt.Click += (o, args) =>
                    {
                        SaveImageAs();
                    };
                    menuStrip.Items.Add(tt);

                    menuStrip.Items.Add(new ToolStripSeparator());

                    tt = new ToolStripMenuItem();
                    tt.Text = MyResManager.GetString("WaveformGraph", "Style");//样式
                    tt.Click += (o, args) =>
                    {
                        // After the style dialog returns OK, the styles are reapplied from the
                        // stored settings, and each enabled channel's properties are reported so
                        // property views can refresh.
                        WaveformStyleForm form = new WaveformStyleForm();
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            SetWaveformStyle();

                            foreach (WaveChGraphModel model in m_chWaveList)
                            {
                                if (model.Enable)
                                {
                                    if (UpdateWaveformPropertiesEventHandler != null)
                                    {
                                        UpdateWaveformPropertiesEventHandler(model.GetPropertieModel(), null);
                                    }
                                }
                            }
                        }
                    };
                    menuStrip.Items.Add(tt);

                    menuStrip.Items.Add(new ToolStripSeparator());
                    tt = new ToolStripMenuItem();
                    tt.Text = MyResManager.GetString("WaveformGraph", "Cursors");
                    // The parent item shows as checked only when both X and Y cursors are on.
                    tt.Checked = (m_bEnableCursorX && m_bEnableCursorY);
                    tt.Click += (o, args) =>
                    {
                        // One click turns both on unless both were already on. For example, with X
                        // on and Y off, b is true and both become enabled; with both on, both are
                        // turned off.
                        bool b = !m_bEnableCursorX || !m_bEnableCursorY;
                        EnableCursorX = b;
                        EnableCursorY = b;
                        // The menu is closed explicitly because a click on a parent item that has
                        // a submenu would otherwise leave the menu open.
                        menuStrip.Close();
                    };
                    menuStrip.Items.Add(tt);



                    // The channel chosen here sets whose data the cursor readout is taken from;
                    // see GetCursorModel.
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH1");//通道1
                    stt.Checked = (m_cursorChType == ScpCh.CH1);
                    stt.Click += (o, args) =>
                    {
                        SelectedCursorsCh = ScpCh.CH1;
                    };
                    tt.DropDown.Items.Add(stt);

                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH2");//通道2
                    stt.Checked = (m_cursorChType == ScpCh.CH2);
                    stt.Click += (o, args) =>
                    {
                        SelectedCursorsCh = ScpCh.CH2;
                    };
                    tt.DropDown.Items.Add(stt);

                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH3");//通道3
                    // CH3 and CH4 entries exist in every build but are visible only when InitScope
                    // reported more than two channels.
                    stt.Visible = (m_chNum > 2);
                    stt.Checked = (m_cursorChType == ScpCh.CH3);
                    stt.Click += (o, args) =>
                    {
                        SelectedCursorsCh = ScpCh.CH3;
                    };
                    tt.DropDown.Items.Add(stt);

                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH4");//通道4
                    stt.Visible = (m_chNum > 2);
                    stt.Checked = (m_cursorChType == ScpCh.CH4);
                    stt.Click += (o, args) =>
                    {
                        SelectedCursorsCh = ScpCh.CH4;
                    };
                    tt.DropDown.Items.Add(stt);

                    tt.DropDown.Items.Add(new ToolStripSeparator());

                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "Cursors X");//X轴游标
                    stt.Checked = m_bEnableCursorX;
                    stt.Click += (o, args) =>
                    {
                        EnableCursorX = !m_bEnableCursorX;
                    };
                    tt.DropDown.Items.Add(stt);

                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "Cursors Y");//Y轴游标
                    stt.Checked = m_bEnableCursorY;
                    stt.Click += (o, args) =>
                    {
                        EnableCursorY = !m_bEnableCursorY;
                    };
                    tt.DropDown.Items.Add(stt);


                    tt.DropDown.Items.Add(new ToolStripSeparator());
                    stt = new ToolStripMenuItem();
                    // Resets all four cursor lines to their initial positions, whether or not they
                    // are enabled.
                    stt.Text = MyResManager.GetString("WaveformGraph", "Reset");//重置游标
                    stt.Click += (o, args) =>
                    {
                        ResetCursors();
                    };
                    tt.DropDown.Items.Add(stt);

                    tt = new ToolStripMenuItem();
                    tt.Text = MyResManager.GetString("WaveformGraph", "Visible");//可视
                    // Checked if any channel is visible. A click hides every channel when at least
                    // one is shown, and shows all four when none is.
                    tt.Checked = (Ch1Visible || Ch2Visible || Ch3Visible || Ch4Visible);
                    tt.Click += (o, args) =>
                    {
                        bool b = (Ch1Visible || Ch2Visible || Ch3Visible || Ch4Visible);
                        Ch1Visible = !b;
                        Ch2Visible = !b;
                        Ch3Visible = !b;
                        Ch4Visible = !b;
                        menuStrip.Close();
                    };
                    menuStrip.Items.Add(tt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH1");//通道1
                    // A channel's entry is greyed out until its model is enabled, so channels
                    // without data cannot be toggled here.
                    stt.Enabled = m_ch1WaveGraph.Enable;
                    stt.Checked = Ch1Visible;
                    stt.Click += (o, args) =>
                    {
                        Ch1Visible = !Ch1Visible;
                    };
                    tt.DropDown.Items.Add(stt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH2");//通道2
                    stt.Enabled = m_ch2WaveGraph.Enable;
                    stt.Checked = Ch2Visible;
                    stt.Click += (o, args) =>
                    {
                        Ch2Visible = !Ch2Visible;
                    };
                    tt.DropDown.Items.Add(stt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH3");//通道3
                    stt.Visible = (m_chNum > 2);
                    stt.Enabled = m_ch3WaveGraph.Enable;
                    stt.Checked = Ch3Visible;
                    stt.Click += (o, args) =>
                    {
                        Ch3Visible = !Ch3Visible;
                    };
                    tt.DropDown.Items.Add(stt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH4");//通道4
                    stt.Visible = (m_chNum > 2);
                    stt.Enabled = m_ch4WaveGraph.Enable;
                    stt.Checked = Ch4Visible;
                    stt.Click += (o, args) =>
                    {
                        Ch4Visible = !Ch4Visible;
                    };
                    tt.DropDown.Items.Add(stt);

                    tt = new ToolStripMenuItem();
                    // The fixed-Y-axis toggles only flip each channel model's flag and raise the
                    // matching event; this class does nothing else with the flag.
                    tt.Text = MyResManager.GetString("WaveformGraph", "Fixed YAxis");//固定幅度
                    menuStrip.Items.Add(tt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH1");//通道1
                    stt.Enabled = m_ch1WaveGraph.Enable;
                    stt.Checked = Ch1FixedYAxis;
                    stt.Click += (o, args) =>
                    {
                        Ch1FixedYAxis = !Ch1FixedYAxis;
                    };
                    tt.DropDown.Items.Add(stt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH2");//通道2
                    stt.Enabled = m_ch2WaveGraph.Enable;
                    stt.Checked = Ch2FixedYAxis;
                    stt.Click += (o, args) =>
                    {
                        Ch2FixedYAxis = !Ch2FixedYAxis;
                    };
                    tt.DropDown.Items.Add(stt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH3");//通道3
                    stt.Visible = (m_chNum > 2);
                    stt.Enabled = m_ch3WaveGraph.Enable;
                    stt.Checked = Ch3FixedYAxis;
                    stt.Click += (o, args) =>
                    {
                        Ch3FixedYAxis = !Ch3FixedYAxis;
                    };
                    tt.DropDown.Items.Add(stt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "CH4");//通道4
                    stt.Visible = (m_chNum > 2);
                    stt.Enabled = m_ch4WaveGraph.Enable;
                    stt.Checked = Ch4FixedYAxis;
                    stt.Click += (o, args) =>
                    {
                        Ch4FixedYAxis = !Ch4FixedYAxis;
                    };
                    tt.DropDown.Items.Add(stt);

                    menuStrip.Items.Add(new ToolStripSeparator());
                    tt = new ToolStripMenuItem();
                    tt.Text = MyResManager.GetString("WaveformGraph", "Horizontal Zoom/Pan");//水平放缩/拖动
                    tt.Checked = (m_bEnableHZoom && m_bEnableHPan);
                    tt.Click += (o, args) =>
                    {
                        // Same rule as the Cursors item: the click enables both horizontal zoom
                        // and pan unless both were already on, in which case both are turned off.
                        bool b = !m_bEnableHZoom || !m_bEnableHPan;
                        EnableHorizontalZoom = b;
                        EnableHorizontalPan = b;
                        menuStrip.Close();
                    };
                    menuStrip.Items.Add(tt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "Zoom");//水平方向放缩
                    stt.Checked = m_bEnableHZoom;
                    stt.Click += (o, args) =>
                    {
                        EnableHorizontalZoom = !m_bEnableHZoom;
                    };
                    tt.DropDown.Items.Add(stt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "Pan");//水平方向移动
                    stt.Checked = m_bEnableHPan;
                    stt.Click += (o, args) =>
                    {
                        EnableHorizontalPan = !m_bEnableHPan;
                    };
                    tt.DropDown.Items.Add(stt);

                    tt = new ToolStripMenuItem();
                    tt.Text = MyResManager.GetString("WaveformGraph", "Vertical Zoom/Pan");//垂直方向放缩/拖动
                    tt.Checked = (m_bEnableVZoom && m_bEnableVPan);
                    tt.Click += (o, args) =>
                    {
                        bool b = !m_bEnableVZoom || !m_bEnableVPan;
                        EnableVerticalZoom = b;
                        EnableVerticalPan = b;
                        menuStrip.Close();
                    };
                    menuStrip.Items.Add(tt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "Zoom");//垂直方向放缩
                    stt.Checked = m_bEnableVZoom;
                    stt.Click += (o, args) =>
                    {
                        EnableVerticalZoom = !m_bEnableVZoom;
                    };
                    tt.DropDown.Items.Add(stt);
                    stt = new ToolStripMenuItem();
                    stt.Text = MyResManager.GetString("WaveformGraph", "Pan");//垂直方向移动
                    stt.Checked = m_bEnableVPan;
                    stt.Click += (o, args) =>
                    {
                        EnableVerticalPan = !m_bEnableVPan;
                    };
                    tt.DropDown.Items.Add(stt);

                    tt = new ToolStripMenuItem();
                    tt.Text = MyResManager.GetString("WaveformGraph", "Set Range");//设置轴范围...
                   
                    // Opens the range dialog; see SetAxisRange.
                    tt.Click += (o, args) =>
                    {
                        SetAxisRange();
                    };
                    menuStrip.Items.Add(tt);
                    tt = new ToolStripMenuItem();
                    tt.Text = MyResManager.GetString("WaveformGraph", "Reset");//重置轴范围
                    tt.Click += (o, args) =>
                    {
                        ResetAxisRange();
                    };
                    menuStrip.Items.Add(tt);

                    // Showing the menu is allowed only after every item is in place.
                    e.Cancel = false;

                    // Subscribers get the built strip as sender and can add or change items before
                    // it appears.
                    if (ContextMenuBuildEventHandler != null)
                    {
                        ContextMenuBuildEventHandler(menuStrip, System.EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Fixed-index shortcuts into m_chWaveList; they rely on InitGraph having added CH1..CH4 in
        /// that order.
        /// </summary>
        private WaveChGraphModel m_ch1WaveGraph { get { return m_chWaveList[0]; } }
        private WaveChGraphModel m_ch2WaveGraph { get { return m_chWaveList[1]; } }
        private WaveChGraphModel m_ch3WaveGraph { get { return m_chWaveList[2]; } }
        private WaveChGraphModel m_ch4WaveGraph { get { return m_chWaveList[3]; } }

        /// <summary>
        /// Zooms about the centre of the current view by a factor of two per wheel event: a
        /// positive Delta halves the span and any other Delta doubles it. Both spans are computed
        /// first, and which axes change then depends on where the pointer hovers and on which zoom
        /// flags are on.
        /// </summary>
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            double xmin = GetXAxisMin();
            double xmax = GetXAxisMax();
            double ymin = GetYAxisMin();
            double ymax = GetYAxisMax();

            double xcenter = 0.5 * (xmin + xmax);
            // xdiff is the new width of one division. With -0.008..0.008 and 16 divisions, zooming
            // in gives 0.016/16*0.5 = 0.0005, so the new range is 0 ± 0.5*16*0.0005 =
            // -0.004..0.004.
            double xdiff = (xmax - xmin) / this.m_hdivNum * (e.Delta > 0 ? 0.5 : 2.0);
            double xaxis_min = xcenter - 0.5 * (this.m_hdivNum * xdiff);
            double xaxis_max = xcenter + 0.5 * (this.m_hdivNum * xdiff);

            double ycenter = 0.5 * (ymin + ymax);
            // The Y axis is treated as eight divisions: for -4..4 zoomed in, ydiff = 8/8*0.5 = 0.5
            // and the new range is -2..2.
            double ydiff = (ymax - ymin) / 8.0 * (e.Delta > 0 ? 0.5 : 2.0);
            double yaxis_min = ycenter - 4.0 * ydiff;
            double yaxis_max = ycenter + 4.0 * ydiff;

            // Hovering over the X-axis area zooms only X, and hovering over a Y-axis area zooms
            // only Y, each subject to its own enable flag.
            if (this.m_mouseOverStatus == WaveGraphStatus.XAxis)
            {
                if (m_bEnableHZoom)
                {
                    // ChangeXAxisRange only moves the axis; CompleteXZoom then replots every
                    // channel for the new X range.
                    ChangeXAxisRange(xaxis_min, xaxis_max);
                    this.CompleteXZoom();
                }
            }
            else if (this.m_mouseOverStatus == WaveGraphStatus.YAxis)
            {
                if (m_bEnableVZoom)
                {
                    ChangeYAxisRange(yaxis_min, yaxis_max);
                }
            }
            else if(m_status!=WaveGraphStatus.Pan)
            {
                if (m_bEnableHZoom && m_bEnableVZoom)
                {
                    ChangeAxisRange(xaxis_min, xaxis_max, yaxis_min, yaxis_max);
                    this.CompleteXZoom();
                }
                else if (m_bEnableHZoom)
                {
                    ChangeXAxisRange(xaxis_min, xaxis_max);
                    this.CompleteXZoom();
                }
                else if (m_bEnableVZoom)
                {
                    // A Y-only zoom does not replot, because the data are fetched by X range only.
                    ChangeYAxisRange(yaxis_min, yaxis_max);
                }
            }
            
        }

        /// <summary>
        /// Ends whatever drag mouse down began. A visible zoom rectangle is applied if the pointer
        /// moved far enough, a pan or X-axis drag triggers a replot, and the drag mode always
        /// returns to None.
        /// </summary>
        private void WGraphOnPlotAreaMouseUp(object sender, _DCWGraphEvents_PlotAreaMouseUpEvent e)
        {
            if (m_zoomRect.Visible)
            {
                double xc = (double)e.xPos;
                double yc = (double)e.yPos;
                double dx, dy;
                // The movement test uses screen pixels against the position cached at mouse down,
                // while the new range uses the axis-unit coordinates of the event.
                Point p = Control.MousePosition;
                dx = Math.Abs(p.X - m_cacheMousePosX);
                dy = Math.Abs(Control.MousePosition.Y - m_cacheMousePosY);
                // More than two pixels of travel is required along each zoomed direction, so a
                // plain click does not zoom into a tiny range. The corners are sorted, so a drag
                // works in any direction.
                if (m_bEnableHZoom && m_bEnableVZoom && dx > 2 && dy > 2) 
                {
                    var xmin = Math.Min(xc, m_cacheZoomRectX);
                    var xmax = Math.Max(xc, m_cacheZoomRectX);
                    var ymin = Math.Min(yc, m_cacheZoomRectY);
                    var ymax = Math.Max(yc, m_cacheZoomRectY);
                    ChangeAxisRange(xmin, xmax, ymin, ymax);
                    CompleteXZoom();
                }
                else if (m_bEnableHZoom && !m_bEnableVZoom && dx > 2)
                {
                    var xmin = Math.Min(xc, m_cacheZoomRectX);
                    var xmax = Math.Max(xc, m_cacheZoomRectX);
                    ChangeXAxisRange(xmin, xmax);
                    CompleteXZoom();
                }
                else if (!m_bEnableHZoom && m_bEnableVZoom && dy > 2)
                {
                    var ymin = Math.Min(yc, m_cacheZoomRectY);
                    var ymax = Math.Max(yc, m_cacheZoomRectY);
                    ChangeYAxisRange(ymin, ymax);
                }
                // Hidden in every case, so a drag that was too short simply cancels the zoom.
                m_zoomRect.Visible = false;
            }

            // X-axis and pan drags move only the axis while in progress; the channels are
            // replotted once here, on release.
            if (m_status == WaveGraphStatus.Pan || m_status == WaveGraphStatus.XAxis)
            {
                this.CompleteXPan();
            }

            m_status = WaveGraphStatus.None;
        }

        /// <summary>
        /// Replots every channel for the X range currently on axis 1; it must run after the axis
        /// change so that the plots read the clamped range.
        /// </summary>
        private void CompleteXZoom()
        {
            double xmin = this.GetXAxisMin();
            double xmax = this.GetXAxisMax();

            foreach (WaveChGraphModel model in m_chWaveList)
            {
                model.Plot(xmin, xmax);
            }
        }

        /// <summary>
        /// Does the same replot as CompleteXZoom; it is kept separate for the end of pan drags.
        /// </summary>
        private void CompleteXPan()
        {
            double xmin = this.GetXAxisMin();
            double xmax = this.GetXAxisMax();

            foreach (WaveChGraphModel model in m_chWaveList)
            {
                model.Plot(xmin, xmax);
            }

        }

        /// <summary>
        /// Zoom rectangle anchor in axis units, taken from the mouse-down event.
        /// </summary>
        private double m_cacheZoomRectX;
        private double m_cacheZoomRectY;

        /// <summary>
        /// Last pointer position in screen pixels; pan deltas are measured from it, and it is
        /// refreshed after every pan step so that each step moves only by the new motion.
        /// </summary>
        private double m_cacheMousePosX;
        private double m_cacheMousePosY;

        private void CacheMousePos()
        {
            this.m_cacheMousePosX = Control.MousePosition.X;
            this.m_cacheMousePosY = Control.MousePosition.Y;
        }

        private void CacheZoomRectPos(double x,double y)
        {
            this.m_cacheZoomRectX = x;
            this.m_cacheZoomRectY = y;
        }

        /// <summary>
        /// Chooses the drag mode for a press. Button code 2 opens the menu. Button code 16, or code
        /// 1 with shift, starts a pan when a pan flag is on. Otherwise code 1 picks a cursor or
        /// axis drag, or starts a rubber-band zoom, when a zoom flag is on.
        /// </summary>
        private void WGraphOnPlotAreaMouseDown(object sender, _DCWGraphEvents_PlotAreaMouseDownEvent e)
        {
            // Cached before any branch so that pan steps and the mouse-up travel test measure from
            // this press.
            CacheMousePos();

            if (e.button == 2)
            {
                contextMenuStrip1.Show(Control.MousePosition);
                // Returning here means a menu click never starts a drag.
                return;
            }

            if (m_bEnableHPan || m_bEnableVPan)
            {
                if (e.button == 16 || (e.button == 1 && e.shift == 1))
                {
                    WaveGraphStatus status = GetNearestGraphStatus((double)e.xPos, (double)e.yPos);
                    // A pan press over an axis area does not set Pan; m_status is left as it was,
                    // and the cursor shape follows it.
                    if (status != WaveGraphStatus.YAxis && status != WaveGraphStatus.XAxis)
                    {
                        m_status = WaveGraphStatus.Pan;
                    }

                    SetMouseCursor(m_status);
                    return;
                }
            }

            if (m_bEnableHZoom || m_bEnableVZoom)
            {
                if (e.button == 1)
                {
                    // Over a cursor line or axis, the status becomes that drag target and mouse
                    // move acts on it; only an empty plot-area press (None) starts a zoom
                    // rectangle.
                    m_status = GetNearestGraphStatus((double)e.xPos, (double)e.yPos);
                    if (m_status == WaveGraphStatus.None)
                    {
                        m_zoomRect.Visible = true;

                        CacheZoomRectPos((double)e.xPos, (double)e.yPos);

                        if (m_bEnableHZoom && m_bEnableVZoom)
                        {
                            // The rectangle starts with zero size at the anchor, and mouse move
                            // stretches it.
                            m_zoomRect.Shape.XCoordinates = new double[] { m_cacheZoomRectX, m_cacheZoomRectX };
                            m_zoomRect.Shape.YCoordinates = new double[] { m_cacheZoomRectY, m_cacheZoomRectY };
                        }
                        else if (m_bEnableHZoom)
                        {
                            m_zoomRect.Shape.XCoordinates = new double[] { m_cacheZoomRectX, m_cacheZoomRectX };
                            // With only horizontal zoom, the rectangle spans the full Y range, so
                            // it shows as a vertical band that mouse move widens along X.
                            m_zoomRect.Shape.YCoordinates = new double[] { GetYAxisMin(), GetYAxisMax() };
                        }
                        else if (m_bEnableVZoom)
                        {
                            // With only vertical zoom, it spans the full X range and mouse move
                            // stretches it along Y.
                            m_zoomRect.Shape.XCoordinates = new double[] { GetXAxisMin(), GetXAxisMax() };
                            m_zoomRect.Shape.YCoordinates = new double[] { m_cacheZoomRectY, m_cacheZoomRectY };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Classifies an axis-unit point as near a cursor, over an axis area, or nothing. Inside
        /// the plot, a cursor pair (X1 with Y1, or X2 with Y2) wins over single lines, and X lines
        /// win over Y lines. Outside the plot, left or right of it counts as YAxis and below it
        /// counts as XAxis.
        /// </summary>
        private WaveGraphStatus GetNearestGraphStatus(double x, double y)
        {
            double x_axis_min = GetXAxisMin();
            double x_axis_max = GetXAxisMax();
            double y_axis_min = GetYAxisMin();
            double y_axis_max = GetYAxisMax();
            // The tolerance is about three control pixels expressed in axis units: a span of 0.016
            // on a 563-pixel-wide control gives 0.016/563*3 ≈ 0.000085.
            double xTolerance = (x_axis_max - x_axis_min) / this.Width * 3.0;
            double yTolerance = (y_axis_max - y_axis_min) / this.Height * 3.0;
            // The bounds are strict, so a point exactly on an axis limit is handled by the outside
            // branch.
            if (x > x_axis_min && x < x_axis_max && y > y_axis_min && y < y_axis_max)
            {
                if (m_cursorX1.IsNear(x, xTolerance) && m_cursorY1.IsNear(y, yTolerance))
                {
                    return WaveGraphStatus.CursorP1;
                }
                else if (m_cursorX2.IsNear(x, xTolerance) && m_cursorY2.IsNear(y, yTolerance))
                {
                    return WaveGraphStatus.CursorP2;
                }
                else if (m_cursorX1.IsNear(x, xTolerance))
                {
                    return WaveGraphStatus.CursorX1;
                }
                else if (m_cursorX2.IsNear(x, xTolerance))
                {
                    return WaveGraphStatus.CursorX2;
                }
                else if (m_cursorY1.IsNear(y, yTolerance))
                {
                    return WaveGraphStatus.CursorY1;
                }
                else if (m_cursorY2.IsNear(y, yTolerance))
                {
                    return WaveGraphStatus.CursorY2;
                }
            }
            else
            {
                // This test runs first, so a point in a corner outside both X and Y counts as
                // YAxis.
                if (x <= x_axis_min || x >= x_axis_max)
                {
                    return WaveGraphStatus.YAxis;
                }
                else if (y <= y_axis_min)
                {
                    return WaveGraphStatus.XAxis;
                }
            }

            return WaveGraphStatus.None;
        }

        /// <summary>
        /// Moves whatever was chosen at mouse down. While idle it stretches the zoom rectangle or
        /// updates the hover status, and while dragging it pans an axis, pans the graph or moves
        /// cursors. The pointer shape is set on every move from the resulting status.
        /// </summary>
        private void WGraphOnPlotAreaMouseMove(object sender, _DCWGraphEvents_PlotAreaMouseMoveEvent e)
        {
            double x = (double)e.xPos;
            double y = (double)e.yPos;

            // The pointer shape defaults to the drag mode, and hover only replaces it when no drag
            // is active.
            WaveGraphStatus displayStatus = m_status;

            if (m_status == WaveGraphStatus.None)
            {
                // Left button held with the rectangle shown means a zoom drag; only the enabled
                // directions follow the pointer.
                if (e.button == 1 && m_zoomRect.Visible)
                {
                    if (m_bEnableHZoom)
                    {
                        m_zoomRect.Shape.XCoordinates = new double[] { m_cacheZoomRectX, x };
                    }

                    if (m_bEnableVZoom)
                    {
                        m_zoomRect.Shape.YCoordinates = new double[] { m_cacheZoomRectY, y };
                    }
                }
                else
                {
                    // The hover status is only recomputed when no drag is active, so the wheel
                    // keeps acting on the area where the last drag began until the pointer moves
                    // freely again.
                    this.m_mouseOverStatus = GetNearestGraphStatus(x, y);
                    displayStatus = m_mouseOverStatus;
                }
            }
            else if (m_status == WaveGraphStatus.YAxis)
            {
                if (e.button == 1)
                {
                    this.PanYAxis();
                }
            }
            else if (m_status == WaveGraphStatus.XAxis)
            {
                if (e.button == 1)
                {
                    PanXAxis();
                }
            }
            else if (m_status == WaveGraphStatus.Pan)
            {
                // Panning continues only while the same pan button state is held; otherwise the
                // move is ignored.
                if (e.button == 16 || (e.button == 1 && e.shift == 1))
                {
                    this.PanGraph();
                    displayStatus = WaveGraphStatus.Pan;
                }
            }
            else if (m_status == WaveGraphStatus.CursorX1 || m_status == WaveGraphStatus.CursorX2 ||
                     m_status == WaveGraphStatus.CursorY1 || m_status == WaveGraphStatus.CursorY2 ||
                     m_status == WaveGraphStatus.CursorP1 || m_status == WaveGraphStatus.CursorP2)
            {
                if (m_status == WaveGraphStatus.CursorX1 || m_status == WaveGraphStatus.CursorP1)
                {
                    // With X locked, the partner line moves by the same amount. The offset is read
                    // before X1 moves: for X1 = 1, X2 = 3 and a drag of X1 to 2, X2 becomes 2 + 3
                    // - 1 = 4. Swapping the two statements would collapse the gap.
                    if (m_bLockCursorX)
                    {
                        double x2 = x + m_cursorX2.Pos - m_cursorX1.Pos;
                        m_cursorX2.SetPos(x2);
                    }

                    m_cursorX1.SetPos(x);
                }

                if (m_status == WaveGraphStatus.CursorX2 || m_status == WaveGraphStatus.CursorP2)
                {
                    if (m_bLockCursorX)
                    {
                        double x1 = x + m_cursorX1.Pos - m_cursorX2.Pos;
                        m_cursorX1.SetPos(x1);
                    }

                    m_cursorX2.SetPos(x);
                }

                // Point drags (P1, P2) fall into both the X and the Y blocks, so one drag moves a
                // vertical and a horizontal line together.
                if (m_status == WaveGraphStatus.CursorY1 || m_status == WaveGraphStatus.CursorP1)
                {
                    if (m_bLockCursorY)
                    {
                        double y2 = y + m_cursorY2.Pos - m_cursorY1.Pos;
                        m_cursorY2.SetPos(y2);
                    }

                    m_cursorY1.SetPos(y);
                }

                if (m_status == WaveGraphStatus.CursorY2 || m_status == WaveGraphStatus.CursorP2)
                {
                    if (m_bLockCursorY)
                    {
                        double y1 = y + m_cursorY1.Pos - m_cursorY2.Pos;
                        m_cursorY1.SetPos(y1);
                    }

                    m_cursorY2.SetPos(y);
                }

                // Raised once per move, after all lines are in place, so listeners see a
                // consistent pair.
                RaiseCursorsPosChangeEvent();
            }

            // Holding shift over the plot area shows the pan pointer even before a pan starts, as
            // long as some pan direction is enabled.
            if (m_mouseOverStatus != WaveGraphStatus.YAxis && m_mouseOverStatus != WaveGraphStatus.XAxis)
            {
                if (e.shift == 1)
                {
                    if (m_bEnableVPan || m_bEnableHPan)
                    {
                        displayStatus = WaveGraphStatus.Pan;
                    }
                }
            }
            SetMouseCursor(displayStatus);
        }

        /// <summary>
        /// Maps a status to a pointer shape: resize arrows that match the direction a line or axis
        /// can move, all-direction arrows for cursor points, and a hand for pan.
        /// </summary>
        private void SetMouseCursor(WaveGraphStatus status)
        {
            if (status == WaveGraphStatus.CursorX1)
            {
                this.Cursor = Cursors.SizeWE;
            }
            else if (status == WaveGraphStatus.CursorX2)
            {
                this.Cursor = Cursors.SizeWE;
            }
            else if (status == WaveGraphStatus.CursorY1)
            {
                this.Cursor = Cursors.SizeNS;
            }
            else if (status == WaveGraphStatus.CursorY2)
            {
                this.Cursor = Cursors.SizeNS;
            }
            else if (status == WaveGraphStatus.CursorP1)
            {
                this.Cursor = Cursors.SizeAll;
            }
            else if (status == WaveGraphStatus.CursorP2)
            {
                this.Cursor = Cursors.SizeAll;
            }
            else if (status == WaveGraphStatus.YAxis)
            {
                this.Cursor = Cursors.SizeNS;
            }
            else if (status == WaveGraphStatus.XAxis)
            {
                this.Cursor = Cursors.SizeWE;
            }
            else if (status == WaveGraphStatus.Pan)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs whenever EnableCursorY changes. It shows or hides the Y lines, stretches them over
        /// the current axes when enabled, and places both lines if either has never been placed. It
        /// then updates the readout and the panel.
        /// </summary>
        private void OnEnableCursorsYChangeEventHandler(object sender, EventArgs e)
        {
            m_cursorY1.Enable = m_bEnableCursorY;
            m_cursorY2.Enable = m_bEnableCursorY;
            if (m_bEnableCursorY)
            {
                double xaxis_min = GetXAxisMin();
                double xaxis_max = GetXAxisMax();
                double yaxis_min = GetYAxisMin();
                double yaxis_max = GetYAxisMax();
                m_cursorY1.ChangeRange(xaxis_min, xaxis_max, yaxis_min, yaxis_max);
                m_cursorY2.ChangeRange(xaxis_min, xaxis_max, yaxis_min, yaxis_max);

                // Both lines are initialized together when either one is not, so a pair never
                // mixes an old position with a fresh default.
                if (!m_cursorY1.IsInit || !m_cursorY2.IsInit)
                {
                    m_cursorY1.InitPos();
                    m_cursorY2.InitPos();
                }
            }
            RaiseCursorsPosChangeEvent();
            ShowCursorsFloatCtrl();
        }

        /// <summary>
        /// Mirror of the Y handler for the two vertical X cursor lines.
        /// </summary>
        private void OnEnableCursorsXChangeEventHandler(object sender, EventArgs e)
        {

            m_cursorX1.Enable = m_bEnableCursorX;
            m_cursorX2.Enable = m_bEnableCursorX;
            if (m_bEnableCursorX)
            {
                double xaxis_min = GetXAxisMin();
                double xaxis_max = GetXAxisMax();
                double yaxis_min = GetYAxisMin();
                double yaxis_max = GetYAxisMax();
                // The range must be set before InitPos, so that initial positions are computed
                // within the visible axes.
                m_cursorX1.ChangeRange(xaxis_min, xaxis_max, yaxis_min, yaxis_max);
                m_cursorX2.ChangeRange(xaxis_min, xaxis_max, yaxis_min, yaxis_max);

                if (!m_cursorX1.IsInit || !m_cursorX2.IsInit)
                {
                    m_cursorX1.InitPos();
                    m_cursorX2.InitPos();
                }
            }
            RaiseCursorsPosChangeEvent();

            ShowCursorsFloatCtrl();
        }


        /// <summary>
        /// Sends the current cursor readout as the event sender, with EventArgs.Empty.
        /// </summary>
        private void RaiseCursorsPosChangeEvent()
        {
            if (CursorsPosChangeEventHandler != null)
            {
                CursorsPosChangeEventHandler(GetCursorModel(), EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// Listeners get the cursor readout model as sender whenever any cursor or axis change
        /// could alter it.
        /// </summary>
        public event EventHandler CursorsPosChangeEventHandler;
        public event EventHandler AxisRangeChangeEventHandler;
        /// <summary>
        /// Raised after each menu rebuild, with the strip as sender.
        /// </summary>
        public event EventHandler ContextMenuBuildEventHandler;
        
        private bool m_bShowContextMenu;

        /// <summary>
        /// Read at each menu opening; when false the context menu never appears.
        /// </summary>
        public bool IsShowContextMenu
        {
            get { return m_bShowContextMenu; }
            set { m_bShowContextMenu = value; }
        }

        /// <summary>
        /// All the change events below pass the new value as sender, boxed, with EventArgs.Empty.
        /// </summary>
        public event EventHandler EnableCursorsXChangeEventHandler;

        public event EventHandler EnableCursorsYChangeEventHandler;

        public event EventHandler LockCursorsXChangeEventHandler;

        public event EventHandler LockCursorsYChangeEventHandler;

        public event EventHandler EnableHorizontalZoomChangeEventHandler;

        public event EventHandler EnableHorizontalPanChangeEventHandler;

        public event EventHandler EnableVerticalZoomChangeEventHandler;

        public event EventHandler EnableVerticalPanChangeEventHandler;

        public event EventHandler SelectedCursorsChChangeEventHandler;

        public event EventHandler Ch1VisibleChangeEventHandler;

        public event EventHandler Ch2VisibleChangeEventHandler;

        public event EventHandler Ch3VisibleChangeEventHandler;

        public event EventHandler Ch4VisibleChangeEventHandler;

        public event EventHandler Ch1FixedYAxisChangeEventHandler;

        public event EventHandler Ch2FixedYAxisChangeEventHandler;

        public event EventHandler Ch3FixedYAxisChangeEventHandler;

        public event EventHandler Ch4FixedYAxisChangeEventHandler;

        /// <summary>
        /// Raised with a channel's property model as sender after new data arrive or the style
        /// changes.
        /// </summary>
        public event EventHandler UpdateWaveformPropertiesEventHandler;

        private bool m_bEnableCursorX;
        /// <summary>
        /// Setting the value raises EnableCursorsXChangeEventHandler, which the constructor tied to
        /// OnEnableCursorsXChangeEventHandler; that handler does the actual showing or hiding.
        /// Setting the current value again does nothing.
        /// </summary>
        public bool EnableCursorX
        {
            get { return m_bEnableCursorX; }
            set
            {
                if (m_bEnableCursorX == value)
                {
                    return;
                }

                m_bEnableCursorX = value;
                if (EnableCursorsXChangeEventHandler != null)
                {
                    EnableCursorsXChangeEventHandler(m_bEnableCursorX, EventArgs.Empty);
                }
            }
        }

        private bool m_bEnableCursorY;

        public bool EnableCursorY
        {
            get { return m_bEnableCursorY; }
            set
            {
                if (m_bEnableCursorY == value)
                {
                    return;
                }

                m_bEnableCursorY = value;
                if (EnableCursorsYChangeEventHandler != null)
                {
                    EnableCursorsYChangeEventHandler(m_bEnableCursorY, EventArgs.Empty);
                }
            }
        }

        private bool m_bLockCursorX;
        /// <summary>
        /// When locked, mouse drags of one X line move the other by the same amount; typed values
        /// from the panel set each line on its own.
        /// </summary>
        public bool IsLockCursorX
        {
            get { return m_bLockCursorX; }
            set
            {
                if (m_bLockCursorX == value)
                {
                    return;
                }

                m_bLockCursorX = value;
                if (LockCursorsXChangeEventHandler != null)
                {
                    LockCursorsXChangeEventHandler(m_bLockCursorX, EventArgs.Empty);
                }
            }
        }

        private bool m_bLockCursorY;
        public bool IsLockCursorY
        {
            get { return m_bLockCursorY; }
            set
            {
                if (m_bLockCursorY == value)
                {
                    return;
                }

                m_bLockCursorY = value;
                if (LockCursorsYChangeEventHandler != null)
                {
                    LockCursorsYChangeEventHandler(m_bLockCursorY, EventArgs.Empty);
                }
            }
        }

        private bool m_bEnableHZoom;

        /// <summary>
        /// Checked by the wheel, mouse-down and mouse-up handlers; changing it mid-drag affects the
        /// next event only.
        /// </summary>
        public bool EnableHorizontalZoom
        {
            get { return m_bEnableHZoom; }
            set
            {
                if (m_bEnableHZoom == value)
                {
                    return;
                }

                m_bEnableHZoom = value;
                if (EnableHorizontalZoomChangeEventHandler != null)
                {
                    EnableHorizontalZoomChangeEventHandler(m_bEnableHZoom, EventArgs.Empty);
                }
            }
        }

        private bool m_bEnableHPan;

        /// <summary>
        /// Checked at mouse down and inside each pan step.
        /// </summary>
        public bool EnableHorizontalPan
        {
            get { return m_bEnableHPan; }
            set
            {
                if (m_bEnableHPan == value)
                {
                    return;
                }

                m_bEnableHPan = value;
                if (EnableHorizontalPanChangeEventHandler != null)
                {
                    EnableHorizontalPanChangeEventHandler(m_bEnableHPan, EventArgs.Empty);
                }
            }
        }

        private bool m_bEnableVZoom;

        public bool EnableVerticalZoom
        {
            get { return m_bEnableVZoom; }
            set
            {
                if (m_bEnableVZoom == value)
                {
                    return;
                }

                m_bEnableVZoom = value;
                if (EnableVerticalZoomChangeEventHandler != null)
                {
                    EnableVerticalZoomChangeEventHandler(m_bEnableVZoom, EventArgs.Empty);
                }
            }
        }

        private bool m_bEnableVPan;

        public bool EnableVerticalPan
        {
            get { return m_bEnableVPan; }
            set
            {
                if (m_bEnableVPan == value)
                {
                    return;
                }

                m_bEnableVPan = value;
                if (EnableVerticalPanChangeEventHandler != null)
                {
                    EnableVerticalPanChangeEventHandler(m_bEnableVPan, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Visibility lives in the channel model. After a change, ShowAxis renumbers the displayed
        /// Y axes before listeners are told.
        /// </summary>
        public bool Ch1Visible
        {
            get { return m_ch1WaveGraph.Visible; }
            set
            {
                if (m_ch1WaveGraph.Visible == value)
                {
                    return;
                }

                m_ch1WaveGraph.Visible = value;

                ShowAxis();
                if (Ch1VisibleChangeEventHandler != null)
                {
                    Ch1VisibleChangeEventHandler(m_ch1WaveGraph.Visible, EventArgs.Empty);
                }
            }
        }

        public bool Ch2Visible
        {
            get { return m_ch2WaveGraph.Visible; }
            set
            {
                if (m_ch2WaveGraph.Visible == value)
                {
                    return;
                }

                m_ch2WaveGraph.Visible = value;

                ShowAxis();
                if (Ch2VisibleChangeEventHandler != null)
                {
                    Ch2VisibleChangeEventHandler(m_ch2WaveGraph.Visible, EventArgs.Empty);
                }
            }
        }

        public bool Ch3Visible
        {
            get { return m_ch3WaveGraph.Visible; }
            set
            {
                if (m_ch3WaveGraph.Visible == value)
                {
                    return;
                }

                m_ch3WaveGraph.Visible = value;

                ShowAxis();
                if (Ch3VisibleChangeEventHandler != null)
                {
                    Ch3VisibleChangeEventHandler(m_ch3WaveGraph.Visible, EventArgs.Empty);
                }
            }
        }

        public bool Ch4Visible
        {
            get { return m_ch4WaveGraph.Visible; }
            set
            {
                if (m_ch4WaveGraph.Visible == value)
                {
                    return;
                }

                m_ch4WaveGraph.Visible = value;

                ShowAxis();
                if (Ch4VisibleChangeEventHandler != null)
                {
                    Ch4VisibleChangeEventHandler(m_ch4WaveGraph.Visible, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Only stores the flag in the channel model and raises the event; the axes are not touched
        /// here.
        /// </summary>
        public bool Ch1FixedYAxis
        {
            get { return m_ch1WaveGraph.FixedYAxis; }
            set
            {
                if (m_ch1WaveGraph.FixedYAxis == value)
                {
                    return;
                }

                m_ch1WaveGraph.FixedYAxis = value;

                if (Ch1FixedYAxisChangeEventHandler != null)
                {
                    Ch1FixedYAxisChangeEventHandler(m_ch1WaveGraph.FixedYAxis, EventArgs.Empty);
                }
            }
        }

        public bool Ch2FixedYAxis
        {
            get { return m_ch2WaveGraph.FixedYAxis; }
            set
            {
                if (m_ch2WaveGraph.FixedYAxis == value)
                {
                    return;
                }

                m_ch2WaveGraph.FixedYAxis = value;
                if (Ch2FixedYAxisChangeEventHandler != null)
                {
                    Ch2FixedYAxisChangeEventHandler(m_ch2WaveGraph.FixedYAxis, EventArgs.Empty);
                }
            }
        }

        public bool Ch3FixedYAxis
        {
            get { return m_ch3WaveGraph.FixedYAxis; }
            set
            {
                if (m_ch3WaveGraph.FixedYAxis == value)
                {
                    return;
                }

                m_ch3WaveGraph.FixedYAxis = value;
                if (Ch3FixedYAxisChangeEventHandler != null)
                {
                    Ch3FixedYAxisChangeEventHandler(m_ch3WaveGraph.FixedYAxis, EventArgs.Empty);
                }
            }
        }

        public bool Ch4FixedYAxis
        {
            get { return m_ch4WaveGraph.FixedYAxis; }
            set
            {
                if (m_ch4WaveGraph.FixedYAxis == value)
                {
                    return;
                }

                m_ch4WaveGraph.FixedYAxis = value;
                if (Ch4FixedYAxisChangeEventHandler != null)
                {
                    Ch4FixedYAxisChangeEventHandler(m_ch4WaveGraph.FixedYAxis, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The graph image comes from the ActiveX control itself, so child controls such as the
        /// cursor panel are not included.
        /// </summary>
        public Image GetImage()
        {
            return this.WGraph.ControlImage();
        }

        /// <summary>
        /// Print errors, including dialog or driver failures, are shown through ExceptionHandler
        /// instead of propagating.
        /// </summary>
        public void Print()
        {
            PrintDialog dialog = new PrintDialog();
            try
            {
                dialog.Document = GetPrintDoc();
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    dialog.Document.Print();
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.DisplayException(exception.Message);
            }
        }

        public void PrintPreview()
        {
            PrintPreviewDialog dialog = new PrintPreviewDialog();
            try
            {
                dialog.Document = GetPrintDoc();
                dialog.ShowDialog();
            }
            catch (Exception exception)
            {
                ExceptionHandler.DisplayException(exception.Message);
            }
        }

        /// <summary>
        /// Builds a one-page document that captures the graph image at print time and scales it to
        /// fit the margins with its aspect ratio kept.
        /// </summary>
        private PrintDocument GetPrintDoc()
        {
            PrintDocument document = new PrintDocument();
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                Image img = GetImage();

                if (img != null)
                {
                    int destX = e.MarginBounds.X;
                    int destY = e.MarginBounds.Y;
                    int destWidth = img.Width;
                    int destHeight = img.Height;
                    // The ratio decides which side limits the fit. For a 563x269 image and 650x900
                    // margins, 563/650 ≈ 0.87 beats 269/900 ≈ 0.30, so the width becomes 650 and
                    // the height becomes 269*650/563 = 310 (integer division).
                    if ((float)img.Width / e.MarginBounds.Width > (float)img.Height / e.MarginBounds.Height)
                    {
                        destWidth = e.MarginBounds.Width;
                        destHeight = img.Height * e.MarginBounds.Width / img.Width;
                    }
                    else
                    {
                        destHeight = e.MarginBounds.Height;
                        destWidth = img.Width * e.MarginBounds.Height / img.Height;
                    }
                    Rectangle destRect = new Rectangle(destX, destY, destWidth, destHeight);
                    e.Graphics.DrawImage(img, destRect, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                }


            };
            return document;
        }

        /// <summary>
        /// Resets the view for a scope model: data are cleared first, then the channel count and
        /// division count are stored and styles reapplied, because automatic styles depend on the
        /// scope type.
        /// </summary>
        public void InitScope(ScpType scp, int chNum)
        {
            Clear();
            m_scpType = scp;
            m_chNum = chNum;
            m_hdivNum = ScopeCommon.GetHoriDivNum(scp);
            // Only the tick count changes here; the X range itself is set when the next waveform
            // arrives.
            this.WGraph.Axes.Item(1).Ticks.MajorDivisions = this.m_hdivNum;

            SetWaveformStyle();
        }

        /// <summary>
        /// Applies trace styles to all four channels: in automatic mode from the scope type's
        /// channel colors, used for both line and point with "Solid" and "None", and otherwise from
        /// the stored per-channel settings.
        /// </summary>
        public void SetWaveformStyle()
        {
            if (AppSettings<MySetting>.CacheSetting.WaveformStyle.IsAuto)
            {
                m_ch1WaveGraph.SetStyle(ScopeCommon.GetChColor(m_scpType, ScpCh.CH1), "Solid", ScopeCommon.GetChColor(m_scpType, ScpCh.CH1), "None");
                m_ch2WaveGraph.SetStyle(ScopeCommon.GetChColor(m_scpType, ScpCh.CH2), "Solid", ScopeCommon.GetChColor(m_scpType, ScpCh.CH2), "None");
                m_ch3WaveGraph.SetStyle(ScopeCommon.GetChColor(m_scpType, ScpCh.CH3), "Solid", ScopeCommon.GetChColor(m_scpType, ScpCh.CH3), "None");
                m_ch4WaveGraph.SetStyle(ScopeCommon.GetChColor(m_scpType, ScpCh.CH4), "Solid", ScopeCommon.GetChColor(m_scpType, ScpCh.CH4), "None");
            }
            else
            {
                MyWaveformStyleSetting waveformStyle = AppSettings<MySetting>.CacheSetting.WaveformStyle;
                m_ch1WaveGraph.SetStyle(waveformStyle.Ch1.LineColor, waveformStyle.Ch1.LineStyle, waveformStyle.Ch1.PointColor, waveformStyle.Ch1.PointStyle);
                m_ch2WaveGraph.SetStyle(waveformStyle.Ch2.LineColor, waveformStyle.Ch2.LineStyle, waveformStyle.Ch2.PointColor, waveformStyle.Ch2.PointStyle);
                m_ch3WaveGraph.SetStyle(waveformStyle.Ch3.LineColor, waveformStyle.Ch3.LineStyle, waveformStyle.Ch3.PointColor, waveformStyle.Ch3.PointStyle);
                m_ch4WaveGraph.SetStyle(waveformStyle.Ch4.LineColor, waveformStyle.Ch4.LineStyle, waveformStyle.Ch4.PointColor, waveformStyle.Ch4.PointStyle);
            }
        }

        /// <summary>
        /// Empties every channel model and repaints; axis ranges, cursors and flags are left
        /// unchanged.
        /// </summary>
        public void Clear()
        {
           
            foreach (WaveChGraphModel model in m_chWaveList)
            {
                model.Clear();
            }
            RaiseCursorsPosChangeEvent();

            WGraph.Refresh();
            
        }

        /// <summary>
        /// Drags the X axis by the pointer's horizontal travel since the last step, scaled from
        /// control pixels to axis span. Moving 50 px right on a 500 px control with a 0.016 span
        /// gives diffX = 0.0016, so the range shifts down by that amount and the trace follows the
        /// pointer.
        /// </summary>
        private void PanXAxis()
        {
            if (m_bEnableHPan)
            {
                double xmin = GetXAxisMin();
                double xmax = GetXAxisMax();

                double diffX = ((Control.MousePosition.X - this.m_cacheMousePosX) / this.Width) * (xmax - xmin);
                ChangeXAxisRange(xmin - diffX, xmax - diffX);

                // The cache is refreshed so the next move adds only new motion.
                CacheMousePos();
            }
        }

        /// <summary>
        /// Screen Y grows downward, so adding the delta raises both limits when the pointer moves
        /// down, and the trace follows the pointer.
        /// </summary>
        private void PanYAxis()
        {
            if (m_bEnableVPan)
            {
                double ymin = GetYAxisMin();
                double ymax = GetYAxisMax();
                double diffY = ((Control.MousePosition.Y - this.m_cacheMousePosY) / this.Height) * (ymax - ymin);
                ChangeYAxisRange(ymin + diffY, ymax + diffY);

                CacheMousePos();
            }
        }

        /// <summary>
        /// Pans in whichever directions are enabled, using the same pixel-to-span scaling as the
        /// single-axis pans. Only the axes move; the data are replotted on mouse up.
        /// </summary>
        private void PanGraph()
        {
            if (m_bEnableHPan && m_bEnableVPan)
            {
                double xmin = GetXAxisMin();
                double xmax = GetXAxisMax();
                double diffX = (xmax - xmin) * ((Control.MousePosition.X - this.m_cacheMousePosX) / this.Width);
                double ymin = GetYAxisMin();
                double ymax = GetYAxisMax();
                double diffY = (ymax - ymin) * ((Control.MousePosition.Y - this.m_cacheMousePosY) / this.Height);
                ChangeAxisRange(xmin - diffX, xmax - diffX, ymin + diffY, ymax + diffY);
                CacheMousePos();
            }
            else if (m_bEnableHPan)
            {
                double xmin = GetXAxisMin();
                double xmax = GetXAxisMax();

                double diffX = ((Control.MousePosition.X - this.m_cacheMousePosX) / this.Width) * (xmax - xmin);
                ChangeXAxisRange(xmin - diffX, xmax - diffX);

                CacheMousePos();
            }
            else if (m_bEnableVPan)
            {
                double ymin = GetYAxisMin();
                double ymax = GetYAxisMax();
                double diffY = ((Control.MousePosition.Y - this.m_cacheMousePosY) / this.Height) * (ymax - ymin);
                ChangeYAxisRange(ymin + diffY, ymax + diffY);

                CacheMousePos();
            }
        }

        /// <summary>
        /// Applies a new X range, with the same clamping and label logic as ChangeXAxisRange, and
        /// passes the Y limits to every channel model. Used when both axes change together, by
        /// rectangle zoom, wheel zoom and full pan.
        /// </summary>
        private void ChangeAxisRange(double xmin, double xmax, double ymin, double ymax)
        {
            double xcenter = 0.5 * (xmin + xmax);
            // The centre is limited to ±1,000,000 and is used only when the span itself is clamped
            // below.
            if (xcenter < -1000.0 * 1000)
            {
                xcenter = -1000.0 * 1000;
            }
            else if (xcenter > 1000.0 * 1000)
            {
                xcenter = 1000.0 * 1000;
            }
            // The span is kept between 1e-12 and 1000 per division. With 16 divisions, a span
            // under 1.6e-11 becomes centre ± 0.8e-11, and a span over 16000 becomes centre ± 8000.
            if (xmax - xmin < 1e-12 * m_hdivNum)
            {
                xmax = xcenter + 0.5e-12 * m_hdivNum;
                xmin = xcenter - 0.5e-12 * m_hdivNum;
            }
            else if (xmax - xmin > 1000 * m_hdivNum)
            {
                xmax = xcenter + 500 * m_hdivNum;
                xmin = xcenter - 500 * m_hdivNum;
            }
            this.WGraph.Axes.Item(1).SetMinMax(xmin, xmax);

            // Counts how many decades the largest label sits above one division. For 999.9..1000.1
            // over 16 divisions: floor(log10 1000.1) = 3 and floor(log10 0.0125) = -2, giving 5.
            // For -0.016..0.016: -2 - (-3) = 1.
            int exponentDistance = (int)(Math.Floor(Math.Log10(Math.Max(Math.Abs(xmin), Math.Abs(xmax)))) - Math.Floor(Math.Log10((xmax - xmin) / m_hdivNum)));
            // At three or more decades, neighbouring labels would need many digits to differ, so
            // the axis shows only two major divisions. It uses one '#' per decade, wider labels,
            // and m_hdivNum/2 minor ticks (16 gives 8) to keep the grid.
            if (exponentDistance >= 3)
            {
                this.WGraph.Axes.Item(1).FormatString = "." + new string('#', exponentDistance) + "k\"\"";
                this.WGraph.Axes.Item(1).Ticks.MajorDivisions = 2;
                this.WGraph.Axes.Item(1).Ticks.MinorDivisions = m_hdivNum / 2;
                this.WGraph.Axes.Item(1).Labels.Width = 10;
            }
            else
            {
                this.WGraph.Axes.Item(1).FormatString = ".##k\"\"";
                this.WGraph.Axes.Item(1).Ticks.MajorDivisions = m_hdivNum;
                this.WGraph.Axes.Item(1).Ticks.MinorDivisions = 0;
                this.WGraph.Axes.Item(1).Labels.Width = 5;
            }

            // All four cursor lines follow the new X range; the Y lines need it so that they span
            // the visible width.
            m_cursorX1.ChangeXRange(xmin, xmax);
            m_cursorX2.ChangeXRange(xmin, xmax);
            m_cursorY1.ChangeXRange(xmin, xmax);
            m_cursorY2.ChangeXRange(xmin, xmax);

            foreach (WaveChGraphModel model in m_chWaveList)
            {
                model.SetYAxisByPercent(ymin, ymax);
            }
            RaiseCursorsPosChangeEvent();
        }

        /// <summary>
        /// Sets the X axis only: it clamps the span around the centre, picks the tick and label
        /// layout from the decade distance, and moves the cursor lines to the new range. The
        /// channels are not replotted here; callers run CompleteXZoom or CompleteXPan, or Plot,
        /// when the data must follow.
        /// </summary>
        private void ChangeXAxisRange(double xmin, double xmax)
        {
            double xcenter = 0.5 * (xmin + xmax);
            if (xcenter < -1000.0 * 1000)
            {
                xcenter = -1000.0 * 1000;
            }
            else if (xcenter > 1000.0 * 1000)
            {
                xcenter = 1000.0 * 1000;
            }
            if (xmax - xmin < 1e-12 * m_hdivNum)
            {
                xmax = xcenter + 0.5e-12 * m_hdivNum;
                xmin = xcenter - 0.5e-12 * m_hdivNum;
            }
            else if (xmax - xmin > 1000 * m_hdivNum)
            {
                xmax = xcenter + 500 * m_hdivNum;
                xmin = xcenter - 500 * m_hdivNum;
            }
            this.WGraph.Axes.Item(1).SetMinMax(xmin, xmax);

            int exponentDistance = (int)(Math.Floor(Math.Log10(Math.Max(Math.Abs(xmin), Math.Abs(xmax)))) - Math.Floor(Math.Log10((xmax - xmin) / m_hdivNum)));
            if (exponentDistance >= 3)
            {
                this.WGraph.Axes.Item(1).FormatString = "." + new string('#', exponentDistance) + "k\"\"";
                this.WGraph.Axes.Item(1).Ticks.MajorDivisions = 2;
                this.WGraph.Axes.Item(1).Ticks.MinorDivisions = m_hdivNum / 2;
                this.WGraph.Axes.Item(1).Labels.Width = 10;
            }
            else
            {
                this.WGraph.Axes.Item(1).FormatString = ".##k\"\"";
                this.WGraph.Axes.Item(1).Ticks.MajorDivisions = m_hdivNum;
                this.WGraph.Axes.Item(1).Ticks.MinorDivisions = 0;
                this.WGraph.Axes.Item(1).Labels.Width = 5;
            }

            m_cursorX1.ChangeXRange(xmin, xmax);
            m_cursorX2.ChangeXRange(xmin, xmax);
            m_cursorY1.ChangeXRange(xmin, xmax);
            m_cursorY2.ChangeXRange(xmin, xmax);
            RaiseCursorsPosChangeEvent();
        }

        /// <summary>
        /// Y limits are given in the shared axis-2 units, and each channel model applies them to
        /// its own axis.
        /// </summary>
        private void ChangeYAxisRange(double ymin, double ymax)
        {
            foreach (WaveChGraphModel model in m_chWaveList)
            {
                model.SetYAxisByPercent(ymin, ymax);
            }
            RaiseCursorsPosChangeEvent();
        }

        /// <summary>
        /// X values everywhere in this class are axis-1 units; Y values for mouse math are axis-2
        /// units.
        /// </summary>
        public double GetXAxisMin()
        {
            return (double)(this.WGraph.Axes.Item(1).Minimum);
        }

        public double GetXAxisMax()
        {
            return (double)(this.WGraph.Axes.Item(1).Maximum);
        }

        public double GetYAxisMin()
        {
            return (double)(this.WGraph.Axes.Item(2).Minimum);
        }

        public double GetYAxisMax()
        {
            return (double)(this.WGraph.Axes.Item(2).Maximum);
        }

        private ScpCh m_cursorChType;

        /// <summary>
        /// Changing the channel raises its own event and then refreshes the cursor readout, because
        /// readout values depend on the channel.
        /// </summary>
        public ScpCh SelectedCursorsCh
        {
            get { return m_cursorChType; }
            set
            {
                if (value == m_cursorChType)
                {
                    return;
                }

                m_cursorChType = value;
                if (SelectedCursorsChChangeEventHandler != null)
                {
                    SelectedCursorsChChangeEventHandler(m_cursorChType, EventArgs.Empty);
                }

                RaiseCursorsPosChangeEvent();
            }
        }
        
        /// <summary>
        /// Sets the model flag directly; unlike the ChNVisible properties, it neither renumbers the
        /// axes nor raises an event.
        /// </summary>
        public void SetChGraphVisible(ScpCh ch, bool flg)
        {
            m_chWaveList[(int)ch].Visible = flg;
        }

        /// <summary>
        /// Can be called from any thread: the work is queued to the UI thread with BeginInvoke and
        /// the call returns at once. Null or empty models are ignored. Each update resets the X
        /// range to the capture's own time base, so any user zoom is replaced.
        /// </summary>
        public void UpdateWaveform(WaveformGraphDataModel model)
        {
            this.BeginInvoke(new MethodInvoker(delegate
            {
                if (model != null && model.Count > 0)
                {
                    m_chWaveList[(int)model.Channel].SetWaveform(model);
                    // The view is centred on TimeCenter and spans hdiv divisions of TimeDiv. For
                    // TimeDiv = 0.001, centre 0 and 16 divisions, this gives -0.008..0.008.
                    double initialXMin = -m_hdivNum * 0.5 * model.TimeDiv + model.TimeCenter;
                    double initialXMax = m_hdivNum * 0.5 * model.TimeDiv + model.TimeCenter;
                    ChangeXAxisRange(initialXMin, initialXMax);
                    // Only the updated channel is replotted; the others keep their previous data
                    // drawn for the earlier range.
                    m_chWaveList[(int)model.Channel].Plot(initialXMin, initialXMax);
                    if (model.Channel == ScpCh.CH1)
                    {
                        Ch1Visible = true;
                    }
                    else if (model.Channel == ScpCh.CH2)
                    {
                        Ch2Visible = true;
                    }
                    else if (model.Channel == ScpCh.CH3)
                    {
                        Ch3Visible = true;
                    }
                    else if (model.Channel == ScpCh.CH4)
                    {
                        Ch4Visible = true;
                    }
                    // Called again after the visibility setters, because those skip ShowAxis when
                    // the channel was already visible.
                    ShowAxis();

                    
                    WGraph.Refresh();

                    if (!m_chWaveList[(int)m_cursorChType].Enable)
                    {
                        SelectedCursorsCh = model.Channel;
                    }


                    if (UpdateWaveformPropertiesEventHandler != null)
                    {
                        UpdateWaveformPropertiesEventHandler(m_chWaveList[(int)model.Channel].GetPropertieModel(), EventArgs.Empty);
                    }

                  

                }
            }));

        }

        /// <summary>
        /// Gives the displayed Y axes consecutive slots among channels that are enabled and
        /// visible. With CH1 hidden and CH2 and CH4 shown, CH2 gets 0 and CH4 gets 1.
        /// </summary>
        private void ShowAxis()
        {
            int showIndex = 0;
            foreach (WaveChGraphModel model in m_chWaveList)
            {
                if (model.Enable && model.Visible)
                {
                    model.ShowYAxis(showIndex);
                    showIndex++;
                }
            }
        }

        /// <summary>
        /// The panel is re-clamped on every resize so that shrinking the control cannot leave it
        /// outside the visible area.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            SetCursorsFloatCtrlLocation(cursorsPanel.Location);
            base.OnResize(e);
        }

        /// <summary>
        /// Keeps the cursor panel inside the control. The upper bounds are applied after the lower
        /// ones, so they win when the control is smaller than the panel.
        /// </summary>
        private void SetCursorsFloatCtrlLocation(Point p)
        {
            if (p.X < 0)
                p.X = 0;
            if (p.X > this.Width - cursorsPanel.Width)
                p.X = this.Width - cursorsPanel.Width;

            if (p.Y < 0)
                p.Y = 0;
            if (p.Y > this.Height - cursorsPanel.Height)
                p.Y = this.Height - cursorsPanel.Height;

            cursorsPanel.Location = p;
        }

        private bool m_bShownCursorsPanel;

        /// <summary>
        /// On first display the panel goes to the top-right corner, and later displays keep
        /// wherever it was moved.
        /// </summary>
        private void ShowCursorsFloatCtrl()
        {
            if (EnableCursorX || EnableCursorY)
            {
                if (!m_bShownCursorsPanel)
                {
                    cursorsPanel.Location = new Point(this.Width - cursorsPanel.Width, 0);
                    m_bShownCursorsPanel = true;
                }
                cursorsPanel.Visible = true;
            }
            else
            {
                cursorsPanel.Visible = false;
            }
        }

        /// <summary>
        /// The rubber-band rectangle shown during zoom drags; its Visible flag is how mouse up
        /// knows a zoom drag is in progress.
        /// </summary>
        private CWAnnotation m_zoomRect;  

        /// <summary>
        /// Redraws the graph image into a bitmap of the graph's size and puts it on the clipboard,
        /// kept after the application exits; any failure is ignored.
        /// </summary>
        public void CopyImage()
        {
            try
            {
                using (Bitmap image = new Bitmap(WGraph.Width, WGraph.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        using (Image controlImage = GetImage())
                        {
                            graphics.DrawImage(controlImage, WGraph.DisplayRectangle);
                        }
                        Clipboard.SetDataObject(image, true);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// FilterIndex is 1-based and follows the order of the filter string, so the chosen entry
        /// decides the format whatever extension the file name has; Bmp is the fallback.
        /// </summary>
        public void SaveImageAs()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "PNG Format (*.png)|*.png|Bmp Format (*.bmp)|*.bmp|Gif Format (*.gif)|*.gif|Jpeg Format (*.jpg)|*.jpg";
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream stream = dialog.OpenFile();
                if (stream != null)
                {
                    ImageFormat format = ImageFormat.Bmp;
                    switch (dialog.FilterIndex)
                    {
                        case 1:
                            format = ImageFormat.Png;
                            break;
                        case 2:
                            format = ImageFormat.Bmp;
                            break;
                        case 3:
                            format = ImageFormat.Gif;
                            break;
                        case 4:
                            format = ImageFormat.Jpeg;
                            break;

                    }
                    using (Image controlImage = GetImage())
                    {
                        controlImage.Save(stream, format);
                    }
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// The dialog gets the live channel list.
        /// </summary>
        public void SaveWaveform()
        {
            SaveWaveformForm form = new SaveWaveformForm(m_chWaveList);
            form.ShowDialog();
            form.Close();
        }

        /// <summary>
        /// Returns all four lines to their initial positions, whether or not they are enabled, and
        /// then refreshes the readout.
        /// </summary>
        public void ResetCursors()
        {
            this.m_cursorX1.InitPos();
            this.m_cursorX2.InitPos();
            this.m_cursorY1.InitPos();
            this.m_cursorY2.InitPos();

            RaiseCursorsPosChangeEvent();
        }

        /// <summary>
        /// Opens the range dialog prefilled with the current X range. On OK, the X range goes
        /// through ChangeXAxisRange, so it is clamped like any zoom, and each enabled channel gets
        /// its own Y limits.
        /// </summary>
        private void SetAxisRange()
        {
            SetWaveformRangeForm form = new SetWaveformRangeForm(m_chWaveList, GetXAxisMin(), GetXAxisMax(), m_hdivNum);
            if (form.ShowDialog() == DialogResult.OK)
            {
                ChangeXAxisRange(form.XRange.Min, form.XRange.Max);
                foreach (WaveChGraphModel graph in m_chWaveList)
                {
                    if (graph.Enable)
                    {
                        if (graph.ChType == ScpCh.CH1)
                        {
                            graph.SetYAxisMinMax(form.Ch1Range.Min, form.Ch1Range.Max);
                        }
                        else if (graph.ChType == ScpCh.CH2)
                        {
                            graph.SetYAxisMinMax(form.Ch2Range.Min, form.Ch2Range.Max);
                        }
                        else if (graph.ChType == ScpCh.CH3)
                        {
                            graph.SetYAxisMinMax(form.Ch3Range.Min, form.Ch3Range.Max);
                        }
                        else if (graph.ChType == ScpCh.CH4)
                        {
                            graph.SetYAxisMinMax(form.Ch4Range.Min, form.Ch4Range.Max);
                        }
                    }
                }
                RaiseCursorsPosChangeEvent();
            }
            form.Close();
        }

        /// <summary>
        /// Restores the X range from the time base of the first enabled and visible channel, in
        /// CH1..CH4 order, and resets every channel's Y axis. With no such channel, nothing changes
        /// at all.
        /// </summary>
        public void ResetAxisRange()
        {
            WaveChGraphModel model = null;
            if (m_ch1WaveGraph.Enable && m_ch1WaveGraph.Visible)
            {
                model = m_ch1WaveGraph;
            }
            else if (m_ch2WaveGraph.Enable && m_ch2WaveGraph.Visible)
            {
                model = m_ch2WaveGraph;
            }
            else if (m_ch3WaveGraph.Enable && m_ch3WaveGraph.Visible)
            {
                model = m_ch3WaveGraph;
            }
            else if (m_ch4WaveGraph.Enable && m_ch4WaveGraph.Visible)
            {
                model = m_ch4WaveGraph;
            }

            if (model != null)
            {
                double initialXMin = -m_hdivNum * 0.5 * model.Model.TimeDiv + model.Model.TimeCenter;
                double initialXMax = m_hdivNum * 0.5 * model.Model.TimeDiv + model.Model.TimeCenter;
                ChangeXAxisRange(initialXMin, initialXMax);

                foreach (WaveChGraphModel graph in m_chWaveList)
                {
                    graph.ResetYAxis();
                }
                RaiseCursorsPosChangeEvent();
            }
        }

        /// <summary>
        /// Returns an empty readout unless at least one cursor axis is on and the selected channel
        /// is enabled and visible; otherwise the selected channel model builds the readout from all
        /// four line positions.
        /// </summary>
        public CursorDispModel GetCursorModel()
        {
            CursorDispModel cursorDispModel = new CursorDispModel();
            if (m_bEnableCursorX||m_bEnableCursorY)
            {
                double x1 = this.m_cursorX1.GetPos();
                double x2 = this.m_cursorX2.GetPos();
                double y1 = this.m_cursorY1.GetPos();
                double y2 = this.m_cursorY2.GetPos();
                WaveChGraphModel model = m_chWaveList[(int)m_cursorChType];
                if (model!=null&&model.Enable&&model.Visible)
                {
                    cursorDispModel = model.GetCursorDispModel(m_bEnableCursorX, m_bEnableCursorY, x1, x2, y1, y2);
                }
            }

            return cursorDispModel;
        }

        /// <summary>
        /// Set by InitScope, and used to choose automatic channel colors.
        /// </summary>
        private ScpType m_scpType;
        private int m_chNum;
        /// <summary>
        /// Horizontal division count, used by wheel zoom, span clamping and the X range of incoming
        /// captures.
        /// </summary>
        private int m_hdivNum;

        /// <summary>
        /// Drag mode fixed at mouse down and reset to None on mouse up.
        /// </summary>
        private WaveGraphStatus m_status;
        /// <summary>
        /// Last hover classification from mouse move; the wheel uses it to choose which axes to
        /// zoom.
        /// </summary>
        private WaveGraphStatus m_mouseOverStatus;

        /// <summary>
        /// Indexed both by (int)ScpCh and by positions 0-3, so it must always hold exactly CH1..CH4
        /// in order.
        /// </summary>
        private List<WaveChGraphModel> m_chWaveList;
        
        /// <summary>
        /// X1 and X2 are vertical time cursors, and Y1 and Y2 are horizontal level cursors, each
        /// drawn on its own plot added in InitGraph.
        /// </summary>
        private CursorLineModel m_cursorX1;
        private CursorLineModel m_cursorX2;
        private CursorLineModel m_cursorY1;
        private CursorLineModel m_cursorY2;
    }
}
