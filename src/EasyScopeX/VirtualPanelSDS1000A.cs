/*
 * A WinForms window that imitates a scope's front panel: a screen control on the left, a column of
 * soft-key buttons beside it, and grouped buttons and knobs on the right. The constructor builds
 * the controls and tags each button and knob with a virtual key looked up by name from the
 * VirtualPanelService. It then registers the form with a VirtualPanelProxy, wraps the status bar
 * in a ProgressBarProxy, and passes the panel, screen and progress bar to the service's Init. Once
 * the window is shown it sends a Capture command, and on close it shuts down the service and
 * progress bar. Each time the screen control raises its resize event, the soft-key column is moved
 * and resized in proportion to the rectangle it reports.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EasyScopeX.Scope;

namespace EasyScopeX
{
    public class VirtualPanelSDS1000A : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Designer container; Dispose releases it together with whatever components were added to
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Panel panel7;
        private Panel panel5;
        private Panel panel6;
        private Panel panel3;
        private SdsScreenCtrl sdsScreenCtrl1;
        private Panel panel2;
        private DevComponents.DotNetBar.ButtonX vpMenuOffBtn;
        private DevComponents.DotNetBar.ButtonX vpPrintBtn;
        private DevComponents.DotNetBar.ButtonX vpF1Btn;
        private DevComponents.DotNetBar.ButtonX vpF5Btn;
        private DevComponents.DotNetBar.ButtonX vpF4Btn;
        private DevComponents.DotNetBar.ButtonX vpF3Btn;
        private DevComponents.DotNetBar.ButtonX vpF2Btn;
        private DevComponents.DotNetBar.ButtonX vpAutoBtn;
        private DevComponents.DotNetBar.ButtonX vpDefaultSetupBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX vpSingleBtn;
        private DevComponents.DotNetBar.ButtonX vpRunStopBtn;
        private DevComponents.DotNetBar.ButtonX vpHelpBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private SgltKnob.Knob vpTimePosKnob;
        private SgltKnob.Knob vpTimeDivKnob;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX vpHoriMenuBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelVertical2;
        private SgltKnob.Knob vpCh2PosKnob;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private SgltKnob.Knob vpCh1PosKnob;
        private SgltKnob.Knob vpCh2VerticalDivKnob;
        private SgltKnob.Knob vpCh1VerticalDivKnob;
        private DevComponents.DotNetBar.ButtonX vpRefBtn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX vpMathBtn;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.ButtonX vpCh2Btn;
        private DevComponents.DotNetBar.ButtonX vpCh1Btn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelIntensity;
        private SgltKnob.Knob vpIntensityKnob;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTrigger;
        private SgltKnob.Knob vpTrigLevelKnob;
        private DevComponents.DotNetBar.ButtonX vpTrigMenuBtn;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX vpSetToHalfBtn;
        private DevComponents.DotNetBar.ButtonX vpForceBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX vpCursorsBtn;
        private DevComponents.DotNetBar.ButtonX vpMeasureBtn;
        private DevComponents.DotNetBar.ButtonX vpSaveRecallBtn;
        private DevComponents.DotNetBar.ButtonX vpAcquireBtn;
        private DevComponents.DotNetBar.ButtonX vpUtilityBtn;
        private DevComponents.DotNetBar.ButtonX vpDisplayBtn;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ProgressBarItem progressBarItem1;
        private DevComponents.DotNetBar.LabelItem statusLb;

        /// <summary>
        /// Set once from the constructor argument.
        /// </summary>
        private readonly ScpType m_scpType;
        private readonly VirtualPanelService m_vpService;
        /// <summary>
        /// The same object as sdsScreenCtrl1, reached through the IScopeScreen interface so the
        /// service and the resize hook can use it.
        /// </summary>
        private readonly IScopeScreen m_screen;
        /// <summary>
        /// Proxy that the form registers with as the virtual-key handler, and that the service
        /// receives in Init.
        /// </summary>
        private readonly IVirtualPanel m_vPanel;
        private readonly IProgressBar m_progressBar;
        
        /// <summary>
        /// Disposes the designer container only on an explicit dispose (disposing true), then
        /// defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every container suspends layout while its children are added and
        /// resumes it at the end. The screen control is given an 800x480 original size, and the
        /// soft-key column starts at fixed positions that ScreenOnResizeScreenEventHandler later
        /// replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.sdsScreenCtrl1 = new EasyScopeX.SdsScreenCtrl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vpMenuOffBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpPrintBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpF1Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpF5Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpF4Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpF3Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpF2Btn = new DevComponents.DotNetBar.ButtonX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.vpAutoBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpDefaultSetupBtn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpSingleBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpRunStopBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpHelpBtn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpTimePosKnob = new SgltKnob.Knob();
            this.vpTimeDivKnob = new SgltKnob.Knob();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.vpHoriMenuBtn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelVertical2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpMathBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpCh2PosKnob = new SgltKnob.Knob();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.vpCh1PosKnob = new SgltKnob.Knob();
            this.vpCh2VerticalDivKnob = new SgltKnob.Knob();
            this.vpCh1VerticalDivKnob = new SgltKnob.Knob();
            this.vpRefBtn = new DevComponents.DotNetBar.ButtonX();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.vpCh2Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpCh1Btn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelIntensity = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpIntensityKnob = new SgltKnob.Knob();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanelTrigger = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpTrigLevelKnob = new SgltKnob.Knob();
            this.vpTrigMenuBtn = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.vpSetToHalfBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpForceBtn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpCursorsBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpMeasureBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpSaveRecallBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpAcquireBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpUtilityBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpDisplayBtn = new DevComponents.DotNetBar.ButtonX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.progressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
            this.statusLb = new DevComponents.DotNetBar.LabelItem();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanelVertical2.SuspendLayout();
            this.groupPanelIntensity.SuspendLayout();
            this.groupPanelTrigger.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1194, 431);
            this.panel1.TabIndex = 50;
            //
            // panel5
            //
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(760, 431);
            this.panel5.TabIndex = 5;
            //
            // panel6
            //
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Controls.Add(this.panel2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(760, 431);
            this.panel6.TabIndex = 4;
            //
            // panel3
            //
            this.panel3.Controls.Add(this.sdsScreenCtrl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panel3.Size = new System.Drawing.Size(691, 431);
            this.panel3.TabIndex = 2;
            //
            // sdsScreenCtrl1
            //
            this.sdsScreenCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sdsScreenCtrl1.EnableZoom = false;
            this.sdsScreenCtrl1.IsShowAutoRefreshMenu = true;
            this.sdsScreenCtrl1.IsShowContextMenu = true;
            this.sdsScreenCtrl1.Location = new System.Drawing.Point(3, 0);
            this.sdsScreenCtrl1.Name = "sdsScreenCtrl1";
            this.sdsScreenCtrl1.OriginalHeight = 480D;
            this.sdsScreenCtrl1.OriginalWidth = 800D;
            this.sdsScreenCtrl1.Size = new System.Drawing.Size(688, 431);
            this.sdsScreenCtrl1.TabIndex = 1;
            //
            // panel2
            //
            this.panel2.Controls.Add(this.vpMenuOffBtn);
            this.panel2.Controls.Add(this.vpPrintBtn);
            this.panel2.Controls.Add(this.vpF1Btn);
            this.panel2.Controls.Add(this.vpF5Btn);
            this.panel2.Controls.Add(this.vpF4Btn);
            this.panel2.Controls.Add(this.vpF3Btn);
            this.panel2.Controls.Add(this.vpF2Btn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(691, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(69, 431);
            this.panel2.TabIndex = 1;
            //
            // vpMenuOffBtn
            //
            this.vpMenuOffBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpMenuOffBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpMenuOffBtn.Location = new System.Drawing.Point(8, 13);
            this.vpMenuOffBtn.Name = "vpMenuOffBtn";
            this.vpMenuOffBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.vpMenuOffBtn.Size = new System.Drawing.Size(54, 36);
            this.vpMenuOffBtn.TabIndex = 55;
            this.vpMenuOffBtn.Text = "Menu On/Off";
            //
            // vpPrintBtn
            //
            this.vpPrintBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpPrintBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpPrintBtn.Location = new System.Drawing.Point(8, 388);
            this.vpPrintBtn.Name = "vpPrintBtn";
            this.vpPrintBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.vpPrintBtn.Size = new System.Drawing.Size(54, 29);
            this.vpPrintBtn.TabIndex = 54;
            this.vpPrintBtn.Text = "Print";
            //
            // vpF1Btn
            //
            this.vpF1Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpF1Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpF1Btn.Location = new System.Drawing.Point(8, 76);
            this.vpF1Btn.Name = "vpF1Btn";
            this.vpF1Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF1Btn.TabIndex = 53;
            //
            // vpF5Btn
            //
            this.vpF5Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpF5Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpF5Btn.Location = new System.Drawing.Point(8, 339);
            this.vpF5Btn.Name = "vpF5Btn";
            this.vpF5Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF5Btn.TabIndex = 52;
            //
            // vpF4Btn
            //
            this.vpF4Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpF4Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpF4Btn.Location = new System.Drawing.Point(8, 269);
            this.vpF4Btn.Name = "vpF4Btn";
            this.vpF4Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF4Btn.TabIndex = 51;
            //
            // vpF3Btn
            //
            this.vpF3Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpF3Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpF3Btn.Location = new System.Drawing.Point(8, 199);
            this.vpF3Btn.Name = "vpF3Btn";
            this.vpF3Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF3Btn.TabIndex = 50;
            //
            // vpF2Btn
            //
            this.vpF2Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpF2Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpF2Btn.Location = new System.Drawing.Point(8, 133);
            this.vpF2Btn.Name = "vpF2Btn";
            this.vpF2Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF2Btn.TabIndex = 49;
            //
            // panel7
            //
            this.panel7.Controls.Add(this.vpAutoBtn);
            this.panel7.Controls.Add(this.vpDefaultSetupBtn);
            this.panel7.Controls.Add(this.groupPanel2);
            this.panel7.Controls.Add(this.vpHelpBtn);
            this.panel7.Controls.Add(this.groupPanel1);
            this.panel7.Controls.Add(this.groupPanelVertical2);
            this.panel7.Controls.Add(this.groupPanelIntensity);
            this.panel7.Controls.Add(this.groupPanelTrigger);
            this.panel7.Controls.Add(this.groupPanel3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(760, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(434, 431);
            this.panel7.TabIndex = 4;
            //
            // vpAutoBtn
            //
            this.vpAutoBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpAutoBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vpAutoBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpAutoBtn.Location = new System.Drawing.Point(349, 125);
            this.vpAutoBtn.Name = "vpAutoBtn";
            this.vpAutoBtn.Size = new System.Drawing.Size(58, 39);
            this.vpAutoBtn.TabIndex = 37;
            this.vpAutoBtn.Text = "Auto";
            //
            // vpDefaultSetupBtn
            //
            this.vpDefaultSetupBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpDefaultSetupBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vpDefaultSetupBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpDefaultSetupBtn.Location = new System.Drawing.Point(284, 31);
            this.vpDefaultSetupBtn.Name = "vpDefaultSetupBtn";
            this.vpDefaultSetupBtn.Size = new System.Drawing.Size(55, 40);
            this.vpDefaultSetupBtn.TabIndex = 30;
            this.vpDefaultSetupBtn.Text = "Default Setup";
            //
            // groupPanel2
            //
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.vpSingleBtn);
            this.groupPanel2.Controls.Add(this.vpRunStopBtn);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Location = new System.Drawing.Point(344, 13);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(74, 108);
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 38;
            //
            // vpSingleBtn
            //
            this.vpSingleBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpSingleBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpSingleBtn.Location = new System.Drawing.Point(3, 8);
            this.vpSingleBtn.Name = "vpSingleBtn";
            this.vpSingleBtn.Size = new System.Drawing.Size(62, 39);
            this.vpSingleBtn.TabIndex = 2;
            this.vpSingleBtn.Text = "Single";
            //
            // vpRunStopBtn
            //
            this.vpRunStopBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpRunStopBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpRunStopBtn.Location = new System.Drawing.Point(3, 55);
            this.vpRunStopBtn.Name = "vpRunStopBtn";
            this.vpRunStopBtn.Size = new System.Drawing.Size(62, 39);
            this.vpRunStopBtn.TabIndex = 28;
            this.vpRunStopBtn.Text = "Run/Stop";
            //
            // vpHelpBtn
            //
            this.vpHelpBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpHelpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vpHelpBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpHelpBtn.Location = new System.Drawing.Point(284, 77);
            this.vpHelpBtn.Name = "vpHelpBtn";
            this.vpHelpBtn.Size = new System.Drawing.Size(56, 40);
            this.vpHelpBtn.TabIndex = 36;
            this.vpHelpBtn.Text = "Help";
            //
            // groupPanel1
            //
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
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
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.vpTimePosKnob);
            this.groupPanel1.Controls.Add(this.vpTimeDivKnob);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.label15);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.vpHoriMenuBtn);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(232, 127);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(95, 296);
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 35;
            this.groupPanel1.Text = "Horizontal";
            //
            // vpTimePosKnob
            //
            this.vpTimePosKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpTimePosKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpTimePosKnob.KnobAngleStep = 15F;
            this.vpTimePosKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpTimePosKnob.KnobGearAngle = 15F;
            this.vpTimePosKnob.KnobGearCount = 9;
            this.vpTimePosKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpTimePosKnob.KnobWidth = 64;
            this.vpTimePosKnob.Location = new System.Drawing.Point(11, 200);
            this.vpTimePosKnob.Name = "vpTimePosKnob";
            this.vpTimePosKnob.Size = new System.Drawing.Size(66, 66);
            this.vpTimePosKnob.TabIndex = 34;
            //
            // vpTimeDivKnob
            //
            this.vpTimeDivKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpTimeDivKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpTimeDivKnob.KnobAngleStep = 15F;
            this.vpTimeDivKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpTimeDivKnob.KnobGearAngle = 15F;
            this.vpTimeDivKnob.KnobGearCount = 9;
            this.vpTimeDivKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpTimeDivKnob.KnobWidth = 80;
            this.vpTimeDivKnob.Location = new System.Drawing.Point(3, 16);
            this.vpTimeDivKnob.Name = "vpTimeDivKnob";
            this.vpTimeDivKnob.Size = new System.Drawing.Size(83, 82);
            this.vpTimeDivKnob.TabIndex = 30;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 188);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "◀     ▶";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(15, -1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 17);
            this.label15.TabIndex = 10;
            this.label15.Text = "s←  →ns";
            //
            // labelX6
            //
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(16, 176);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(57, 10);
            this.labelX6.TabIndex = 3;
            this.labelX6.Text = "Position";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            //
            // labelX7
            //
            this.labelX7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(23, 99);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(43, 10);
            this.labelX7.TabIndex = 3;
            this.labelX7.Text = "Zoom";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            //
            // vpHoriMenuBtn
            //
            this.vpHoriMenuBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpHoriMenuBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.vpHoriMenuBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpHoriMenuBtn.Location = new System.Drawing.Point(16, 124);
            this.vpHoriMenuBtn.Name = "vpHoriMenuBtn";
            this.vpHoriMenuBtn.Size = new System.Drawing.Size(56, 35);
            this.vpHoriMenuBtn.TabIndex = 2;
            this.vpHoriMenuBtn.Text = "Hori Menu";
            //
            // groupPanelVertical2
            //
            this.groupPanelVertical2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.groupPanelVertical2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelVertical2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelVertical2.Controls.Add(this.labelX13);
            this.groupPanelVertical2.Controls.Add(this.vpMathBtn);
            this.groupPanelVertical2.Controls.Add(this.vpCh2PosKnob);
            this.groupPanelVertical2.Controls.Add(this.label6);
            this.groupPanelVertical2.Controls.Add(this.label5);
            this.groupPanelVertical2.Controls.Add(this.vpCh1PosKnob);
            this.groupPanelVertical2.Controls.Add(this.vpCh2VerticalDivKnob);
            this.groupPanelVertical2.Controls.Add(this.vpCh1VerticalDivKnob);
            this.groupPanelVertical2.Controls.Add(this.vpRefBtn);
            this.groupPanelVertical2.Controls.Add(this.label8);
            this.groupPanelVertical2.Controls.Add(this.label7);
            this.groupPanelVertical2.Controls.Add(this.vpCh2Btn);
            this.groupPanelVertical2.Controls.Add(this.vpCh1Btn);
            this.groupPanelVertical2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelVertical2.Location = new System.Drawing.Point(6, 127);
            this.groupPanelVertical2.Name = "groupPanelVertical2";
            this.groupPanelVertical2.Size = new System.Drawing.Size(224, 296);
            this.groupPanelVertical2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelVertical2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelVertical2.TabIndex = 34;
            this.groupPanelVertical2.Text = "Vertical";
            //
            // vpMathBtn
            //
            this.vpMathBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpMathBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpMathBtn.Location = new System.Drawing.Point(78, 84);
            this.vpMathBtn.Name = "vpMathBtn";
            this.vpMathBtn.Size = new System.Drawing.Size(56, 35);
            this.vpMathBtn.TabIndex = 26;
            this.vpMathBtn.Text = "Math";
            //
            // vpCh2PosKnob
            //
            this.vpCh2PosKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpCh2PosKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpCh2PosKnob.KnobAngleStep = 15F;
            this.vpCh2PosKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh2PosKnob.KnobGearAngle = 15F;
            this.vpCh2PosKnob.KnobGearCount = 9;
            this.vpCh2PosKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh2PosKnob.KnobWidth = 64;
            this.vpCh2PosKnob.Location = new System.Drawing.Point(143, 197);
            this.vpCh2PosKnob.Name = "vpCh2PosKnob";
            this.vpCh2PosKnob.Size = new System.Drawing.Size(66, 66);
            this.vpCh2PosKnob.TabIndex = 33;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(7, -1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 17);
            this.label6.TabIndex = 32;
            this.label6.Text = "V←  →mV";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(143, -1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 17);
            this.label5.TabIndex = 31;
            this.label5.Text = "V←  →mV";
            //
            // vpCh1PosKnob
            //
            this.vpCh1PosKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpCh1PosKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpCh1PosKnob.KnobAngleStep = 15F;
            this.vpCh1PosKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh1PosKnob.KnobGearAngle = 15F;
            this.vpCh1PosKnob.KnobGearCount = 9;
            this.vpCh1PosKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh1PosKnob.KnobWidth = 64;
            this.vpCh1PosKnob.Location = new System.Drawing.Point(7, 197);
            this.vpCh1PosKnob.Name = "vpCh1PosKnob";
            this.vpCh1PosKnob.Size = new System.Drawing.Size(66, 66);
            this.vpCh1PosKnob.TabIndex = 30;
            //
            // vpCh2VerticalDivKnob
            //
            this.vpCh2VerticalDivKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpCh2VerticalDivKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpCh2VerticalDivKnob.KnobAngleStep = 15F;
            this.vpCh2VerticalDivKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh2VerticalDivKnob.KnobGearAngle = 15F;
            this.vpCh2VerticalDivKnob.KnobGearCount = 9;
            this.vpCh2VerticalDivKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh2VerticalDivKnob.KnobWidth = 80;
            this.vpCh2VerticalDivKnob.Location = new System.Drawing.Point(135, 16);
            this.vpCh2VerticalDivKnob.Name = "vpCh2VerticalDivKnob";
            this.vpCh2VerticalDivKnob.Size = new System.Drawing.Size(83, 82);
            this.vpCh2VerticalDivKnob.TabIndex = 29;
            //
            // vpCh1VerticalDivKnob
            //
            this.vpCh1VerticalDivKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpCh1VerticalDivKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpCh1VerticalDivKnob.KnobAngleStep = 15F;
            this.vpCh1VerticalDivKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh1VerticalDivKnob.KnobGearAngle = 15F;
            this.vpCh1VerticalDivKnob.KnobGearCount = 9;
            this.vpCh1VerticalDivKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh1VerticalDivKnob.KnobWidth = 80;
            this.vpCh1VerticalDivKnob.Location = new System.Drawing.Point(-1, 16);
            this.vpCh1VerticalDivKnob.Name = "vpCh1VerticalDivKnob";
            this.vpCh1VerticalDivKnob.Size = new System.Drawing.Size(83, 82);
            this.vpCh1VerticalDivKnob.TabIndex = 28;
            //
            // vpRefBtn
            //
            this.vpRefBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpRefBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpRefBtn.Location = new System.Drawing.Point(78, 157);
            this.vpRefBtn.Name = "vpRefBtn";
            this.vpRefBtn.Size = new System.Drawing.Size(56, 35);
            this.vpRefBtn.TabIndex = 27;
            this.vpRefBtn.Text = "Ref";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(130, 205);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 51);
            this.label8.TabIndex = 11;
            this.label8.Text = "▲\r\n\r\n▼";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(69, 205);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 51);
            this.label7.TabIndex = 11;
            this.label7.Text = "▲\r\n\r\n▼";
            //
            // labelX13
            //
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(77, 225);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(59, 12);
            this.labelX13.TabIndex = 3;
            this.labelX13.Text = "Position";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            //
            // vpCh2Btn
            //
            this.vpCh2Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpCh2Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpCh2Btn.Location = new System.Drawing.Point(148, 123);
            this.vpCh2Btn.Name = "vpCh2Btn";
            this.vpCh2Btn.Size = new System.Drawing.Size(56, 35);
            this.vpCh2Btn.TabIndex = 1;
            this.vpCh2Btn.Text = "CH2";
            //
            // vpCh1Btn
            //
            this.vpCh1Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpCh1Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpCh1Btn.Location = new System.Drawing.Point(12, 124);
            this.vpCh1Btn.Name = "vpCh1Btn";
            this.vpCh1Btn.Size = new System.Drawing.Size(56, 35);
            this.vpCh1Btn.TabIndex = 1;
            this.vpCh1Btn.Text = "CH1";
            //
            // groupPanelIntensity
            //
            this.groupPanelIntensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.groupPanelIntensity.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelIntensity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelIntensity.Controls.Add(this.vpIntensityKnob);
            this.groupPanelIntensity.Controls.Add(this.labelX1);
            this.groupPanelIntensity.Controls.Add(this.labelX4);
            this.groupPanelIntensity.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelIntensity.Location = new System.Drawing.Point(6, 14);
            this.groupPanelIntensity.Name = "groupPanelIntensity";
            this.groupPanelIntensity.Size = new System.Drawing.Size(66, 107);
            this.groupPanelIntensity.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelIntensity.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelIntensity.TabIndex = 0;
            //
            // vpIntensityKnob
            //
            this.vpIntensityKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpIntensityKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpIntensityKnob.KnobAngleStep = 15F;
            this.vpIntensityKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpIntensityKnob.KnobGearAngle = 15F;
            this.vpIntensityKnob.KnobGearCount = 9;
            this.vpIntensityKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpIntensityKnob.KnobWidth = 64;
            this.vpIntensityKnob.Location = new System.Drawing.Point(-3, 33);
            this.vpIntensityKnob.Name = "vpIntensityKnob";
            this.vpIntensityKnob.Size = new System.Drawing.Size(66, 71);
            this.vpIntensityKnob.TabIndex = 5;
            //
            // labelX1
            //
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(5, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(52, 18);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "Adjust";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            //
            // labelX4
            //
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(-3, 6);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(61, 10);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "Intensity";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            //
            // groupPanelTrigger
            //
            this.groupPanelTrigger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.groupPanelTrigger.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTrigger.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTrigger.Controls.Add(this.vpTrigLevelKnob);
            this.groupPanelTrigger.Controls.Add(this.vpTrigMenuBtn);
            this.groupPanelTrigger.Controls.Add(this.label2);
            this.groupPanelTrigger.Controls.Add(this.labelX3);
            this.groupPanelTrigger.Controls.Add(this.vpSetToHalfBtn);
            this.groupPanelTrigger.Controls.Add(this.vpForceBtn);
            this.groupPanelTrigger.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTrigger.Location = new System.Drawing.Point(331, 169);
            this.groupPanelTrigger.Name = "groupPanelTrigger";
            this.groupPanelTrigger.Size = new System.Drawing.Size(92, 254);
            this.groupPanelTrigger.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTrigger.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTrigger.TabIndex = 32;
            this.groupPanelTrigger.Text = "Trigger";
            //
            // vpTrigLevelKnob
            //
            this.vpTrigLevelKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpTrigLevelKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpTrigLevelKnob.KnobAngleStep = 15F;
            this.vpTrigLevelKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpTrigLevelKnob.KnobGearAngle = 15F;
            this.vpTrigLevelKnob.KnobGearCount = 9;
            this.vpTrigLevelKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpTrigLevelKnob.KnobWidth = 64;
            this.vpTrigLevelKnob.Location = new System.Drawing.Point(11, 159);
            this.vpTrigLevelKnob.Name = "vpTrigLevelKnob";
            this.vpTrigLevelKnob.Size = new System.Drawing.Size(66, 66);
            this.vpTrigLevelKnob.TabIndex = 35;
            //
            // vpTrigMenuBtn
            //
            this.vpTrigMenuBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpTrigMenuBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpTrigMenuBtn.Location = new System.Drawing.Point(15, 6);
            this.vpTrigMenuBtn.Name = "vpTrigMenuBtn";
            this.vpTrigMenuBtn.Size = new System.Drawing.Size(58, 37);
            this.vpTrigMenuBtn.TabIndex = 14;
            this.vpTrigMenuBtn.Text = "Trig Menu";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(-1, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 51);
            this.label2.TabIndex = 13;
            this.label2.Text = "▲\r\n\r\n▼";
            //
            // labelX3
            //
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(25, 145);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(38, 15);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "Level";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            //
            // vpSetToHalfBtn
            //
            this.vpSetToHalfBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpSetToHalfBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpSetToHalfBtn.Location = new System.Drawing.Point(15, 54);
            this.vpSetToHalfBtn.Name = "vpSetToHalfBtn";
            this.vpSetToHalfBtn.Size = new System.Drawing.Size(58, 37);
            this.vpSetToHalfBtn.TabIndex = 1;
            this.vpSetToHalfBtn.Text = "Set to 50%";
            //
            // vpForceBtn
            //
            this.vpForceBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpForceBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpForceBtn.Location = new System.Drawing.Point(15, 103);
            this.vpForceBtn.Name = "vpForceBtn";
            this.vpForceBtn.Size = new System.Drawing.Size(58, 37);
            this.vpForceBtn.TabIndex = 1;
            this.vpForceBtn.Text = "Force";
            //
            // groupPanel3
            //
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.vpCursorsBtn);
            this.groupPanel3.Controls.Add(this.vpMeasureBtn);
            this.groupPanel3.Controls.Add(this.vpSaveRecallBtn);
            this.groupPanel3.Controls.Add(this.vpAcquireBtn);
            this.groupPanel3.Controls.Add(this.vpUtilityBtn);
            this.groupPanel3.Controls.Add(this.vpDisplayBtn);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(78, 5);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(202, 116);
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 30;
            this.groupPanel3.Text = "Menu";
            //
            // vpCursorsBtn
            //
            this.vpCursorsBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpCursorsBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpCursorsBtn.Location = new System.Drawing.Point(6, 3);
            this.vpCursorsBtn.Name = "vpCursorsBtn";
            this.vpCursorsBtn.Size = new System.Drawing.Size(55, 40);
            this.vpCursorsBtn.TabIndex = 1;
            this.vpCursorsBtn.Text = "Cursors";
            //
            // vpMeasureBtn
            //
            this.vpMeasureBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpMeasureBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpMeasureBtn.Location = new System.Drawing.Point(6, 49);
            this.vpMeasureBtn.Name = "vpMeasureBtn";
            this.vpMeasureBtn.Size = new System.Drawing.Size(55, 40);
            this.vpMeasureBtn.TabIndex = 1;
            this.vpMeasureBtn.Text = "Measure";
            //
            // vpSaveRecallBtn
            //
            this.vpSaveRecallBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpSaveRecallBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpSaveRecallBtn.Location = new System.Drawing.Point(134, 3);
            this.vpSaveRecallBtn.Name = "vpSaveRecallBtn";
            this.vpSaveRecallBtn.Size = new System.Drawing.Size(55, 40);
            this.vpSaveRecallBtn.TabIndex = 1;
            this.vpSaveRecallBtn.Text = "Save/  Recall";
            //
            // vpAcquireBtn
            //
            this.vpAcquireBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpAcquireBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpAcquireBtn.Location = new System.Drawing.Point(69, 3);
            this.vpAcquireBtn.Name = "vpAcquireBtn";
            this.vpAcquireBtn.Size = new System.Drawing.Size(57, 40);
            this.vpAcquireBtn.TabIndex = 1;
            this.vpAcquireBtn.Text = "Acquire";
            //
            // vpUtilityBtn
            //
            this.vpUtilityBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpUtilityBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpUtilityBtn.Location = new System.Drawing.Point(134, 49);
            this.vpUtilityBtn.Name = "vpUtilityBtn";
            this.vpUtilityBtn.Size = new System.Drawing.Size(55, 40);
            this.vpUtilityBtn.TabIndex = 1;
            this.vpUtilityBtn.Text = "Utility";
            //
            // vpDisplayBtn
            //
            this.vpDisplayBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpDisplayBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.vpDisplayBtn.Location = new System.Drawing.Point(69, 49);
            this.vpDisplayBtn.Name = "vpDisplayBtn";
            this.vpDisplayBtn.Size = new System.Drawing.Size(57, 40);
            this.vpDisplayBtn.TabIndex = 1;
            this.vpDisplayBtn.Text = "Display";
            //
            // bar1
            //
            this.bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            this.bar1.AccessibleName = "DotNetBar Bar";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.progressBarItem1,
            this.statusLb});
            this.bar1.Location = new System.Drawing.Point(0, 431);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1194, 21);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar1.TabIndex = 51;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            //
            // progressBarItem1
            //
            this.progressBarItem1.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarItem1.ChunkGradientAngle = 0F;
            this.progressBarItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.progressBarItem1.Name = "progressBarItem1";
            this.progressBarItem1.RecentlyUsed = false;
            this.progressBarItem1.Width = 120;
            //
            // statusLb
            //
            this.statusLb.Name = "statusLb";
            //
            // VirtualPanelSDS1000A
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(1194, 452);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bar1);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::EasyScopeX.Properties.Resources.EasyScopeXLogo;
            this.MaximizeBox = false;
            this.Name = "VirtualPanelSDS1000A";
            this.Text = "VirtualPanel For SDS1000A";
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanelVertical2.ResumeLayout(false);
            this.groupPanelVertical2.PerformLayout();
            this.groupPanelIntensity.ResumeLayout(false);
            this.groupPanelTrigger.ResumeLayout(false);
            this.groupPanelTrigger.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The order matters. Controls must exist before anything touches them, and m_vpService
        /// must be set before InitVirtualPanel reads it. The panel, screen and progress bar must
        /// all be built before the service's Init receives them.
        /// </summary>
        public VirtualPanelSDS1000A(VirtualPanelService service, ScpType scp, string name)
        {
            InitializeComponent();

            Text = name;
            m_vpService = service;
            m_scpType = scp;

            m_screen = sdsScreenCtrl1;
            // The handler is subscribed before ResizeScreen is called, so the first resize already
            // repositions the soft keys.
            m_screen.ResizeScreenEventHandler += ScreenOnResizeScreenEventHandler;
            m_screen.ResizeScreen();

            m_vPanel = new VirtualPanelProxy();
            InitVirtualPanel();
            // Button and knob Tags are filled in before the form is registered and before the
            // service is initialised.
            m_vPanel.RegisterVKeyHandler(this);

            m_progressBar = new ProgressBarProxy(this, progressBarItem1, statusLb);

            m_vpService.Init(m_vPanel, m_screen, m_progressBar);

            Shown += OnShown;
            FormClosed += OnFormClosed;
        }

        private void OnShown(object sender, EventArgs e)
        {
            // The first command goes out only after the window is visible. Focus is then given to
            // the screen control rather than to a button.
            m_vpService.SendCmd(new VPanelCmdModel { Type = VPanelActionType.Capture });
            sdsScreenCtrl1.Focus();
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // The service is closed before the progress bar proxy is.
            m_vpService.Close();
            m_progressBar.Close();
        }

        /// <summary>
        /// Stores the service's virtual key for each button and knob in its Tag. The name strings
        /// are lookup keys into the service, so renaming one here without matching it there breaks
        /// that control's mapping.
        /// </summary>
        private void InitVirtualPanel()
        {
            vpMenuOffBtn.Tag = m_vpService.GetVKey("MenuOnOff");
            vpF1Btn.Tag = m_vpService.GetVKey("F1");
            vpF2Btn.Tag = m_vpService.GetVKey("F2");
            vpF3Btn.Tag = m_vpService.GetVKey("F3");
            vpF4Btn.Tag = m_vpService.GetVKey("F4");
            vpF5Btn.Tag = m_vpService.GetVKey("F5");
            vpPrintBtn.Tag = m_vpService.GetVKey("Print");
            vpCursorsBtn.Tag = m_vpService.GetVKey("Cursors");
            vpAcquireBtn.Tag = m_vpService.GetVKey("Acquire");
            vpSaveRecallBtn.Tag = m_vpService.GetVKey("SaveRecall");
            vpDefaultSetupBtn.Tag = m_vpService.GetVKey("DefaultSetup");
            vpMeasureBtn.Tag = m_vpService.GetVKey("Measure");
            vpDisplayBtn.Tag = m_vpService.GetVKey("Display");
            vpUtilityBtn.Tag = m_vpService.GetVKey("Utility");
            vpHelpBtn.Tag = m_vpService.GetVKey("Help");
            vpSingleBtn.Tag = m_vpService.GetVKey("Single");
            vpRunStopBtn.Tag = m_vpService.GetVKey("RunStop");
            vpAutoBtn.Tag = m_vpService.GetVKey("Auto");
            vpIntensityKnob.Tag = m_vpService.GetVKey("Intensity");
            vpTrigMenuBtn.Tag = m_vpService.GetVKey("TrigMenu");
            vpSetToHalfBtn.Tag = m_vpService.GetVKey("SetToHalf");
            vpForceBtn.Tag = m_vpService.GetVKey("Force");
            vpTrigLevelKnob.Tag = m_vpService.GetVKey("TrigLevel");
            vpMathBtn.Tag = m_vpService.GetVKey("Math");
            vpRefBtn.Tag = m_vpService.GetVKey("Ref");
            vpCh1Btn.Tag = m_vpService.GetVKey("Ch1");
            vpCh2Btn.Tag = m_vpService.GetVKey("Ch2");
            vpCh1VerticalDivKnob.Tag = m_vpService.GetVKey("Ch1VerticalDiv");
            vpCh2VerticalDivKnob.Tag = m_vpService.GetVKey("Ch2VerticalDiv");
            vpCh1PosKnob.Tag = m_vpService.GetVKey("Ch1Pos");
            vpCh2PosKnob.Tag = m_vpService.GetVKey("Ch2Pos");
            vpTimeDivKnob.Tag = m_vpService.GetVKey("TimeDiv");
            vpTimePosKnob.Tag = m_vpService.GetVKey("TimePos");
            vpHoriMenuBtn.Tag = m_vpService.GetVKey("HoriMenu");
        }

        /// <summary>
        /// The event passes the screen's rectangle as sender, not the control itself. Unboxing to
        /// Rectangle therefore throws InvalidCastException if any other sender type arrives.
        /// Positions and heights are fractions of the rectangle's height, offset by its top, and
        /// the int casts truncate.
        /// </summary>
        private void ScreenOnResizeScreenEventHandler(object sender, EventArgs e)
        {
            var newSize = (Rectangle)sender;

            // Menu On/Off aligns its top with the top of the screen rectangle and keeps its own X.
            vpMenuOffBtn.Location = new Point(vpMenuOffBtn.Location.X, newSize.Y);
            // Example with Y = 10 and Height = 400: F1 top = 10 + 46 = 56, F5 top = 10 + 327.6 →
            // 337, Print top = 10 + 376 = 386.
            vpF1Btn.Location = new Point(vpF1Btn.Location.X, (int)(newSize.Y + newSize.Height * 0.115));
            // F2 through Print take their X from vpF1Btn, so the whole column lines up under F1.
            vpF2Btn.Location = new Point(vpF1Btn.Location.X, (int)(newSize.Y + newSize.Height * 0.308));
            vpF3Btn.Location = new Point(vpF1Btn.Location.X, (int)(newSize.Y + newSize.Height * 0.485));
            vpF4Btn.Location = new Point(vpF1Btn.Location.X, (int)(newSize.Y + newSize.Height * 0.65));
            vpF5Btn.Location = new Point(vpF1Btn.Location.X, (int)(newSize.Y + newSize.Height * 0.819));
            vpPrintBtn.Location = new Point(vpF1Btn.Location.X, (int)(newSize.Y + newSize.Height * 0.94));

            // Heights for the same 400-pixel rectangle: Menu On/Off 28, each F key 20, Print 24.
            vpMenuOffBtn.Height = (int)(newSize.Height * 0.07);
            vpF1Btn.Height = (int)(newSize.Height * 0.05);
            vpF2Btn.Height = (int)(newSize.Height * 0.05);
            vpF3Btn.Height = (int)(newSize.Height * 0.05);
            vpF4Btn.Height = (int)(newSize.Height * 0.05);
            vpF5Btn.Height = (int)(newSize.Height * 0.05);
            vpPrintBtn.Height = (int)(newSize.Height * 0.06);
        }
    }
}
