/*
 * Mirrors an oscilloscope's front panel in a Windows Forms window and shows the device's screen as
 * a bitmap. Each button and knob event queues a "$$SY_FP n,v" string through Execute and signals a
 * background worker. The worker joins all queued strings into one write, asks the device for its
 * screen image, stores it in Bmpbuff, and invalidates the form so Paint can draw it into a 600x450
 * area anchored at labelScreen. The UI thread and the worker share cmdList, which is guarded by
 * locker, and they share the static event ewh. The worker starts only when the form is Shown, and
 * FormClosed stops it by clearing isRefreshing and signalling until it exits.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;

namespace EasyScope
{
    /// <summary>
    /// VirtualPanelSDS1000 的摘要说明。
    /// </summary>
    public class VirtualPanelSDS1000A : System.Windows.Forms.Form
    {
        /// <summary>
        /// Guards cmdList, which UI-thread handlers append to through AddCmd while the refresh
        /// worker counts and drains it.
        /// </summary>
        private Object locker = new Object();
        /// <summary>
        /// Static, so every open panel waits on and signals the same event; an AutoResetEvent
        /// releases one waiter per Set, and a Set with no waiter stays pending until the next
        /// WaitOne.
        /// </summary>
        static System.Threading.EventWaitHandle ewh = new AutoResetEvent(false);

        /* private member variables */
        private byte[] Bmpbuff;
        /// <summary>
        /// Capacity of each screen read in bytes, and the length passed to ReadUsbtmcBmpData.
        /// </summary>
        private int buf_size;
        /// <summary>
        /// Set only after a complete successful fetch; ShowScreenBmp and the Save menu item do
        /// nothing with Bmpbuff while it is false.
        /// </summary>
        private bool Bmpflag;
        /// <summary>
        /// Loop condition of the refresh worker; it is true from construction and is cleared only
        /// in FormClosed.
        /// </summary>
        private bool isRefreshing;
        private ConnectManager m_ConnectManager;

        private Thread refreshThread;
        /// <summary>
        /// Panel commands waiting to be sent; the worker sends them all in one batch before its
        /// next screen fetch.
        /// </summary>
        private List<string> cmdList;
        private ProgressBarManager progressBarManager;

        /* controler */
        private System.ComponentModel.Container components = null;
        private Label label8;
        private Label label7;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelVertical2;
        private DevComponents.DotNetBar.ButtonX btnCH2Select;
        private DevComponents.DotNetBar.ButtonX btnCH1Select;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelIntensity;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTrigger;
        private DevComponents.DotNetBar.ButtonX btnSingle;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnNormal;
        private DevComponents.DotNetBar.ButtonX btnSetup;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label label15;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX bntRoll;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnDecode;
        private DevComponents.DotNetBar.ButtonX btnWaveGen;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnRunStop;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX btnDefault;
        private DevComponents.DotNetBar.ButtonX btnCursors;
        private DevComponents.DotNetBar.ButtonX btnMeasure;
        private DevComponents.DotNetBar.ButtonX btnSaveRecall;
        private DevComponents.DotNetBar.ButtonX btnAcquire;
        private DevComponents.DotNetBar.ButtonX btnUtility;
        private DevComponents.DotNetBar.ButtonX btnDisplayPersist;
        private Label label1;
        private Label label2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX print;
        private DevComponents.DotNetBar.ButtonX buttonX25;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        /// <summary>
        /// Never shown; only its Location is used as the top-left corner of the 600x450 area where
        /// the screen is drawn and where clicks are tested.
        /// </summary>
        private Label labelScreen;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private AuSharp.Knob btnIntensityKnob;
        private AuSharp.Knob btnCH1MathDivKnob;
        private AuSharp.Knob btnCH2MathDivKnob;
        private AuSharp.Knob btnCH1MathPositionKnob;
        private AuSharp.Knob btnHorizontalZoomKnob;
        private Label label6;
        private Label label5;
        private AuSharp.Knob btnCH2MathPositionKnob;
        private AuSharp.Knob btnHorizontalPositionKnob;
        private AuSharp.Knob btnTrigLevelKnob;
        private ProgressBar progressBar1;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;


        /* 清理所有正在使用的资源。 */
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.groupPanelVertical2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnCH2MathPositionKnob = new AuSharp.Knob();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCH1MathPositionKnob = new AuSharp.Knob();
            this.btnCH2MathDivKnob = new AuSharp.Knob();
            this.btnCH1MathDivKnob = new AuSharp.Knob();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btnWaveGen = new DevComponents.DotNetBar.ButtonX();
            this.btnCH2Select = new DevComponents.DotNetBar.ButtonX();
            this.btnCH1Select = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanelIntensity = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnIntensityKnob = new AuSharp.Knob();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanelTrigger = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnTrigLevelKnob = new AuSharp.Knob();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnNormal = new DevComponents.DotNetBar.ButtonX();
            this.btnSetup = new DevComponents.DotNetBar.ButtonX();
            this.btnSingle = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnHorizontalPositionKnob = new AuSharp.Knob();
            this.btnHorizontalZoomKnob = new AuSharp.Knob();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.bntRoll = new DevComponents.DotNetBar.ButtonX();
            this.btnDecode = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnRunStop = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnCursors = new DevComponents.DotNetBar.ButtonX();
            this.btnMeasure = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveRecall = new DevComponents.DotNetBar.ButtonX();
            this.btnAcquire = new DevComponents.DotNetBar.ButtonX();
            this.btnUtility = new DevComponents.DotNetBar.ButtonX();
            this.btnDisplayPersist = new DevComponents.DotNetBar.ButtonX();
            this.btnDefault = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.print = new DevComponents.DotNetBar.ButtonX();
            this.buttonX25 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.labelScreen = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanelVertical2.SuspendLayout();
            this.groupPanelIntensity.SuspendLayout();
            this.groupPanelTrigger.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(224, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 36);
            this.label8.TabIndex = 11;
            this.label8.Text = "▲\r\n\r\n\r\n▼";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(96, 241);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 36);
            this.label7.TabIndex = 11;
            this.label7.Text = "▲\r\n\r\n\r\n▼";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(162, 297);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(57, 12);
            this.labelX12.TabIndex = 3;
            this.labelX12.Text = "Position";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(31, 296);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(59, 12);
            this.labelX13.TabIndex = 3;
            this.labelX13.Text = "Position";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanelVertical2
            // 
            this.groupPanelVertical2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelVertical2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelVertical2.Controls.Add(this.btnCH2MathPositionKnob);
            this.groupPanelVertical2.Controls.Add(this.label6);
            this.groupPanelVertical2.Controls.Add(this.label5);
            this.groupPanelVertical2.Controls.Add(this.btnCH1MathPositionKnob);
            this.groupPanelVertical2.Controls.Add(this.btnCH2MathDivKnob);
            this.groupPanelVertical2.Controls.Add(this.btnCH1MathDivKnob);
            this.groupPanelVertical2.Controls.Add(this.buttonX2);
            this.groupPanelVertical2.Controls.Add(this.label8);
            this.groupPanelVertical2.Controls.Add(this.label7);
            this.groupPanelVertical2.Controls.Add(this.labelX12);
            this.groupPanelVertical2.Controls.Add(this.btnWaveGen);
            this.groupPanelVertical2.Controls.Add(this.labelX13);
            this.groupPanelVertical2.Controls.Add(this.btnCH2Select);
            this.groupPanelVertical2.Controls.Add(this.btnCH1Select);
            this.groupPanelVertical2.Location = new System.Drawing.Point(667, 147);
            this.groupPanelVertical2.Name = "groupPanelVertical2";
            this.groupPanelVertical2.Size = new System.Drawing.Size(254, 339);
            // 
            // 
            // 
            this.groupPanelVertical2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelVertical2.Style.BackColorGradientAngle = 90;
            this.groupPanelVertical2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelVertical2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVertical2.Style.BorderBottomWidth = 1;
            this.groupPanelVertical2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelVertical2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVertical2.Style.BorderLeftWidth = 1;
            this.groupPanelVertical2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVertical2.Style.BorderRightWidth = 1;
            this.groupPanelVertical2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVertical2.Style.BorderTopWidth = 1;
            this.groupPanelVertical2.Style.CornerDiameter = 4;
            this.groupPanelVertical2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelVertical2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelVertical2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelVertical2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelVertical2.TabIndex = 16;
            this.groupPanelVertical2.Text = "VERTICAL";
            // 
            // btnCH2MathPositionKnob
            // 
            this.btnCH2MathPositionKnob.BackColor = System.Drawing.Color.Transparent;
            this.btnCH2MathPositionKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCH2MathPositionKnob.BorderVisible = false;
            this.btnCH2MathPositionKnob.KnobColor = System.Drawing.Color.Gray;
            this.btnCH2MathPositionKnob.KnobRadius = 30;
            this.btnCH2MathPositionKnob.Location = new System.Drawing.Point(157, 220);
            this.btnCH2MathPositionKnob.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnCH2MathPositionKnob.MarkerVisible = true;
            this.btnCH2MathPositionKnob.Name = "btnCH2MathPositionKnob";
            this.btnCH2MathPositionKnob.Size = new System.Drawing.Size(66, 71);
            this.btnCH2MathPositionKnob.TabIndex = 33;
            this.btnCH2MathPositionKnob.TickColor = System.Drawing.Color.Black;
            this.btnCH2MathPositionKnob.TickVisible = false;
            this.btnCH2MathPositionKnob.RotateACW += new System.EventHandler(this.btnCH2MathPositionKnob_RotateRever);
            this.btnCH2MathPositionKnob.MouseHover += new System.EventHandler(btnCH2MathPositionKnob_Hover);
            this.btnCH2MathPositionKnob.KnobPush += new System.EventHandler(this.btnCH2MathPositionKnob_Push);
            this.btnCH2MathPositionKnob.RotateCW += new System.EventHandler(this.btnCH2MathPositionKnob_RotateVeer);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(31, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 32;
            this.label6.Text = "V←  →mV";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(161, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 31;
            this.label5.Text = "V←  →mV";
            // 
            // btnCH1MathPositionKnob
            // 
            this.btnCH1MathPositionKnob.BackColor = System.Drawing.Color.Transparent;
            this.btnCH1MathPositionKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCH1MathPositionKnob.BorderVisible = false;
            this.btnCH1MathPositionKnob.KnobColor = System.Drawing.Color.Gray;
            this.btnCH1MathPositionKnob.KnobRadius = 30;
            this.btnCH1MathPositionKnob.Location = new System.Drawing.Point(27, 219);
            this.btnCH1MathPositionKnob.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnCH1MathPositionKnob.MarkerVisible = true;
            this.btnCH1MathPositionKnob.Name = "btnCH1MathPositionKnob";
            this.btnCH1MathPositionKnob.Size = new System.Drawing.Size(66, 71);
            this.btnCH1MathPositionKnob.TabIndex = 30;
            this.btnCH1MathPositionKnob.TickColor = System.Drawing.Color.Black;
            this.btnCH1MathPositionKnob.TickVisible = false;
            this.btnCH1MathPositionKnob.RotateACW += new System.EventHandler(this.btnCH1MathPositionKnob_RotateRever);
            this.btnCH1MathPositionKnob.MouseHover += new System.EventHandler(btnCH1MathPositionKnob_Hover);
            this.btnCH1MathPositionKnob.KnobPush += new System.EventHandler(this.btnCH1MathPositionKnob_Push);
            this.btnCH1MathPositionKnob.RotateCW += new System.EventHandler(this.btnCH1MathPositionKnob_RotateVeer);
            // 
            // btnCH2MathDivKnob
            // 
            this.btnCH2MathDivKnob.BackColor = System.Drawing.Color.Transparent;
            this.btnCH2MathDivKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCH2MathDivKnob.BorderVisible = false;
            this.btnCH2MathDivKnob.KnobColor = System.Drawing.Color.Gray;
            this.btnCH2MathDivKnob.KnobRadius = 40;
            this.btnCH2MathDivKnob.Location = new System.Drawing.Point(149, 13);
            this.btnCH2MathDivKnob.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnCH2MathDivKnob.MarkerVisible = true;
            this.btnCH2MathDivKnob.Name = "btnCH2MathDivKnob";
            this.btnCH2MathDivKnob.Size = new System.Drawing.Size(83, 82);
            this.btnCH2MathDivKnob.TabIndex = 29;
            this.btnCH2MathDivKnob.TickColor = System.Drawing.Color.Black;
            this.btnCH2MathDivKnob.TickVisible = false;
            this.btnCH2MathDivKnob.RotateACW += new System.EventHandler(this.btnCH2MathDivKnob_RotateRever);
            this.btnCH2MathDivKnob.MouseHover += new System.EventHandler(btnCH2MathDivKnob_Hover);
            this.btnCH2MathDivKnob.KnobPush += new System.EventHandler(this.btnCH2MathDivKnob_Push);
            this.btnCH2MathDivKnob.RotateCW += new System.EventHandler(this.btnCH2MathDivKnob_RotateVeer);
            // 
            // btnCH1MathDivKnob
            // 
            this.btnCH1MathDivKnob.BackColor = System.Drawing.Color.Transparent;
            this.btnCH1MathDivKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCH1MathDivKnob.BorderVisible = false;
            this.btnCH1MathDivKnob.KnobColor = System.Drawing.Color.Gray;
            this.btnCH1MathDivKnob.KnobRadius = 40;
            this.btnCH1MathDivKnob.Location = new System.Drawing.Point(19, 13);
            this.btnCH1MathDivKnob.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnCH1MathDivKnob.MarkerVisible = true;
            this.btnCH1MathDivKnob.Name = "btnCH1MathDivKnob";
            this.btnCH1MathDivKnob.Size = new System.Drawing.Size(83, 82);
            this.btnCH1MathDivKnob.TabIndex = 28;
            this.btnCH1MathDivKnob.TickColor = System.Drawing.Color.Black;
            this.btnCH1MathDivKnob.TickVisible = false;
            this.btnCH1MathDivKnob.RotateACW += new System.EventHandler(this.btnCH1MathDivKnob_RotateRever);
            this.btnCH1MathDivKnob.MouseHover += new System.EventHandler(btnCH1MathDivKnob_Hover);
            this.btnCH1MathDivKnob.KnobPush += new System.EventHandler(this.btnCH1MathDivKnob_Push);
            this.btnCH1MathDivKnob.RotateCW += new System.EventHandler(this.btnCH1MathDivKnob_RotateVeer);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(99, 182);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(56, 40);
            this.buttonX2.TabIndex = 27;
            this.buttonX2.Text = "Ref";
            this.buttonX2.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btnWaveGen
            // 
            this.btnWaveGen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWaveGen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWaveGen.Location = new System.Drawing.Point(99, 96);
            this.btnWaveGen.Name = "btnWaveGen";
            this.btnWaveGen.Size = new System.Drawing.Size(56, 40);
            this.btnWaveGen.TabIndex = 26;
            this.btnWaveGen.Text = "Math";
            this.btnWaveGen.Click += new System.EventHandler(this.btnMath_Click);
            // 
            // btnCH2Select
            // 
            this.btnCH2Select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCH2Select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCH2Select.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCH2Select.Location = new System.Drawing.Point(161, 139);
            this.btnCH2Select.Name = "btnCH2Select";
            this.btnCH2Select.Size = new System.Drawing.Size(59, 35);
            this.btnCH2Select.TabIndex = 1;
            this.btnCH2Select.Text = "CH2";
            this.btnCH2Select.Click += new System.EventHandler(this.btnCH2Select_Click);
            // 
            // btnCH1Select
            // 
            this.btnCH1Select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCH1Select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCH1Select.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCH1Select.Location = new System.Drawing.Point(31, 140);
            this.btnCH1Select.Name = "btnCH1Select";
            this.btnCH1Select.Size = new System.Drawing.Size(59, 35);
            this.btnCH1Select.TabIndex = 1;
            this.btnCH1Select.Text = "CH1";
            this.btnCH1Select.Click += new System.EventHandler(this.btnCH1Select_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX4.Location = new System.Drawing.Point(-3, 13);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(61, 10);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "Intensity";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanelIntensity
            // 
            this.groupPanelIntensity.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelIntensity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelIntensity.Controls.Add(this.btnIntensityKnob);
            this.groupPanelIntensity.Controls.Add(this.labelX1);
            this.groupPanelIntensity.Controls.Add(this.labelX4);
            this.groupPanelIntensity.Location = new System.Drawing.Point(668, 25);
            this.groupPanelIntensity.Name = "groupPanelIntensity";
            this.groupPanelIntensity.Size = new System.Drawing.Size(66, 116);
            // 
            // 
            // 
            this.groupPanelIntensity.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelIntensity.Style.BackColorGradientAngle = 90;
            this.groupPanelIntensity.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelIntensity.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIntensity.Style.BorderBottomWidth = 1;
            this.groupPanelIntensity.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelIntensity.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIntensity.Style.BorderLeftWidth = 1;
            this.groupPanelIntensity.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIntensity.Style.BorderRightWidth = 1;
            this.groupPanelIntensity.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelIntensity.Style.BorderTopWidth = 1;
            this.groupPanelIntensity.Style.CornerDiameter = 4;
            this.groupPanelIntensity.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelIntensity.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelIntensity.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelIntensity.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelIntensity.TabIndex = 12;
            // 
            // btnIntensityKnob
            // 
            this.btnIntensityKnob.BackColor = System.Drawing.Color.Transparent;
            this.btnIntensityKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnIntensityKnob.BorderVisible = false;
            this.btnIntensityKnob.KnobColor = System.Drawing.Color.Gray;
            this.btnIntensityKnob.KnobRadius = 30;
            this.btnIntensityKnob.Location = new System.Drawing.Point(-4, 42);
            this.btnIntensityKnob.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnIntensityKnob.MarkerVisible = true;
            this.btnIntensityKnob.Name = "btnIntensityKnob";
            this.btnIntensityKnob.Size = new System.Drawing.Size(66, 71);
            this.btnIntensityKnob.TabIndex = 5;
            this.btnIntensityKnob.TickColor = System.Drawing.Color.Black;
            this.btnIntensityKnob.TickVisible = false;
            this.btnIntensityKnob.RotateACW += new System.EventHandler(this.btnIntensityKnob_RotateRever);
            this.btnIntensityKnob.MouseHover += new System.EventHandler(btnIntensityKnob_Hover);
            this.btnIntensityKnob.KnobPush += new System.EventHandler(this.btnIntensityKnob_Push);
            this.btnIntensityKnob.RotateCW += new System.EventHandler(this.btnIntensityKnob_RotateVeer);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX1.Location = new System.Drawing.Point(5, 26);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(52, 18);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "Adjust";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanelTrigger
            // 
            this.groupPanelTrigger.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTrigger.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTrigger.Controls.Add(this.btnTrigLevelKnob);
            this.groupPanelTrigger.Controls.Add(this.buttonX1);
            this.groupPanelTrigger.Controls.Add(this.label2);
            this.groupPanelTrigger.Controls.Add(this.labelX3);
            this.groupPanelTrigger.Controls.Add(this.btnNormal);
            this.groupPanelTrigger.Controls.Add(this.btnSetup);
            this.groupPanelTrigger.Location = new System.Drawing.Point(1027, 187);
            this.groupPanelTrigger.Name = "groupPanelTrigger";
            this.groupPanelTrigger.Size = new System.Drawing.Size(92, 299);
            // 
            // 
            // 
            this.groupPanelTrigger.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTrigger.Style.BackColorGradientAngle = 90;
            this.groupPanelTrigger.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTrigger.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTrigger.Style.BorderBottomWidth = 1;
            this.groupPanelTrigger.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTrigger.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTrigger.Style.BorderLeftWidth = 1;
            this.groupPanelTrigger.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTrigger.Style.BorderRightWidth = 1;
            this.groupPanelTrigger.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTrigger.Style.BorderTopWidth = 1;
            this.groupPanelTrigger.Style.CornerDiameter = 4;
            this.groupPanelTrigger.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTrigger.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelTrigger.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTrigger.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelTrigger.TabIndex = 13;
            this.groupPanelTrigger.Text = "TRIGGER";
            // 
            // btnTrigLevelKnob
            // 
            this.btnTrigLevelKnob.BackColor = System.Drawing.Color.Transparent;
            this.btnTrigLevelKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTrigLevelKnob.BorderVisible = false;
            this.btnTrigLevelKnob.KnobColor = System.Drawing.Color.Gray;
            this.btnTrigLevelKnob.KnobRadius = 30;
            this.btnTrigLevelKnob.Location = new System.Drawing.Point(7, 182);
            this.btnTrigLevelKnob.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnTrigLevelKnob.MarkerVisible = true;
            this.btnTrigLevelKnob.Name = "btnTrigLevelKnob";
            this.btnTrigLevelKnob.Size = new System.Drawing.Size(66, 71);
            this.btnTrigLevelKnob.TabIndex = 35;
            this.btnTrigLevelKnob.TickColor = System.Drawing.Color.Black;
            this.btnTrigLevelKnob.TickVisible = false;
            this.btnTrigLevelKnob.RotateACW += new System.EventHandler(this.btnTrigLevelKnob_RotateRever);
            this.btnTrigLevelKnob.MouseHover += new System.EventHandler(btnTrigLevelKnob_Hover);
            this.btnTrigLevelKnob.KnobPush += new System.EventHandler(this.btnTrigLevelKnob_Push);
            this.btnTrigLevelKnob.RotateCW += new System.EventHandler(this.btnTrigLevelKnob_RotateVeer);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(15, 20);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(58, 37);
            this.buttonX1.TabIndex = 14;
            this.buttonX1.Text = "Trig Menu";
            this.buttonX1.Click += new System.EventHandler(this.btnTrigMenu_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(69, 204);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 36);
            this.label2.TabIndex = 13;
            this.label2.Text = "▲\r\n\r\n\r\n▼";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(21, 256);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(38, 15);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "Level";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnNormal
            // 
            this.btnNormal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNormal.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNormal.Location = new System.Drawing.Point(15, 81);
            this.btnNormal.Name = "btnNormal";
            this.btnNormal.Size = new System.Drawing.Size(58, 37);
            this.btnNormal.TabIndex = 1;
            this.btnNormal.Text = "Set to 50%";
            this.btnNormal.Click += new System.EventHandler(this.btnSetToHalf_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetup.Location = new System.Drawing.Point(15, 142);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(58, 37);
            this.btnSetup.TabIndex = 1;
            this.btnSetup.Text = "Force";
            this.btnSetup.Click += new System.EventHandler(this.btnForce_Click);
            // 
            // btnSingle
            // 
            this.btnSingle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSingle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSingle.Location = new System.Drawing.Point(15, 8);
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Size = new System.Drawing.Size(58, 39);
            this.btnSingle.TabIndex = 2;
            this.btnSingle.Text = "Single";
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnHorizontalPositionKnob);
            this.groupPanel1.Controls.Add(this.btnHorizontalZoomKnob);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.label15);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.bntRoll);
            this.groupPanel1.Location = new System.Drawing.Point(926, 147);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(95, 339);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 25;
            this.groupPanel1.Text = "HORIZONTAL";
            // 
            // btnHorizontalPositionKnob
            // 
            this.btnHorizontalPositionKnob.BackColor = System.Drawing.Color.Transparent;
            this.btnHorizontalPositionKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnHorizontalPositionKnob.BorderVisible = false;
            this.btnHorizontalPositionKnob.KnobColor = System.Drawing.Color.Gray;
            this.btnHorizontalPositionKnob.KnobRadius = 30;
            this.btnHorizontalPositionKnob.Location = new System.Drawing.Point(11, 220);
            this.btnHorizontalPositionKnob.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnHorizontalPositionKnob.MarkerVisible = true;
            this.btnHorizontalPositionKnob.Name = "btnHorizontalPositionKnob";
            this.btnHorizontalPositionKnob.Size = new System.Drawing.Size(66, 71);
            this.btnHorizontalPositionKnob.TabIndex = 34;
            this.btnHorizontalPositionKnob.TickColor = System.Drawing.Color.Black;
            this.btnHorizontalPositionKnob.TickVisible = false;
            this.btnHorizontalPositionKnob.RotateACW += new System.EventHandler(this.btnHorizontalPositionKnob_RotateRever);
            this.btnHorizontalPositionKnob.MouseHover += new System.EventHandler(btnHorizontalPositionKnob_Hover);
            this.btnHorizontalPositionKnob.KnobPush += new System.EventHandler(this.btnHorizontalPositionKnob_Push);
            this.btnHorizontalPositionKnob.RotateCW += new System.EventHandler(this.btnHorizontalPositionKnob_RotateVeer);
            // 
            // btnHorizontalZoomKnob
            // 
            this.btnHorizontalZoomKnob.BackColor = System.Drawing.Color.Transparent;
            this.btnHorizontalZoomKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnHorizontalZoomKnob.BorderVisible = false;
            this.btnHorizontalZoomKnob.KnobColor = System.Drawing.Color.Gray;
            this.btnHorizontalZoomKnob.KnobRadius = 40;
            this.btnHorizontalZoomKnob.Location = new System.Drawing.Point(3, 13);
            this.btnHorizontalZoomKnob.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnHorizontalZoomKnob.MarkerVisible = true;
            this.btnHorizontalZoomKnob.Name = "btnHorizontalZoomKnob";
            this.btnHorizontalZoomKnob.Size = new System.Drawing.Size(83, 82);
            this.btnHorizontalZoomKnob.TabIndex = 30;
            this.btnHorizontalZoomKnob.TickColor = System.Drawing.Color.Black;
            this.btnHorizontalZoomKnob.TickVisible = false;
            this.btnHorizontalZoomKnob.RotateACW += new System.EventHandler(this.btnHorizontalZoomKnob_RotateRever);
            this.btnHorizontalZoomKnob.MouseHover += new System.EventHandler(btnHorizontalZoomKnob_Hover);
            this.btnHorizontalZoomKnob.KnobPush += new System.EventHandler(this.btnHorizontalZoomKnob_Push);
            this.btnHorizontalZoomKnob.RotateCW += new System.EventHandler(this.btnHorizontalZoomKnob_RotateVeer);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("SimSun", 12F);
            this.label1.Location = new System.Drawing.Point(20, 206);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "◀   ▶";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(15, 2);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 10;
            this.label15.Text = "s←  →ns";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(16, 297);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(57, 10);
            this.labelX6.TabIndex = 3;
            this.labelX6.Text = "Position";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX7.Location = new System.Drawing.Point(25, 99);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(38, 12);
            this.labelX7.TabIndex = 3;
            this.labelX7.Text = "Zoom";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // bntRoll
            // 
            this.bntRoll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bntRoll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.bntRoll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bntRoll.Location = new System.Drawing.Point(15, 140);
            this.bntRoll.Name = "bntRoll";
            this.bntRoll.Size = new System.Drawing.Size(59, 35);
            this.bntRoll.TabIndex = 2;
            this.bntRoll.Text = "Hori Menu";
            this.bntRoll.Click += new System.EventHandler(this.btnHoriMenu_Click);
            // 
            // btnDecode
            // 
            this.btnDecode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDecode.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDecode.Location = new System.Drawing.Point(965, 90);
            this.btnDecode.Name = "btnDecode";
            this.btnDecode.Size = new System.Drawing.Size(56, 40);
            this.btnDecode.TabIndex = 27;
            this.btnDecode.Text = "Help";
            this.btnDecode.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnSingle);
            this.groupPanel2.Controls.Add(this.btnRunStop);
            this.groupPanel2.Location = new System.Drawing.Point(1027, 22);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(92, 108);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.TabIndex = 29;
            // 
            // btnRunStop
            // 
            this.btnRunStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRunStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRunStop.Location = new System.Drawing.Point(15, 55);
            this.btnRunStop.Name = "btnRunStop";
            this.btnRunStop.Size = new System.Drawing.Size(58, 39);
            this.btnRunStop.TabIndex = 28;
            this.btnRunStop.Text = "Run/Stop";
            this.btnRunStop.Click += new System.EventHandler(this.btnRunStop_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX8.Location = new System.Drawing.Point(1045, 136);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(58, 39);
            this.buttonX8.TabIndex = 29;
            this.buttonX8.Text = "Auto";
            this.buttonX8.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 495);
            this.splitter1.TabIndex = 30;
            this.splitter1.TabStop = false;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.btnCursors);
            this.groupPanel3.Controls.Add(this.btnMeasure);
            this.groupPanel3.Controls.Add(this.btnSaveRecall);
            this.groupPanel3.Controls.Add(this.btnAcquire);
            this.groupPanel3.Controls.Add(this.btnUtility);
            this.groupPanel3.Controls.Add(this.btnDisplayPersist);
            this.groupPanel3.Location = new System.Drawing.Point(739, 14);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(220, 125);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.TabIndex = 14;
            this.groupPanel3.Text = "MENU";
            // 
            // btnCursors
            // 
            this.btnCursors.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCursors.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCursors.Location = new System.Drawing.Point(9, 3);
            this.btnCursors.Name = "btnCursors";
            this.btnCursors.Size = new System.Drawing.Size(55, 40);
            this.btnCursors.TabIndex = 1;
            this.btnCursors.Text = "Cursors";
            this.btnCursors.Click += new System.EventHandler(this.btnCursors_Click);
            // 
            // btnMeasure
            // 
            this.btnMeasure.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMeasure.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMeasure.Location = new System.Drawing.Point(9, 57);
            this.btnMeasure.Name = "btnMeasure";
            this.btnMeasure.Size = new System.Drawing.Size(55, 40);
            this.btnMeasure.TabIndex = 1;
            this.btnMeasure.Text = "Measure";
            this.btnMeasure.Click += new System.EventHandler(this.btnMeasure_Click);
            // 
            // btnSaveRecall
            // 
            this.btnSaveRecall.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveRecall.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveRecall.Location = new System.Drawing.Point(153, 3);
            this.btnSaveRecall.Name = "btnSaveRecall";
            this.btnSaveRecall.Size = new System.Drawing.Size(55, 40);
            this.btnSaveRecall.TabIndex = 1;
            this.btnSaveRecall.Text = "Save/  Recall";
            this.btnSaveRecall.Click += new System.EventHandler(this.btnSaveRecall_Click);
            // 
            // btnAcquire
            // 
            this.btnAcquire.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcquire.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAcquire.Location = new System.Drawing.Point(80, 3);
            this.btnAcquire.Name = "btnAcquire";
            this.btnAcquire.Size = new System.Drawing.Size(57, 40);
            this.btnAcquire.TabIndex = 1;
            this.btnAcquire.Text = "Acquire";
            this.btnAcquire.Click += new System.EventHandler(this.btnAcquire_Click);
            // 
            // btnUtility
            // 
            this.btnUtility.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUtility.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUtility.Location = new System.Drawing.Point(153, 57);
            this.btnUtility.Name = "btnUtility";
            this.btnUtility.Size = new System.Drawing.Size(55, 40);
            this.btnUtility.TabIndex = 1;
            this.btnUtility.Text = "Utility";
            this.btnUtility.Click += new System.EventHandler(this.btnUtility_Click);
            // 
            // btnDisplayPersist
            // 
            this.btnDisplayPersist.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDisplayPersist.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDisplayPersist.Location = new System.Drawing.Point(80, 57);
            this.btnDisplayPersist.Name = "btnDisplayPersist";
            this.btnDisplayPersist.Size = new System.Drawing.Size(57, 40);
            this.btnDisplayPersist.TabIndex = 1;
            this.btnDisplayPersist.Text = "Display";
            this.btnDisplayPersist.Click += new System.EventHandler(this.btnDisplayPersist_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDefault.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDefault.Location = new System.Drawing.Point(965, 36);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(55, 40);
            this.btnDefault.TabIndex = 1;
            this.btnDefault.Text = "Default Setup";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(612, 25);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX6.Size = new System.Drawing.Size(48, 36);
            this.buttonX6.TabIndex = 48;
            this.buttonX6.Text = "Menu On/Off";
            this.buttonX6.Click += new System.EventHandler(this.btnMenuOnOff_Click);
            // 
            // print
            // 
            this.print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.print.Location = new System.Drawing.Point(610, 451);
            this.print.Name = "print";
            this.print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.print.Size = new System.Drawing.Size(53, 29);
            this.print.TabIndex = 47;
            this.print.Text = "Print";
            this.print.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // buttonX25
            // 
            this.buttonX25.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX25.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX25.Location = new System.Drawing.Point(609, 93);
            this.buttonX25.Name = "buttonX25";
            this.buttonX25.Size = new System.Drawing.Size(54, 23);
            this.buttonX25.TabIndex = 46;
            this.buttonX25.Click += new System.EventHandler(this.btnX1_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(609, 397);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(54, 23);
            this.buttonX5.TabIndex = 45;
            this.buttonX5.Click += new System.EventHandler(this.btnX5_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(609, 321);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(54, 23);
            this.buttonX4.TabIndex = 44;
            this.buttonX4.Click += new System.EventHandler(this.btnX4_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(609, 245);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(54, 23);
            this.buttonX3.TabIndex = 43;
            this.buttonX3.Click += new System.EventHandler(this.btnX3_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Location = new System.Drawing.Point(609, 169);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(54, 23);
            this.buttonX7.TabIndex = 42;
            this.buttonX7.Click += new System.EventHandler(this.btnX2_Click);
            // 
            // labelScreen
            // 
            this.labelScreen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelScreen.Location = new System.Drawing.Point(7, 25);
            this.labelScreen.Name = "labelScreen";
            this.labelScreen.Size = new System.Drawing.Size(67, 30);
            this.labelScreen.TabIndex = 17;
            this.labelScreen.Text = "label1";
            this.labelScreen.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 15);
            this.progressBar1.TabIndex = 49;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.copyToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(121, 70);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(CMSRefresh_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(CMSSave_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(CMSCopy_Click);
            // 
            // VirtualPanelSDS1000A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(1131, 495);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonX8);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.print);
            this.Controls.Add(this.buttonX25);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX7);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.btnDecode);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.labelScreen);
            this.Controls.Add(this.groupPanelVertical2);
            this.Controls.Add(this.groupPanelIntensity);
            this.Controls.Add(this.groupPanelTrigger);
            this.Controls.Add(this.groupPanel3);
            this.MaximizeBox = false;
            this.Name = "VirtualPannelSDS1000A";
            this.Text = "VirtualPanel For SDS1000A";
            this.Load += new System.EventHandler(this.VirtualPannelSDS1000_Load);
            this.MouseDoubleClick += RefreshBmp_DoubleClick;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.VirtualPannelSDS1000_Paint);
            this.MouseClick += Screen_RightClick;
            this.Shown += new System.EventHandler(this.VirtualPannelSDS1000_Shown);
            this.FormClosed += VirtualPannelSDS1000A_FormClosed;
            this.groupPanelVertical2.ResumeLayout(false);
            this.groupPanelVertical2.PerformLayout();
            this.groupPanelIntensity.ResumeLayout(false);
            this.groupPanelTrigger.ResumeLayout(false);
            this.groupPanelTrigger.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /* 构造函数 */
        public VirtualPanelSDS1000A(String strDevName)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            buf_size = 1200000;
            Bmpbuff = new byte[buf_size];
            // Bmpbuff exists but holds no image yet, so nothing is drawn or saved until the first
            // fetch succeeds.
            Bmpflag = false;

            cmdList = new List<String>();
            // Must be true before Shown starts the worker, or the loop would exit on its first
            // check.
            isRefreshing = true;

            progressBarManager = new ProgressBarManager(this, this.progressBar1);

            m_ConnectManager = ConnectManager.GetConnectManager();

            this.Text = "Virtual Panel for " + strDevName;

        }

        /// <summary>
        /// Called on the UI thread from Execute; the lock keeps the append from interleaving with
        /// the worker's join-and-clear.
        /// </summary>
        private void AddCmd(string strcmd)
        {
            lock (locker)
            {
                cmdList.Add(strcmd);
            }
        }

        /// <summary>
        /// The count is read under the lock and compared outside it. If Execute queues a command
        /// after this returns false, its ewh.Set stays pending, so the worker's WaitOne returns at
        /// once and the command is not left waiting.
        /// </summary>
        private bool hasCmd()
        {
            int cnt = 0;
            lock (locker)
            {
                cnt = cmdList.Count;
            }

            if (cnt == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Joining and clearing under one lock means a command added concurrently goes into either
        /// this batch or the next one, never neither. For example, ["$$SY_FP 7,1", "$$SY_FP 18,1"]
        /// becomes "$$SY_FP 7,1;$$SY_FP 18,1". An empty list yields "".
        /// </summary>
        private string CmdListToStr()
        {
            string cmd = "";

            lock (locker)
            {
                cmd = string.Join(";", cmdList.ToArray());
                cmdList.Clear();
            }

            return cmd;
        }

        /// <summary>
        /// Runs on the refresh worker. It sends "SCDP", waits via Delay(3000) only when
        /// GetConnectType returns 0, and then reads up to buf_size bytes. Bmpbuff and Bmpflag are
        /// updated only if both the write and the read succeed.
        /// </summary>
        private bool GetScreenBmp()
        {
            bool bConnect = false;
            bool bCommResult = false;
            int Connecttype;
            bConnect = m_ConnectManager.isconnected();
            Connecttype = m_ConnectManager.GetConnectType();

            //检查设备是否已连接。如果没有，提示首先处理连接
            if (!bConnect)
            {
                // This MessageBox is raised from the worker thread when called from the refresh
                // loop.
                MessageBox.Show("The device is not connected yet，Please connect it first");
                return false;
            }

            //1） 发送屏幕位图获取指令
            string cmd = "SCDP";
            bCommResult = m_ConnectManager.WriteStrCmd(cmd);
            if (!bCommResult)
            {
                return false;
            }
            //2)使用B命令从设备中获取数据
            if (Connecttype == 0)
            {
                m_ConnectManager.Delay(3000);
            }

            // A fresh array is used, so a failed read leaves the previous image in Bmpbuff
            // untouched.
            byte[] cmdbuff = new byte[buf_size];
            bCommResult = m_ConnectManager.ReadUsbtmcBmpData(ref cmdbuff, buf_size);
            if (!bCommResult)
            {
                return false;
            }

            // Replaces the reference that the UI thread reads in ShowScreenBmp, so Paint sees
            // either the old image or the new one.
            Bmpbuff = cmdbuff;
            Bmpflag = true;
            return true;
        }

        /// <summary>
        /// Called from Paint on the UI thread. It decodes Bmpbuff as an image and scales it into a
        /// fixed 600x450 rectangle whose corner is labelScreen's location, whatever the image's own
        /// size.
        /// </summary>
        private void ShowScreenBmp()
        {
            //如果没有有效屏幕位图，不绘制
            if (!Bmpflag) return;

            try
            {
                MemoryStream ms = new MemoryStream(Bmpbuff);
                Image bmp = new Bitmap(ms);

                // Draws through CreateGraphics rather than the PaintEventArgs graphics, which
                // Paint does not pass in.
                Graphics g = this.CreateGraphics();
                Rectangle r = new Rectangle(labelScreen.Location.X, labelScreen.Location.Y, 600, 450);
                g.DrawImage(bmp, r);
                g.Dispose();
                bmp.Dispose();
            }
            catch (Exception)
            {
                // The flag is cleared first, so a buffer that fails to decode brings up this
                // message once rather than on each repaint.
                Bmpflag = false;
                MessageBox.Show("Show BMP from device has problem,please check the device");
            }
        }

        /// <summary>
        /// Starts the one worker thread per form. Each pass shows progress, sends any queued batch,
        /// fetches the screen, invalidates the form, then blocks on ewh when nothing is queued. If
        /// a send or a fetch fails, the thread returns, and nothing in this class starts it again.
        /// </summary>
        private void RefreshScreenBmp()
        {
            bool isSuccess;
            bool bConnect = m_ConnectManager.isconnected();

            if (!bConnect)
            {
                MessageBox.Show("The device is not connected yet，Please connect it first");
                return;
            }

            refreshThread = new Thread(() =>
            {
                while (isRefreshing)
                {
                    // The progress bar runs for the whole send-and-fetch step and is stopped on
                    // every exit path below.
                    progressBarManager.run();

                    if (hasCmd())
                    {
                        string combinedCmd = CmdListToStr();
                        isSuccess = SendCmd(combinedCmd);
                        if (!isSuccess)
                        {
                            progressBarManager.stop();
                            return;
                        }
                    }

                    // A fetch follows every wake-up, even one with no command, so double-click and
                    // Refresh can trigger a bare refresh just by signalling ewh.
                    isSuccess = GetScreenBmp();
                    if (!isSuccess)
                    {
                        progressBarManager.stop();
                        return;
                    }

                    // Only requests a repaint; the drawing happens later on the UI thread in
                    // VirtualPannelSDS1000_Paint.
                    this.Invalidate();

                    progressBarManager.stop();

                    // If commands arrived during the fetch, the loop goes round again without
                    // waiting. The Set from those commands remains pending, so the next wait also
                    // returns at once and gives one extra fetch.
                    if (!hasCmd())
                    {
                        ewh.WaitOne();
                    }
                }

                return;
            });

            refreshThread.Start();
        }

        /// <summary>
        /// After a successful write it always sleeps 600 ms, plus extra time when the batch
        /// contains the Auto or Default Setup string. Contains matches anywhere in the combined
        /// batch, and the Auto check wins. For example, "$$SY_FP 10,1;$$SY_FP 17,1" sleeps 600 +
        /// 2500 = 3100 ms, not 600 + 2000.
        /// </summary>
        private bool SendCmd(string cmd)
        {
            if (m_ConnectManager.WriteStrCmd(cmd))
            {
                // sleep for a short time
                System.Threading.Thread.Sleep(600);
                if (cmd.Contains("$$SY_FP 17,1"))
                {
                    System.Threading.Thread.Sleep(2500);
                }
                else if (cmd.Contains("$$SY_FP 10,1"))
                {
                    System.Threading.Thread.Sleep(2000);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Entry point for every panel control. It refuses to queue anything while disconnected,
        /// and otherwise queues the string and wakes the worker.
        /// </summary>
        public void Execute(string cmd)
        {
            bool bConnect = false;
            bConnect = m_ConnectManager.isconnected();

            //检查设备是否已连接。如果没有，提示首先处理连接
            if (!bConnect)
            {
                MessageBox.Show("The device is not connected yet，Please connect it first");
                return;
            }

            AddCmd(cmd);
            ewh.Set();
        }

        #region 菜单 & 按钮
        /// <summary>
        /// Each button sends its own index with value 1. The same string is queued again on every
        /// click, so repeated clicks are sent as repeated commands in one batch.
        /// </summary>
        private void btnMenuOnOff_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 0,1");
        }

        private void btnX1_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 1,1");
        }

        private void btnX2_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 2,1");
        }

        private void btnX3_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 3,1");
        }

        private void btnX4_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 4,1");
        }

        private void btnX5_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 5,1");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 6,1");
        }

        private void btnCursors_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 7,1");
        }

        private void btnAcquire_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 8,1");
        }

        private void btnSaveRecall_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 9,1");
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Index 10 is one of the two strings that SendCmd gives a longer post-write sleep.
            Execute("$$SY_FP 10,1");
        }

        private void btnMeasure_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 11,1");
        }

        private void btnDisplayPersist_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 12,1");
        }

        private void btnUtility_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 13,1");
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 14,1");
        }

        private void btnSingle_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 15,1");
        }

        private void btnRunStop_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 16,1");
        }

        private void btnAuto_Click(object sender, EventArgs e)
        {
            // Index 17 gets the longest extra sleep in SendCmd.
            Execute("$$SY_FP 17,1");
        }

        /// <summary>
        /// Knobs use one index for three events: 0 for a push, -1 for RotateACW (the RotateRever
        /// handlers) and 1 for RotateCW (the RotateVeer handlers).
        /// </summary>
        private void btnIntensityKnob_Push(object sender, EventArgs e)
        {
            Execute("$$SY_FP 18,0");
        }

        private void btnIntensityKnob_RotateRever(object sender, EventArgs e)
        {
            Execute("$$SY_FP 18,-1");
        }

        private void btnIntensityKnob_RotateVeer(object sender, EventArgs e)
        {
            Execute("$$SY_FP 18,1");
        }

        private void btnTrigMenu_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 19,1");
        }

        private void btnSetToHalf_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 20,1");
        }

        private void btnForce_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 21,1");
        }

        private void btnTrigLevelKnob_Push(object sender, EventArgs e)
        {
            Execute("$$SY_FP 22,0");
        }

        private void btnTrigLevelKnob_RotateRever(object sender, EventArgs e)
        {
            Execute("$$SY_FP 22,-1");
        }

        private void btnTrigLevelKnob_RotateVeer(object sender, EventArgs e)
        {
            Execute("$$SY_FP 22,1");
        }

        private void btnMath_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 23,1");
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 24,1");
        }

        private void btnCH1Select_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 25,1");
        }

        private void btnCH2Select_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 26,1");
        }

        #region 垂直
        /// <summary>
        /// The vertical knobs follow the same 0 / -1 / 1 convention as the intensity and trigger
        /// level knobs.
        /// </summary>
        private void btnCH1MathDivKnob_Push(object sender, EventArgs e)
        {
            Execute("$$SY_FP 29,0");
        }

        private void btnCH1MathDivKnob_RotateRever(object sender, EventArgs e)
        {
            Execute("$$SY_FP 29,-1");
        }

        private void btnCH1MathDivKnob_RotateVeer(object sender, EventArgs e)
        {
            Execute("$$SY_FP 29,1");
        }

        private void btnCH2MathDivKnob_Push(object sender, EventArgs e)
        {
            Execute("$$SY_FP 30,0");
        }

        private void btnCH2MathDivKnob_RotateRever(object sender, EventArgs e)
        {
            Execute("$$SY_FP 30,-1");
        }

        private void btnCH2MathDivKnob_RotateVeer(object sender, EventArgs e)
        {
            Execute("$$SY_FP 30,1");
        }

        private void btnCH1MathPositionKnob_Push(object sender, EventArgs e)
        {
            Execute("$$SY_FP 33,0");
        }

        private void btnCH1MathPositionKnob_RotateRever(object sender, EventArgs e)
        {
            Execute("$$SY_FP 33,-1");
        }

        private void btnCH1MathPositionKnob_RotateVeer(object sender, EventArgs e)
        {
            Execute("$$SY_FP 33,1");
        }

        private void btnCH2MathPositionKnob_Push(object sender, EventArgs e)
        {
            Execute("$$SY_FP 34,0");
        }

        private void btnCH2MathPositionKnob_RotateRever(object sender, EventArgs e)
        {
            Execute("$$SY_FP 34,-1");
        }

        private void btnCH2MathPositionKnob_RotateVeer(object sender, EventArgs e)
        {
            Execute("$$SY_FP 34,1");
        }
        #endregion

        #region 水平
        /// <summary>
        /// The horizontal knobs use the same convention, with indices 37 and 38.
        /// </summary>
        private void btnHorizontalZoomKnob_Push(object sender, EventArgs e)
        {
            Execute("$$SY_FP 37,0");
        }

        private void btnHorizontalZoomKnob_RotateRever(object sender, EventArgs e)
        {
            Execute("$$SY_FP 37,-1");
        }

        private void btnHorizontalZoomKnob_RotateVeer(object sender, EventArgs e)
        {
            Execute("$$SY_FP 37,1");
        }

        private void btnHorizontalPositionKnob_Push(object sender, EventArgs e)
        {
            Execute("$$SY_FP 38,0");
        }

        private void btnHorizontalPositionKnob_RotateRever(object sender, EventArgs e)
        {
            Execute("$$SY_FP 38,-1");
        }

        private void btnHorizontalPositionKnob_RotateVeer(object sender, EventArgs e)
        {
            Execute("$$SY_FP 38,1");
        }

        private void btnHoriMenu_Click(object sender, EventArgs e)
        {
            Execute("$$SY_FP 39,1");
        }
        #endregion

        /// <summary>
        /// Every repaint redraws the last fetched image, so the screen survives the window being
        /// covered or resized.
        /// </summary>
        private void VirtualPannelSDS1000_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            ShowScreenBmp();
        }
        #endregion

        private void VirtualPannelSDS1000_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Starts the refresh worker only once the window is first displayed; the first fetch and
        /// its progress bar run after the form is visible.
        /// </summary>
        private void VirtualPannelSDS1000_Shown(object sender, EventArgs e)
        {
            RefreshScreenBmp();
        }

        /// <summary>
        /// Each hover handler gives keyboard focus to the knob under the pointer.
        /// </summary>
        private void btnIntensityKnob_Hover(object sender, EventArgs e)
        {
            btnIntensityKnob.Focus();
        }

        private void btnCH1MathDivKnob_Hover(object sender, EventArgs e)
        {
            btnCH1MathDivKnob.Focus();
        }

        private void btnCH2MathDivKnob_Hover(object sender, EventArgs e)
        {
            btnCH2MathDivKnob.Focus();
        }

        private void btnHorizontalZoomKnob_Hover(object sender, EventArgs e)
        {
            btnHorizontalZoomKnob.Focus();
        }

        private void btnCH1MathPositionKnob_Hover(object sender, EventArgs e)
        {
            btnCH1MathPositionKnob.Focus();
        }

        private void btnCH2MathPositionKnob_Hover(object sender, EventArgs e)
        {
            btnCH2MathPositionKnob.Focus();
        }

        private void btnHorizontalPositionKnob_Hover(object sender, EventArgs e)
        {
            btnHorizontalPositionKnob.Focus();
        }

        private void btnTrigLevelKnob_Hover(object sender, EventArgs e)
        {
            btnTrigLevelKnob.Focus();
        }

        /// <summary>
        /// isRefreshing is cleared before the Set, so the woken worker sees false at the loop check
        /// and exits. Join blocks the UI thread until the worker finishes any send sleep or screen
        /// read already in progress, and the Set is repeated every 100 ms until it does.
        /// </summary>
        private void VirtualPannelSDS1000A_FormClosed(object sender, FormClosedEventArgs e)
        {
            isRefreshing = false;
            ewh.Set();
            if (refreshThread != null)
            {
                while (!refreshThread.Join(100))
                {
                    // The event is shared, so another panel's worker may have taken the Set.
                    ewh.Set();
                }
                refreshThread = null;
            }
        }

        /// <summary>
        /// Hit test with strict bounds on the 600x450 draw area. With labelScreen at (7,25), x 8 to
        /// 606 and y 26 to 474 count. A hit wakes the worker for a fetch without queuing any
        /// command.
        /// </summary>
        private void RefreshBmp_DoubleClick(object sender, MouseEventArgs e)
        {
            if(e.X > labelScreen.Location.X)
            {
                if(e.X < (labelScreen.Location.X + 600))
                {
                    if(e.Y > labelScreen.Location.Y)
                    {
                        if(e.Y < (labelScreen.Location.Y + 450))
                        {
                            // double click current screen to refresh
                            ewh.Set();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same bounds as the double-click test, but only for the right button, and opens
        /// the Refresh/Save/Copy menu at the click point.
        /// </summary>
        private void Screen_RightClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.X > labelScreen.Location.X)
                {
                    if (e.X < (labelScreen.Location.X + 600))
                    {
                        if (e.Y > labelScreen.Location.Y)
                        {
                            if (e.Y < (labelScreen.Location.Y + 450))
                            {
                                contextMenuStrip.Show(this, e.Location);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wakes the worker for an extra fetch, exactly as a double-click on the screen does.
        /// </summary>
        private void CMSRefresh_Click(object sender, EventArgs e)
        {
            ewh.Set();
        }

        private void CMSSave_Click(object sender, EventArgs e)
        {
            System.IO.Stream myStream;
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "BMP files (*.bmp)|*.bmp";
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog.FileName;
                // The file is created even when no image has been fetched, in which case it is
                // closed empty.
                if ((myStream = saveFileDialog.OpenFile()) != null)
                {
                    // Writes the whole Bmpbuff array, but only once a fetch has succeeded.
                    if (Bmpflag && Bmpbuff.Length > 0)
                    {
                        myStream.Write(Bmpbuff, 0, Bmpbuff.Length);
                    }
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// Unlike Save, this does not check Bmpflag. Any exception from decoding the buffer or
        /// setting the clipboard is caught and ignored with no message.
        /// </summary>
        private void CMSCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (Bmpbuff.Length > 0)
                {
                    MemoryStream ms = new MemoryStream(Bmpbuff);
                    Image bmp = new Bitmap(ms);
                    Clipboard.SetDataObject(bmp, true);
                    bmp.Dispose();
                    ms.Close();
                }
            }
            catch
            {

            }
        }
    }
}
