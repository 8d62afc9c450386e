/*
 * Mirrors an instrument's front panel: each button or knob event becomes a "$$SY_FP code,value"
 * string that Execute adds to a queue and signals through ewh. A background thread started from
 * Shown drains the queue, sends the batch joined with ";", then asks for the screen with "SCDP",
 * stores the returned bytes in Bmpbuff and invalidates the form. Paint decodes Bmpbuff and draws
 * it into a 600x450 area at labelScreen's top-left corner. cmdList is shared by the UI thread and
 * the worker under locker, while Bmpbuff and Bmpflag are written by the worker and read by the
 * paint, save and copy handlers. FormClosed stops the loop by clearing isRefreshing, setting ewh
 * and joining the thread.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;
using System.Threading;
using System.Collections.Generic;

namespace EasyScope
{
    public class VirtualPanelSDS1000X : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private AxROTATEBUTTONLib.AxRotateButton btnIntensityKnob;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private System.Windows.Forms.Label labelScreen;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelVertical2;
        private AxROTATEBUTTONLib.AxRotateButton btnCH2MathDivKnob;
        private DevComponents.DotNetBar.ButtonX btnCH2Select;
        private AxROTATEBUTTONLib.AxRotateButton btnCH1MathDivKnob;
        private AxROTATEBUTTONLib.AxRotateButton btnCH2MathPositionKnob;
        private DevComponents.DotNetBar.ButtonX btnCH1Select;
        private AxROTATEBUTTONLib.AxRotateButton btnCH1MathPositionKnob;
        private DevComponents.DotNetBar.ButtonX buttonXF6;
        private DevComponents.DotNetBar.ButtonX buttonXF5;
        private DevComponents.DotNetBar.ButtonX buttonXF2;
        private DevComponents.DotNetBar.ButtonX buttonXF1;
        private DevComponents.DotNetBar.ButtonX buttonXF4;
        private DevComponents.DotNetBar.ButtonX buttonXF3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelIntensity;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTrigger;
        private DevComponents.DotNetBar.ButtonX btnSingle;
        private AxROTATEBUTTONLib.AxRotateButton btnTrigLevelKnob;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnNormal;
        private DevComponents.DotNetBar.ButtonX btnAuto;
        private DevComponents.DotNetBar.ButtonX btnSetup;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label15;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX bntRoll;
        private AxROTATEBUTTONLib.AxRotateButton btnHorizontalPositionKnob;
        private AxROTATEBUTTONLib.AxRotateButton btnHorizontalZoomKnob;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnDigital;
        private DevComponents.DotNetBar.ButtonX btnDecode;
        private DevComponents.DotNetBar.ButtonX btnWaveGen;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX btnAutoSetup;
        private DevComponents.DotNetBar.ButtonX btnRunStop;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX btnHistory;
        private DevComponents.DotNetBar.ButtonX btnDefault;
        private DevComponents.DotNetBar.ButtonX btnCursors;
        private DevComponents.DotNetBar.ButtonX btnMeasure;
        private DevComponents.DotNetBar.ButtonX btnClearSweeps;
        private DevComponents.DotNetBar.ButtonX btnSaveRecall;
        private DevComponents.DotNetBar.ButtonX btnAcquire;
        private DevComponents.DotNetBar.ButtonX btnUtility;
        private DevComponents.DotNetBar.ButtonX btnDisplayPersist;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        /// <summary>
        /// Last image bytes read from the device. The constructor allocates buf_size bytes, and
        /// GetScreenBmp swaps in a new array after each successful read.
        /// </summary>
        private byte[] Bmpbuff = null;
        /// <summary>
        /// Capacity handed to ReadUsbtmcBmpData and the size of each read buffer, set to 1,200,000
        /// in the constructor.
        /// </summary>
        private Int32 buf_size = 0;
        /// <summary>
        /// True once a read has succeeded. ShowScreenBmp resets it to false when the bytes fail to
        /// decode, and the Save handler checks it before writing.
        /// </summary>
        private bool Bmpflag;
        /// <summary>
        /// One event per instance of this form. As an AutoResetEvent, several
        /// Set calls made while nothing waits collapse into one wake-up.
        /// </summary>
        private EventWaitHandle ewh = new AutoResetEvent(false);
        /// <summary>
        /// Loop condition of the worker thread. It is set true in the constructor before the thread
        /// exists and is cleared only in FormClosed.
        /// </summary>
        private bool isRefreshing;
        private ConnectManager m_ConnectManager;
        private System.Threading.Thread refreshThread;
        /// <summary>
        /// Pending command strings in click order, filled on the UI thread by Execute and emptied
        /// by the worker through CmdListToStr; every access goes through locker.
        /// </summary>
        private List<string> cmdList = null;
        private ProgressBarManager progressBarManager;
        private readonly object locker = new object();
        /// <summary>
        /// Appends under the lock and keeps duplicates, so three quick knob turns become three
        /// separate commands in the next batch.
        /// </summary>
        private void AddCmd(string strcmd)
        {
            lock (locker)
            {
                cmdList.Add(strcmd);
            }
        }
        /// <summary>
        /// Returns whether the queue is non-empty at the moment of the check; AddCmd may add an
        /// item right after the lock is released, so callers get a snapshot, not a guarantee.
        /// </summary>
        private bool hasCmd()
        {
            int len = 0; 
            lock (locker)
            {
                len = cmdList.Count;
            }
            if (len == 0)
                return false;
            return true;
        }
        /// <summary>
        /// Joins and clears inside one lock so that no command added between the two steps is lost.
        /// For example, ["$$SY_FP 7,1", "$$SY_FP 7,1"] becomes "$$SY_FP 7,1;$$SY_FP 7,1"; an empty
        /// queue yields "".
        /// </summary>
        private string CmdListToStr()
        {
            string cmd = "";
            lock (locker)
            {
                cmd = String.Join(";", cmdList.ToArray());
                cmdList.Clear();
            }

            return cmd;
        }
        /// <summary>
        /// strDevName only sets the window title. No device traffic happens here; the worker starts
        /// later, from Shown.
        /// </summary>
        public VirtualPanelSDS1000X(string strDevName)
		{
			
			InitializeComponent();
			buf_size=1200000;
			Bmpbuff=new byte[buf_size];
            Bmpflag = false;
            cmdList = new List<string>();
            isRefreshing = true;
            progressBarManager = new ProgressBarManager(this, progressBar1);
            // The form keeps the instance returned by GetConnectManager and uses it for every
            // connection check, write and read.
            m_ConnectManager = ConnectManager.GetConnectManager();
            this.Text = "Virtual Panel for " + strDevName;
        }

        #region dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualPanelSDS1000X));
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelScreen = new System.Windows.Forms.Label();
            this.groupPanelVertical2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnCH2MathDivKnob = new AxROTATEBUTTONLib.AxRotateButton();
            this.btnCH2Select = new DevComponents.DotNetBar.ButtonX();
            this.btnCH1MathDivKnob = new AxROTATEBUTTONLib.AxRotateButton();
            this.btnCH2MathPositionKnob = new AxROTATEBUTTONLib.AxRotateButton();
            this.btnCH1Select = new DevComponents.DotNetBar.ButtonX();
            this.btnCH1MathPositionKnob = new AxROTATEBUTTONLib.AxRotateButton();
            this.buttonXF6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXF5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXF2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXF1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXF4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXF3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanelIntensity = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnIntensityKnob = new AxROTATEBUTTONLib.AxRotateButton();
            this.groupPanelTrigger = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSingle = new DevComponents.DotNetBar.ButtonX();
            this.btnTrigLevelKnob = new AxROTATEBUTTONLib.AxRotateButton();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnNormal = new DevComponents.DotNetBar.ButtonX();
            this.btnAuto = new DevComponents.DotNetBar.ButtonX();
            this.btnSetup = new DevComponents.DotNetBar.ButtonX();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.bntRoll = new DevComponents.DotNetBar.ButtonX();
            this.btnHorizontalPositionKnob = new AxROTATEBUTTONLib.AxRotateButton();
            this.btnHorizontalZoomKnob = new AxROTATEBUTTONLib.AxRotateButton();
            this.btnDigital = new DevComponents.DotNetBar.ButtonX();
            this.btnDecode = new DevComponents.DotNetBar.ButtonX();
            this.btnWaveGen = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnAutoSetup = new DevComponents.DotNetBar.ButtonX();
            this.btnRunStop = new DevComponents.DotNetBar.ButtonX();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnHistory = new DevComponents.DotNetBar.ButtonX();
            this.btnDefault = new DevComponents.DotNetBar.ButtonX();
            this.btnCursors = new DevComponents.DotNetBar.ButtonX();
            this.btnMeasure = new DevComponents.DotNetBar.ButtonX();
            this.btnClearSweeps = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveRecall = new DevComponents.DotNetBar.ButtonX();
            this.btnAcquire = new DevComponents.DotNetBar.ButtonX();
            this.btnUtility = new DevComponents.DotNetBar.ButtonX();
            this.btnDisplayPersist = new DevComponents.DotNetBar.ButtonX();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanelVertical2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCH2MathDivKnob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCH1MathDivKnob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCH2MathPositionKnob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCH1MathPositionKnob)).BeginInit();
            this.groupPanelIntensity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnIntensityKnob)).BeginInit();
            this.groupPanelTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTrigLevelKnob)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnHorizontalPositionKnob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHorizontalZoomKnob)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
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
            this.label7.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(96, 241);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 36);
            this.label7.TabIndex = 11;
            this.label7.Text = "▲\r\n\r\n\r\n▼";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(132, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 60);
            this.label4.TabIndex = 10;
            this.label4.Text = "v\r\n↑\r\n\r\n↓\r\nmv";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 60);
            this.label3.TabIndex = 10;
            this.label3.Text = "v\r\n↑\r\n\r\n↓\r\nmv";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX12.Location = new System.Drawing.Point(161, 297);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(57, 12);
            this.labelX12.TabIndex = 3;
            this.labelX12.Text = "Position";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX13.Location = new System.Drawing.Point(39, 296);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(59, 12);
            this.labelX13.TabIndex = 3;
            this.labelX13.Text = "Position";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelScreen
            // 
            this.labelScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelScreen.Location = new System.Drawing.Point(7, 25);
            this.labelScreen.Name = "labelScreen";
            this.labelScreen.Size = new System.Drawing.Size(67, 30);
            this.labelScreen.TabIndex = 17;
            this.labelScreen.Text = "label1";
            this.labelScreen.Visible = false;
            // 
            // groupPanelVertical2
            // 
            this.groupPanelVertical2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelVertical2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelVertical2.Controls.Add(this.label8);
            this.groupPanelVertical2.Controls.Add(this.label7);
            this.groupPanelVertical2.Controls.Add(this.label4);
            this.groupPanelVertical2.Controls.Add(this.label3);
            this.groupPanelVertical2.Controls.Add(this.labelX12);
            this.groupPanelVertical2.Controls.Add(this.labelX13);
            this.groupPanelVertical2.Controls.Add(this.btnCH2MathDivKnob);
            this.groupPanelVertical2.Controls.Add(this.btnCH2Select);
            this.groupPanelVertical2.Controls.Add(this.btnCH1MathDivKnob);
            this.groupPanelVertical2.Controls.Add(this.btnCH2MathPositionKnob);
            this.groupPanelVertical2.Controls.Add(this.btnCH1Select);
            this.groupPanelVertical2.Controls.Add(this.btnCH1MathPositionKnob);
            this.groupPanelVertical2.Location = new System.Drawing.Point(620, 198);
            this.groupPanelVertical2.Name = "groupPanelVertical2";
            this.groupPanelVertical2.Size = new System.Drawing.Size(254, 351);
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
            // btnCH2MathDivKnob
            // 
            this.btnCH2MathDivKnob.Enabled = true;
            this.btnCH2MathDivKnob.Location = new System.Drawing.Point(155, 16);
            this.btnCH2MathDivKnob.Name = "btnCH2MathDivKnob";
            this.btnCH2MathDivKnob.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH2MathDivKnob.OcxState")));
            this.btnCH2MathDivKnob.Size = new System.Drawing.Size(67, 71);
            this.btnCH2MathDivKnob.TabIndex = 0;
            this.btnCH2MathDivKnob.RotateVeer += new System.EventHandler(this.btnCH2MathDivKnob_RotateVeer);
            this.btnCH2MathDivKnob.Push += new System.EventHandler(this.btnCH2MathDivKnob_Push);
            this.btnCH2MathDivKnob.RotateRever += new System.EventHandler(this.btnCH2MathDivKnob_RotateRever);
            // 
            // btnCH2Select
            // 
            this.btnCH2Select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCH2Select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCH2Select.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCH2Select.Location = new System.Drawing.Point(161, 136);
            this.btnCH2Select.Name = "btnCH2Select";
            this.btnCH2Select.Size = new System.Drawing.Size(61, 52);
            this.btnCH2Select.TabIndex = 1;
            this.btnCH2Select.Text = "CH2";
            this.btnCH2Select.Click += new System.EventHandler(this.btnCH2Select_Click);
            // 
            // btnCH1MathDivKnob
            // 
            this.btnCH1MathDivKnob.Enabled = true;
            this.btnCH1MathDivKnob.Location = new System.Drawing.Point(31, 21);
            this.btnCH1MathDivKnob.Name = "btnCH1MathDivKnob";
            this.btnCH1MathDivKnob.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH1MathDivKnob.OcxState")));
            this.btnCH1MathDivKnob.Size = new System.Drawing.Size(67, 71);
            this.btnCH1MathDivKnob.TabIndex = 0;
            this.btnCH1MathDivKnob.RotateVeer += new System.EventHandler(this.btnCH1MathDivKnob_RotateVeer);
            this.btnCH1MathDivKnob.Push += new System.EventHandler(this.btnCH1MathDivKnob_Push);
            this.btnCH1MathDivKnob.RotateRever += new System.EventHandler(this.btnCH1MathDivKnob_RotateRever);
            // 
            // btnCH2MathPositionKnob
            // 
            this.btnCH2MathPositionKnob.Enabled = true;
            this.btnCH2MathPositionKnob.Location = new System.Drawing.Point(155, 235);
            this.btnCH2MathPositionKnob.Name = "btnCH2MathPositionKnob";
            this.btnCH2MathPositionKnob.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH2MathPositionKnob.OcxState")));
            this.btnCH2MathPositionKnob.Size = new System.Drawing.Size(63, 49);
            this.btnCH2MathPositionKnob.TabIndex = 0;
            this.btnCH2MathPositionKnob.RotateVeer += new System.EventHandler(this.btnCH2MathPositionKnob_RotateVeer);
            this.btnCH2MathPositionKnob.Push += new System.EventHandler(this.btnCH2MathPositionKnob_Push);
            this.btnCH2MathPositionKnob.RotateRever += new System.EventHandler(this.btnCH2MathPositionKnob_RotateRever);
            // 
            // btnCH1Select
            // 
            this.btnCH1Select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCH1Select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCH1Select.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCH1Select.Location = new System.Drawing.Point(31, 136);
            this.btnCH1Select.Name = "btnCH1Select";
            this.btnCH1Select.Size = new System.Drawing.Size(67, 52);
            this.btnCH1Select.TabIndex = 1;
            this.btnCH1Select.Text = "CH1";
            this.btnCH1Select.Click += new System.EventHandler(this.btnCH1Select_Click);
            // 
            // btnCH1MathPositionKnob
            // 
            this.btnCH1MathPositionKnob.Enabled = true;
            this.btnCH1MathPositionKnob.Location = new System.Drawing.Point(27, 235);
            this.btnCH1MathPositionKnob.Name = "btnCH1MathPositionKnob";
            this.btnCH1MathPositionKnob.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH1MathPositionKnob.OcxState")));
            this.btnCH1MathPositionKnob.Size = new System.Drawing.Size(63, 49);
            this.btnCH1MathPositionKnob.TabIndex = 0;
            this.btnCH1MathPositionKnob.RotateVeer += new System.EventHandler(this.btnCH1MathPositionKnob_RotateVeer);
            this.btnCH1MathPositionKnob.Push += new System.EventHandler(this.btnCH1MathPositionKnob_Push);
            this.btnCH1MathPositionKnob.RotateRever += new System.EventHandler(this.btnCH1MathPositionKnob_RotateRever);
            // 
            // buttonXF6
            // 
            this.buttonXF6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXF6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXF6.Location = new System.Drawing.Point(480, 498);
            this.buttonXF6.Name = "buttonXF6";
            this.buttonXF6.Size = new System.Drawing.Size(42, 23);
            this.buttonXF6.TabIndex = 19;
            this.buttonXF6.Text = "F6";
            this.buttonXF6.Click += new System.EventHandler(this.buttonXF6_Click);
            // 
            // buttonXF5
            // 
            this.buttonXF5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXF5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXF5.Location = new System.Drawing.Point(392, 498);
            this.buttonXF5.Name = "buttonXF5";
            this.buttonXF5.Size = new System.Drawing.Size(42, 23);
            this.buttonXF5.TabIndex = 18;
            this.buttonXF5.Text = "F5";
            this.buttonXF5.Click += new System.EventHandler(this.buttonXF5_Click);
            // 
            // buttonXF2
            // 
            this.buttonXF2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXF2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXF2.Location = new System.Drawing.Point(128, 498);
            this.buttonXF2.Name = "buttonXF2";
            this.buttonXF2.Size = new System.Drawing.Size(42, 23);
            this.buttonXF2.TabIndex = 23;
            this.buttonXF2.Text = "F2";
            this.buttonXF2.Click += new System.EventHandler(this.buttonXF2_Click);
            // 
            // buttonXF1
            // 
            this.buttonXF1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXF1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXF1.Location = new System.Drawing.Point(40, 498);
            this.buttonXF1.Name = "buttonXF1";
            this.buttonXF1.Size = new System.Drawing.Size(42, 23);
            this.buttonXF1.TabIndex = 22;
            this.buttonXF1.Text = "F1";
            this.buttonXF1.Click += new System.EventHandler(this.buttonXF1_Click);
            // 
            // buttonXF4
            // 
            this.buttonXF4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXF4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXF4.Location = new System.Drawing.Point(304, 498);
            this.buttonXF4.Name = "buttonXF4";
            this.buttonXF4.Size = new System.Drawing.Size(42, 23);
            this.buttonXF4.TabIndex = 21;
            this.buttonXF4.Text = "F4";
            this.buttonXF4.Click += new System.EventHandler(this.buttonXF4_Click);
            // 
            // buttonXF3
            // 
            this.buttonXF3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXF3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonXF3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXF3.Location = new System.Drawing.Point(216, 498);
            this.buttonXF3.Name = "buttonXF3";
            this.buttonXF3.Size = new System.Drawing.Size(42, 23);
            this.buttonXF3.TabIndex = 20;
            this.buttonXF3.Text = "F3";
            this.buttonXF3.Click += new System.EventHandler(this.buttonXF3_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX4.Location = new System.Drawing.Point(-3, 37);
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
            this.groupPanelIntensity.Controls.Add(this.labelX1);
            this.groupPanelIntensity.Controls.Add(this.labelX4);
            this.groupPanelIntensity.Controls.Add(this.btnIntensityKnob);
            this.groupPanelIntensity.Location = new System.Drawing.Point(620, 25);
            this.groupPanelIntensity.Name = "groupPanelIntensity";
            this.groupPanelIntensity.Size = new System.Drawing.Size(66, 167);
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
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX1.Location = new System.Drawing.Point(5, 52);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(52, 10);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "Adjust";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnIntensityKnob
            // 
            this.btnIntensityKnob.Enabled = true;
            this.btnIntensityKnob.Location = new System.Drawing.Point(0, 101);
            this.btnIntensityKnob.Name = "btnIntensityKnob";
            this.btnIntensityKnob.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnIntensityKnob.OcxState")));
            this.btnIntensityKnob.Size = new System.Drawing.Size(58, 49);
            this.btnIntensityKnob.TabIndex = 0;
            this.btnIntensityKnob.RotateVeer += new System.EventHandler(this.btnIntensityKnob_RotateVeer);
            this.btnIntensityKnob.Push += new System.EventHandler(this.btnIntensityKnob_Push);
            this.btnIntensityKnob.RotateRever += new System.EventHandler(this.btnIntensityKnob_RotateRever);
            // 
            // groupPanelTrigger
            // 
            this.groupPanelTrigger.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTrigger.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTrigger.Controls.Add(this.label2);
            this.groupPanelTrigger.Controls.Add(this.btnSingle);
            this.groupPanelTrigger.Controls.Add(this.btnTrigLevelKnob);
            this.groupPanelTrigger.Controls.Add(this.labelX3);
            this.groupPanelTrigger.Controls.Add(this.btnNormal);
            this.groupPanelTrigger.Controls.Add(this.btnAuto);
            this.groupPanelTrigger.Controls.Add(this.btnSetup);
            this.groupPanelTrigger.Location = new System.Drawing.Point(1017, 198);
            this.groupPanelTrigger.Name = "groupPanelTrigger";
            this.groupPanelTrigger.Size = new System.Drawing.Size(102, 351);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(72, 241);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 36);
            this.label2.TabIndex = 13;
            this.label2.Text = "▲\r\n\r\n\r\n▼";
            // 
            // btnSingle
            // 
            this.btnSingle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSingle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSingle.Location = new System.Drawing.Point(18, 176);
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Size = new System.Drawing.Size(58, 39);
            this.btnSingle.TabIndex = 2;
            this.btnSingle.Text = "Single";
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            // 
            // btnTrigLevelKnob
            // 
            this.btnTrigLevelKnob.Enabled = true;
            this.btnTrigLevelKnob.Location = new System.Drawing.Point(10, 235);
            this.btnTrigLevelKnob.Name = "btnTrigLevelKnob";
            this.btnTrigLevelKnob.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnTrigLevelKnob.OcxState")));
            this.btnTrigLevelKnob.Size = new System.Drawing.Size(58, 49);
            this.btnTrigLevelKnob.TabIndex = 0;
            this.btnTrigLevelKnob.RotateVeer += new System.EventHandler(this.btnTrigLevelKnob_RotateVeer);
            this.btnTrigLevelKnob.Push += new System.EventHandler(this.btnTrigLevelKnob_Push);
            this.btnTrigLevelKnob.RotateRever += new System.EventHandler(this.btnTrigLevelKnob_RotateRever);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX3.Location = new System.Drawing.Point(35, 294);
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
            this.btnNormal.Location = new System.Drawing.Point(18, 125);
            this.btnNormal.Name = "btnNormal";
            this.btnNormal.Size = new System.Drawing.Size(58, 35);
            this.btnNormal.TabIndex = 1;
            this.btnNormal.Text = "Normal";
            this.btnNormal.Click += new System.EventHandler(this.btnNormal_Click);
            // 
            // btnAuto
            // 
            this.btnAuto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAuto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAuto.Location = new System.Drawing.Point(18, 74);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new System.Drawing.Size(58, 37);
            this.btnAuto.TabIndex = 1;
            this.btnAuto.Text = "Auto";
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetup.Location = new System.Drawing.Point(18, 22);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(58, 37);
            this.btnSetup.TabIndex = 1;
            this.btnSetup.Text = "Setup";
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBack.Location = new System.Drawing.Point(558, 498);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(41, 23);
            this.btnBack.TabIndex = 24;
            this.btnBack.Text = "Print";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.label15);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.bntRoll);
            this.groupPanel1.Controls.Add(this.btnHorizontalPositionKnob);
            this.groupPanel1.Controls.Add(this.btnHorizontalZoomKnob);
            this.groupPanel1.Location = new System.Drawing.Point(880, 198);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(129, 351);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(91, 241);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 36);
            this.label1.TabIndex = 12;
            this.label1.Text = "▲\r\n\r\n\r\n▼";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(32, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 10;
            this.label15.Text = "s←  →ns";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX6.Location = new System.Drawing.Point(37, 297);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(57, 10);
            this.labelX6.TabIndex = 3;
            this.labelX6.Text = "Position";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX7.Location = new System.Drawing.Point(43, 99);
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
            this.bntRoll.Location = new System.Drawing.Point(31, 139);
            this.bntRoll.Name = "bntRoll";
            this.bntRoll.Size = new System.Drawing.Size(58, 49);
            this.bntRoll.TabIndex = 2;
            this.bntRoll.Text = "Roll";
            this.bntRoll.Click += new System.EventHandler(this.bntRoll_Click);
            // 
            // btnHorizontalPositionKnob
            // 
            this.btnHorizontalPositionKnob.Enabled = true;
            this.btnHorizontalPositionKnob.Location = new System.Drawing.Point(27, 235);
            this.btnHorizontalPositionKnob.Name = "btnHorizontalPositionKnob";
            this.btnHorizontalPositionKnob.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnHorizontalPositionKnob.OcxState")));
            this.btnHorizontalPositionKnob.Size = new System.Drawing.Size(58, 49);
            this.btnHorizontalPositionKnob.TabIndex = 0;
            this.btnHorizontalPositionKnob.RotateVeer += new System.EventHandler(this.btnHorizontalPositionKnob_RotateVeer);
            this.btnHorizontalPositionKnob.Push += new System.EventHandler(this.btnHorizontalPositionKnob_Push);
            this.btnHorizontalPositionKnob.RotateRever += new System.EventHandler(this.btnHorizontalPositionKnob_RotateRever);
            // 
            // btnHorizontalZoomKnob
            // 
            this.btnHorizontalZoomKnob.Enabled = true;
            this.btnHorizontalZoomKnob.Location = new System.Drawing.Point(27, 22);
            this.btnHorizontalZoomKnob.Name = "btnHorizontalZoomKnob";
            this.btnHorizontalZoomKnob.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnHorizontalZoomKnob.OcxState")));
            this.btnHorizontalZoomKnob.Size = new System.Drawing.Size(67, 71);
            this.btnHorizontalZoomKnob.TabIndex = 0;
            this.btnHorizontalZoomKnob.RotateVeer += new System.EventHandler(this.btnHorizontalZoomKnob_RotateVeer);
            this.btnHorizontalZoomKnob.Push += new System.EventHandler(this.btnHorizontalZoomKnob_Push);
            this.btnHorizontalZoomKnob.RotateRever += new System.EventHandler(this.btnHorizontalZoomKnob_RotateRever);
            // 
            // btnDigital
            // 
            this.btnDigital.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDigital.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDigital.Location = new System.Drawing.Point(963, 143);
            this.btnDigital.Name = "btnDigital";
            this.btnDigital.Size = new System.Drawing.Size(56, 40);
            this.btnDigital.TabIndex = 28;
            this.btnDigital.Text = "Digital";
            this.btnDigital.Click += new System.EventHandler(this.btnDigital_Click);
            // 
            // btnDecode
            // 
            this.btnDecode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDecode.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDecode.Location = new System.Drawing.Point(963, 90);
            this.btnDecode.Name = "btnDecode";
            this.btnDecode.Size = new System.Drawing.Size(56, 40);
            this.btnDecode.TabIndex = 27;
            this.btnDecode.Text = "Decode";
            this.btnDecode.Click += new System.EventHandler(this.btnDecode_Click);
            // 
            // btnWaveGen
            // 
            this.btnWaveGen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWaveGen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWaveGen.Location = new System.Drawing.Point(963, 36);
            this.btnWaveGen.Name = "btnWaveGen";
            this.btnWaveGen.Size = new System.Drawing.Size(56, 40);
            this.btnWaveGen.TabIndex = 26;
            this.btnWaveGen.Text = "Wave Gen";
            this.btnWaveGen.Click += new System.EventHandler(this.btnWaveGen_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnAutoSetup);
            this.groupPanel2.Controls.Add(this.btnRunStop);
            this.groupPanel2.Location = new System.Drawing.Point(1027, 25);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(92, 158);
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
            // btnAutoSetup
            // 
            this.btnAutoSetup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAutoSetup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAutoSetup.Location = new System.Drawing.Point(12, 90);
            this.btnAutoSetup.Name = "btnAutoSetup";
            this.btnAutoSetup.Size = new System.Drawing.Size(65, 33);
            this.btnAutoSetup.TabIndex = 30;
            this.btnAutoSetup.Text = "Auto Setup";
            this.btnAutoSetup.Click += new System.EventHandler(this.btnAutoSetup_Click);
            // 
            // btnRunStop
            // 
            this.btnRunStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRunStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRunStop.Location = new System.Drawing.Point(12, 23);
            this.btnRunStop.Name = "btnRunStop";
            this.btnRunStop.Size = new System.Drawing.Size(65, 33);
            this.btnRunStop.TabIndex = 28;
            this.btnRunStop.Text = "Run/Stop";
            this.btnRunStop.Click += new System.EventHandler(this.btnRunStop_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 555);
            this.splitter1.TabIndex = 30;
            this.splitter1.TabStop = false;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.btnHistory);
            this.groupPanel3.Controls.Add(this.btnDefault);
            this.groupPanel3.Controls.Add(this.btnCursors);
            this.groupPanel3.Controls.Add(this.btnMeasure);
            this.groupPanel3.Controls.Add(this.btnClearSweeps);
            this.groupPanel3.Controls.Add(this.btnSaveRecall);
            this.groupPanel3.Controls.Add(this.btnAcquire);
            this.groupPanel3.Controls.Add(this.btnUtility);
            this.groupPanel3.Controls.Add(this.btnDisplayPersist);
            this.groupPanel3.Location = new System.Drawing.Point(692, 14);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(257, 178);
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
            // btnHistory
            // 
            this.btnHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHistory.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHistory.Location = new System.Drawing.Point(180, 110);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(55, 40);
            this.btnHistory.TabIndex = 2;
            this.btnHistory.Text = "History";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDefault.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDefault.Location = new System.Drawing.Point(8, 110);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(55, 40);
            this.btnDefault.TabIndex = 1;
            this.btnDefault.Text = "Default";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnCursors
            // 
            this.btnCursors.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCursors.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCursors.Location = new System.Drawing.Point(8, 3);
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
            this.btnMeasure.Location = new System.Drawing.Point(8, 57);
            this.btnMeasure.Name = "btnMeasure";
            this.btnMeasure.Size = new System.Drawing.Size(55, 40);
            this.btnMeasure.TabIndex = 1;
            this.btnMeasure.Text = "Measure";
            this.btnMeasure.Click += new System.EventHandler(this.btnMeasure_Click);
            // 
            // btnClearSweeps
            // 
            this.btnClearSweeps.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClearSweeps.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClearSweeps.Location = new System.Drawing.Point(93, 110);
            this.btnClearSweeps.Name = "btnClearSweeps";
            this.btnClearSweeps.Size = new System.Drawing.Size(57, 40);
            this.btnClearSweeps.TabIndex = 1;
            this.btnClearSweeps.Text = "Clear Sweeps";
            this.btnClearSweeps.Click += new System.EventHandler(this.btnClearSweeps_Click);
            // 
            // btnSaveRecall
            // 
            this.btnSaveRecall.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveRecall.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveRecall.Location = new System.Drawing.Point(180, 3);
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
            this.btnAcquire.Location = new System.Drawing.Point(93, 3);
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
            this.btnUtility.Location = new System.Drawing.Point(180, 57);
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
            this.btnDisplayPersist.Location = new System.Drawing.Point(93, 57);
            this.btnDisplayPersist.Name = "btnDisplayPersist";
            this.btnDisplayPersist.Size = new System.Drawing.Size(57, 40);
            this.btnDisplayPersist.TabIndex = 1;
            this.btnDisplayPersist.Text = "Display/ Persist";
            this.btnDisplayPersist.Click += new System.EventHandler(this.btnDisplayPersist_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(9, 5);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 15);
            this.progressBar1.TabIndex = 31;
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
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.CMSRefresh_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.CMSSave_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.CMSCopy_Click);
            // 
            // VirtualPanelSDS1000X
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(1131, 555);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.btnDigital);
            this.Controls.Add(this.btnDecode);
            this.Controls.Add(this.btnWaveGen);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.labelScreen);
            this.Controls.Add(this.groupPanelVertical2);
            this.Controls.Add(this.buttonXF6);
            this.Controls.Add(this.buttonXF5);
            this.Controls.Add(this.buttonXF2);
            this.Controls.Add(this.buttonXF1);
            this.Controls.Add(this.buttonXF4);
            this.Controls.Add(this.buttonXF3);
            this.Controls.Add(this.groupPanelIntensity);
            this.Controls.Add(this.groupPanelTrigger);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.groupPanel3);
            this.MaximizeBox = false;
            this.Name = "VirtualPanelSDS1000X";
            this.Text = "VirtualPanel For SDS1000X";
            this.Load += new System.EventHandler(this.VirtualPannelSDS1000X_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RefreshBmp_DoubleClick);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.VirtualPannelSDS1000X_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Screen_RightClick);
            this.Shown += new System.EventHandler(this.VirtualPannelSDS1000X_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VirtualPannelSDS1000X_FormClosed);
            this.groupPanelVertical2.ResumeLayout(false);
            this.groupPanelVertical2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCH2MathDivKnob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCH1MathDivKnob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCH2MathPositionKnob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCH1MathPositionKnob)).EndInit();
            this.groupPanelIntensity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnIntensityKnob)).EndInit();
            this.groupPanelTrigger.ResumeLayout(false);
            this.groupPanelTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTrigLevelKnob)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnHorizontalPositionKnob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHorizontalZoomKnob)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region button response

		/// <summary>
		/// Runs on the worker thread. It checks the connection, sends "SCDP", reads at most
		/// buf_size bytes into a fresh array and only then publishes it. Any failure returns false
		/// with Bmpbuff and Bmpflag left as they were.
		/// </summary>
		private bool GetScreenBmp()
		{
            bool isConnect = m_ConnectManager.isconnected();
            int devtype = m_ConnectManager.GetConnectType();
            if (isConnect == false)
            {
                // This message box is raised from the worker thread, and the caller then leaves
                // its loop.
                MessageBox.Show("The device is not connected yet，Please connect it first");
                return false;
            }
            string strcmd="SCDP";

            bool isSuccess=m_ConnectManager.WriteStrCmd(strcmd);
            if (isSuccess == false)
                return false;

            // A 3000 ms pause happens only when the connection type is 0; other types read
            // straight after the write.
            if (devtype == 0) m_ConnectManager.Delay(3000);

            // Reading into a new array rather than Bmpbuff means the paint handler keeps using the
            // previous array until the assignment below.
            byte[] buf = new byte[buf_size];
            isSuccess = m_ConnectManager.ReadUsbtmcBmpData(ref buf,buf_size);
            if (isSuccess == false)
                return false;
            Bmpbuff = buf;
            Bmpflag = true;

            return true;
		}

		/// <summary>
		/// Called from Paint on the UI thread. It decodes Bmpbuff as a bitmap and scales it into a
		/// 600x450 rectangle at labelScreen's location (7,25), drawing through CreateGraphics. A
		/// decode failure clears Bmpflag, so later paints draw nothing until the next successful
		/// read.
		/// </summary>
		private void ShowScreenBmp()
        {
            if (Bmpflag == false)
                return;
            try
            {
                MemoryStream st = new MemoryStream(Bmpbuff);
                Image m_img = new Bitmap(st);
                Graphics g = this.CreateGraphics();

                // The same 600x450 area is used by the double-click and right-click hit tests, so
                // a size change must be made in all three places.
                Rectangle rect = new Rectangle(labelScreen.Location.X, labelScreen.Location.Y, 600, 450);
                g.DrawImage(m_img, rect);
                m_img.Dispose();
                g.Dispose();
            }
            catch (Exception)
            {
                Bmpflag = false;
                MessageBox.Show("Show BMP from device has problem,please check the device");
                return;
            }
        }

		/// <summary>
		/// Starts the worker loop. Each round starts the progress bar, sends any queued batch,
		/// fetches the screen, invalidates the form and stops the bar, then waits on ewh only if
		/// the queue is empty. A failed send or fetch ends the loop and the thread, and Shown, the
		/// only caller, does not run again.
		/// </summary>
		private void RefreshScreenBmp()
        {
            bool isConnect = m_ConnectManager.isconnected();
            if (isConnect == false)
            {
                MessageBox.Show("The device is not connected yet，Please connect it first");
                return;
            }
            // Captured by the thread delegate and shared by the send and fetch steps inside the
            // loop.
            bool isSuccess;
            refreshThread = new Thread(delegate ()
            {
                while (isRefreshing)
                {
                    progressBarManager.run();
                    if (hasCmd()) 
                    {
                        string cmd = CmdListToStr();
                        isSuccess = SendCmd(cmd);
                        if(!isSuccess)
                        {
                            progressBarManager.stop();
                            break;
                        }
                    }
                    isSuccess = GetScreenBmp();
                    if (!isSuccess)
                    {
                        progressBarManager.stop();
                        break;
                    }
                    // Queues a repaint, so the new image is drawn by Paint on the UI thread rather
                    // than by this thread.
                    this.Invalidate();
                    progressBarManager.stop();

                    // Commands queued while the fetch ran skip the wait and go out at once.
                    // Because ewh is an AutoResetEvent, a Set made during a busy round stays
                    // pending. For example, a click during GetScreenBmp makes hasCmd true here,
                    // and after that next round WaitOne returns immediately, giving one extra
                    // screen fetch.
                    if(!hasCmd())
                        ewh.WaitOne();
                }
            });
            refreshThread.Start();
        }

        /// <summary>
        /// Writes the whole batch, then sleeps so the next screen capture follows the panel's
        /// reaction: 600 ms always, plus 2000 ms if the batch contains "$$SY_FP 11,1", or else 1500
        /// ms if it contains "$$SY_FP 10,1". Only one extra wait applies, so "$$SY_FP 7,1;$$SY_FP
        /// 11,1" waits 2600 ms in total.
        /// </summary>
        private bool SendCmd(string cmd)
        {
            bool result=m_ConnectManager.WriteStrCmd(cmd);
            if (!result) return false;//in case: send fail
           
            System.Threading.Thread.Sleep(600);
            if (cmd.Contains("$$SY_FP 11,1"))       //Auto set
            {
                System.Threading.Thread.Sleep(2000);
            }
            else if(cmd.Contains("$$SY_FP 10,1"))
            {
                System.Threading.Thread.Sleep(1500);
            }
            return true;
        }

        /// <summary>
        /// Called on the UI thread by every panel handler. It only checks the connection, queues
        /// the command and wakes the worker, then returns without knowing whether the send will
        /// succeed. With no connection it shows a message and queues nothing.
        /// </summary>
        public void Execute(string cmd) 
        {
            bool isConnect = m_ConnectManager.isconnected();
            if (isConnect == false)
            {
                MessageBox.Show("The device is not connected yet，Please connect it first");
                return ;
            }
            AddCmd(cmd);
            // Wakes the worker if it is waiting. If a round is already running, the signal stays
            // pending and the check after that round also sees the new command.
            ewh.Set();
        }

		/// <summary>
		/// The intensity knob sends 0 on push, +1 on RotateRever and -1 on RotateVeer, the opposite
		/// signs from the other knobs below.
		/// </summary>
		private void btnIntensityKnob_Push(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 15,0");
		}

        private void btnIntensityKnob_RotateRever(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 15,1");
		}

        private void btnIntensityKnob_RotateVeer(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 15,-1");
		}

        /// <summary>
        /// Each menu and mode button sends its own code with value 1 and nothing else; all batching
        /// and timing happen in the worker.
        /// </summary>
        private void btnCursors_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 22,1");
		}

        private void btnAcquire_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 27,1");
		}

        private void btnSaveRecall_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 28,1");
		}

        private void btnMeasure_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 26,1");
		}

        private void btnDisplayPersist_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 23,1");
		}

        private void btnUtility_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 24,1");
		}

        private void btnDefault_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 13,1");
		}

        private void btnClearSweeps_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 47,1");
		}
		
        private void btnHistory_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 48,1");
		}

        private void btnDecode_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 29,1");
		}

        private void btnDigital_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 30,1");
		}

        private void btnRunStop_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 12,1");
		}

        private void btnAutoSetup_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 11,1");
		}

        private void btnWaveGen_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 14,1");
		}

        /// <summary>
        /// Each knob handler sends its knob's code with 0 on push, -1 on RotateRever and +1 on
        /// RotateVeer.
        /// </summary>
        private void btnCH1MathDivKnob_Push(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 35,0");
		}

        private void btnCH1MathDivKnob_RotateRever(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 35,-1");
		}

        private void btnCH1MathDivKnob_RotateVeer(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 35,1");
		}

        private void btnCH2MathDivKnob_Push(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 36,0");
		}

        private void btnCH2MathDivKnob_RotateRever(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 36,-1");
		}

        private void btnCH2MathDivKnob_RotateVeer(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 36,1");
		}

        private void btnCH1Select_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 39,1");
        }

        private void btnCH2Select_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 40,1");
		}

        private void btnCH1MathPositionKnob_Push(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 43,0");
		}

        private void btnCH1MathPositionKnob_RotateRever(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 43,-1");
		}

        private void btnCH1MathPositionKnob_RotateVeer(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 43,1");
		}

        private void btnCH2MathPositionKnob_Push(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 44,0");
		}

        private void btnCH2MathPositionKnob_RotateRever(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 44,-1");
		}

        private void btnCH2MathPositionKnob_RotateVeer(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 44,1");
		}

        /// <summary>
        /// The soft keys F1 to F6 send codes 1 to 6, each with value 1.
        /// </summary>
        private void buttonXF1_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 1,1");
		}

        private void buttonXF2_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 2,1");
		}

        private void buttonXF3_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 3,1");
		}

        private void buttonXF4_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 4,1");
		}

        private void buttonXF5_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 5,1");
		}

        private void buttonXF6_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 6,1");
		}

        /// <summary>
        /// The button labelled "Print" sends code 25.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 25,1");
		}
		
        private void btnHorizontalZoomKnob_Push(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 7,0");
		}

        private void btnHorizontalZoomKnob_RotateRever(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 7,-1");
		}

        private void btnHorizontalZoomKnob_RotateVeer(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 7,1");
		}

        /// <summary>
        /// Code 10 with value 1 is one of the two values SendCmd gives an extra 1500 ms wait.
        /// </summary>
        private void btnHorizontalPositionKnob_Push(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 10,0");
		}

        private void btnHorizontalPositionKnob_RotateRever(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 10,-1");
		}

        private void btnHorizontalPositionKnob_RotateVeer(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 10,1");
		}

        private void bntRoll_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 49,1");
		}
		
        private void btnSetup_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 18,1");
		}

        private void btnAuto_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 17,1");
		}

        private void btnNormal_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 19,1");
		}

        private void btnSingle_Click(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 20,1");
		}

        private void btnTrigLevelKnob_Push(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 16,0");
		}

        private void btnTrigLevelKnob_RotateRever(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 16,-1");
		}

        private void btnTrigLevelKnob_RotateVeer(object sender, System.EventArgs e)
        {
            Execute("$$SY_FP 16,1");
		}

		#endregion

        #region form method
        /// <summary>
        /// Redraws from the stored bytes on every paint, so the image comes back after the window
        /// is covered. Nothing is drawn before the first successful fetch.
        /// </summary>
        private void VirtualPannelSDS1000X_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			ShowScreenBmp();
		}

        private void VirtualPannelSDS1000X_Load(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// The worker starts only once the form is visible, and Shown fires once per form, so the
        /// thread starts at most once.
        /// </summary>
        private void VirtualPannelSDS1000X_Shown(object sender, System.EventArgs e)
        {
            RefreshScreenBmp();
        }

        /// <summary>
        /// The order matters: isRefreshing is cleared before ewh.Set, so a waiting worker wakes,
        /// finds the loop condition false and exits. Join then blocks the UI thread until any round
        /// in progress finishes, which can include SendCmd's sleeps of up to 2600 ms and the 3000
        /// ms pre-read delay.
        /// </summary>
        private void VirtualPannelSDS1000X_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            isRefreshing = false;
            ewh.Set();
            if (refreshThread != null)
            {
                refreshThread.Join();
                refreshThread = null;
            }
        }

        /// <summary>
        /// A double-click strictly inside the 600x450 screen area wakes the worker without queuing
        /// a command, so only a new screen image is fetched. With labelScreen at (7,25), X must be
        /// 8 to 606 and Y 26 to 474; a click at X=7 is ignored.
        /// </summary>
        private void RefreshBmp_DoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.X > labelScreen.Location.X)
            {
                if (e.X < labelScreen.Location.X + 600)
                {
                    if (e.Y > labelScreen.Location.Y)
                    {
                        if (e.Y < labelScreen.Location.Y + 450)
                        {
                            ewh.Set();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Right-clicks use the same strict bounds as the double-click test, and the menu opens at
        /// the click point in form coordinates.
        /// </summary>
        private void Screen_RightClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.X > labelScreen.Location.X)
                {
                    if (e.X < labelScreen.Location.X + 600)
                    {
                        if (e.Y > labelScreen.Location.Y)
                        {
                            if (e.Y < labelScreen.Location.Y + 450)
                            {
                                // 显示快捷菜单
                                contextMenuStrip.Show(this, e.Location);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same effect as double-clicking the screen: one fetch of a new image with no command
        /// sent.
        /// </summary>
        private void CMSRefresh_Click(object sender, EventArgs e)
        {
            ewh.Set();
        }

        /// <summary>
        /// Writes Bmpbuff's bytes to the chosen file exactly as the device sent them, with no
        /// decoding. If no image has been read, Bmpflag is false and the file is created empty.
        /// </summary>
        private void CMSSave_Click(object sender, EventArgs e)
        {
            Stream myStream;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "BMP files (*.bmp)|*.bmp";
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String strFileName = saveFileDialog1.FileName;
                if ((myStream = saveFileDialog1.OpenFile()) != null)
                {
                    if (Bmpflag && Bmpbuff.Length > 0)
                    {
                        myStream.Write(Bmpbuff, 0, Bmpbuff.Length);
                    }
                    myStream.Close();

                }
            }
        }

        /// <summary>
        /// Decodes the stored bytes and places the image on the clipboard. It does not check
        /// Bmpflag, and any exception, including a decode failure before the first read, is caught
        /// and ignored without a message.
        /// </summary>
        private void CMSCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (Bmpbuff.Length > 0)
                {
                    MemoryStream st = new MemoryStream(Bmpbuff);
                    Image m_img = new Bitmap(st);
                    Clipboard.SetDataObject(m_img, true);
                    m_img.Dispose();
                    st.Close();
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
