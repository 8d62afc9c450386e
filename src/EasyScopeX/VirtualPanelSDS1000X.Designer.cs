namespace EasyScopeX {
  partial class VirtualPanelSDS1000X {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel5 = new System.Windows.Forms.Panel();
      this.panel6 = new System.Windows.Forms.Panel();
      this.panel3 = new System.Windows.Forms.Panel();
      this.sdsScreenCtrl1 = new SdsScreenCtrl();
      this.panel2 = new System.Windows.Forms.Panel();
      this.vpF5Btn = new DevComponents.DotNetBar.ButtonX();
      this.vpPrintBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpF3Btn = new DevComponents.DotNetBar.ButtonX();
      this.vpF1Btn = new DevComponents.DotNetBar.ButtonX();
      this.vpF6Btn = new DevComponents.DotNetBar.ButtonX();
      this.vpF2Btn = new DevComponents.DotNetBar.ButtonX();
      this.vpF4Btn = new DevComponents.DotNetBar.ButtonX();
      this.panel7 = new System.Windows.Forms.Panel();
      this.vpWaveGenBtn = new DevComponents.DotNetBar.ButtonX();
      this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.vpAutoSetupBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpRunStopBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpDigitalBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpDecodeBtn = new DevComponents.DotNetBar.ButtonX();
      this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.vpHorizontalPosKnob = new SgltKnob.Knob();
      this.vpHorizontalDivKnob = new SgltKnob.Knob();
      this.label1 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.labelX6 = new DevComponents.DotNetBar.LabelX();
      this.labelX7 = new DevComponents.DotNetBar.LabelX();
      this.vpRollBtn = new DevComponents.DotNetBar.ButtonX();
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
      this.labelX12 = new DevComponents.DotNetBar.LabelX();
      this.vpCh2Btn = new DevComponents.DotNetBar.ButtonX();
      this.vpCh1Btn = new DevComponents.DotNetBar.ButtonX();
      this.groupPanelIntensity = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.vpIntensityKnob = new SgltKnob.Knob();
      this.labelX1 = new DevComponents.DotNetBar.LabelX();
      this.labelX4 = new DevComponents.DotNetBar.LabelX();
      this.groupPanelTrigger = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.vpTrigLevelKnob = new SgltKnob.Knob();
      this.label2 = new System.Windows.Forms.Label();
      this.labelX3 = new DevComponents.DotNetBar.LabelX();
      this.vpSingleBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpSetupBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpAutoBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpNormalBtn = new DevComponents.DotNetBar.ButtonX();
      this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.vpCursorsBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpDefaultBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpMeasureBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpSaveRecallBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpAcquireBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpHistoryBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpUtilityBtn = new DevComponents.DotNetBar.ButtonX();
      this.vpClearSweepsBtn = new DevComponents.DotNetBar.ButtonX();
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
      this.panel1.Size = new System.Drawing.Size(1124, 466);
      this.panel1.TabIndex = 50;
      // 
      // panel5
      // 
      this.panel5.Controls.Add(this.panel6);
      this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel5.Location = new System.Drawing.Point(0, 0);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(690, 466);
      this.panel5.TabIndex = 5;
      // 
      // panel6
      // 
      this.panel6.Controls.Add(this.panel3);
      this.panel6.Controls.Add(this.panel2);
      this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel6.Location = new System.Drawing.Point(0, 0);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(690, 466);
      this.panel6.TabIndex = 4;
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.sdsScreenCtrl1);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel3.Location = new System.Drawing.Point(0, 0);
      this.panel3.Name = "panel3";
      this.panel3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.panel3.Size = new System.Drawing.Size(690, 427);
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
      this.sdsScreenCtrl1.Size = new System.Drawing.Size(687, 427);
      this.sdsScreenCtrl1.TabIndex = 1;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.vpF5Btn);
      this.panel2.Controls.Add(this.vpPrintBtn);
      this.panel2.Controls.Add(this.vpF3Btn);
      this.panel2.Controls.Add(this.vpF1Btn);
      this.panel2.Controls.Add(this.vpF6Btn);
      this.panel2.Controls.Add(this.vpF2Btn);
      this.panel2.Controls.Add(this.vpF4Btn);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel2.Location = new System.Drawing.Point(0, 427);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(690, 39);
      this.panel2.TabIndex = 1;
      // 
      // vpF5Btn
      // 
      this.vpF5Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpF5Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.vpF5Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpF5Btn.Location = new System.Drawing.Point(451, 10);
      this.vpF5Btn.Name = "vpF5Btn";
      this.vpF5Btn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
      this.vpF5Btn.Size = new System.Drawing.Size(54, 23);
      this.vpF5Btn.TabIndex = 55;
      // 
      // vpPrintBtn
      // 
      this.vpPrintBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpPrintBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.vpPrintBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpPrintBtn.Location = new System.Drawing.Point(625, 10);
      this.vpPrintBtn.Name = "vpPrintBtn";
      this.vpPrintBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
      this.vpPrintBtn.Size = new System.Drawing.Size(40, 23);
      this.vpPrintBtn.TabIndex = 54;
      this.vpPrintBtn.Text = "Print";
      // 
      // vpF3Btn
      // 
      this.vpF3Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpF3Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.vpF3Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpF3Btn.Location = new System.Drawing.Point(261, 10);
      this.vpF3Btn.Name = "vpF3Btn";
      this.vpF3Btn.Size = new System.Drawing.Size(54, 23);
      this.vpF3Btn.TabIndex = 53;
      // 
      // vpF1Btn
      // 
      this.vpF1Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpF1Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.vpF1Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpF1Btn.Location = new System.Drawing.Point(71, 10);
      this.vpF1Btn.Name = "vpF1Btn";
      this.vpF1Btn.Size = new System.Drawing.Size(54, 23);
      this.vpF1Btn.TabIndex = 52;
      // 
      // vpF6Btn
      // 
      this.vpF6Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpF6Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.vpF6Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpF6Btn.Location = new System.Drawing.Point(546, 10);
      this.vpF6Btn.Name = "vpF6Btn";
      this.vpF6Btn.Size = new System.Drawing.Size(54, 23);
      this.vpF6Btn.TabIndex = 51;
      // 
      // vpF2Btn
      // 
      this.vpF2Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpF2Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.vpF2Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpF2Btn.Location = new System.Drawing.Point(166, 10);
      this.vpF2Btn.Name = "vpF2Btn";
      this.vpF2Btn.Size = new System.Drawing.Size(54, 23);
      this.vpF2Btn.TabIndex = 50;
      // 
      // vpF4Btn
      // 
      this.vpF4Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpF4Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.vpF4Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpF4Btn.Location = new System.Drawing.Point(356, 10);
      this.vpF4Btn.Name = "vpF4Btn";
      this.vpF4Btn.Size = new System.Drawing.Size(54, 23);
      this.vpF4Btn.TabIndex = 49;
      // 
      // panel7
      // 
      this.panel7.Controls.Add(this.vpWaveGenBtn);
      this.panel7.Controls.Add(this.groupPanel2);
      this.panel7.Controls.Add(this.vpDigitalBtn);
      this.panel7.Controls.Add(this.vpDecodeBtn);
      this.panel7.Controls.Add(this.groupPanel1);
      this.panel7.Controls.Add(this.groupPanelVertical2);
      this.panel7.Controls.Add(this.groupPanelIntensity);
      this.panel7.Controls.Add(this.groupPanelTrigger);
      this.panel7.Controls.Add(this.groupPanel3);
      this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel7.Location = new System.Drawing.Point(690, 0);
      this.panel7.Name = "panel7";
      this.panel7.Size = new System.Drawing.Size(434, 466);
      this.panel7.TabIndex = 4;
      // 
      // vpWaveGenBtn
      // 
      this.vpWaveGenBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpWaveGenBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.vpWaveGenBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpWaveGenBtn.Location = new System.Drawing.Point(284, 30);
      this.vpWaveGenBtn.Name = "vpWaveGenBtn";
      this.vpWaveGenBtn.Size = new System.Drawing.Size(55, 40);
      this.vpWaveGenBtn.TabIndex = 30;
      this.vpWaveGenBtn.Text = "Wave Gen";
      // 
      // groupPanel2
      // 
      this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      // 
      // 
      // 
      this.groupPanel2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanel2.BackgroundStyle.BackColorGradientAngle = 90;
      this.groupPanel2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
      this.groupPanel2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel2.BackgroundStyle.BorderBottomWidth = 1;
      this.groupPanel2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.groupPanel2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel2.BackgroundStyle.BorderLeftWidth = 1;
      this.groupPanel2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel2.BackgroundStyle.BorderRightWidth = 1;
      this.groupPanel2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel2.BackgroundStyle.BorderTopWidth = 1;
      this.groupPanel2.BackgroundStyle.CornerDiameter = 4;
      this.groupPanel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.groupPanel2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.groupPanel2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanel2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
      this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.groupPanel2.Controls.Add(this.vpAutoSetupBtn);
      this.groupPanel2.Controls.Add(this.vpRunStopBtn);
      this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
      this.groupPanel2.Location = new System.Drawing.Point(344, 13);
      this.groupPanel2.Name = "groupPanel2";
      this.groupPanel2.Size = new System.Drawing.Size(74, 146);
      // 
      // 
      // 
      this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanel2.Style.BackColorGradientAngle = 90;
      this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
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
      this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // 
      // 
      this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel2.TabIndex = 38;
      // 
      // vpAutoSetupBtn
      // 
      this.vpAutoSetupBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpAutoSetupBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpAutoSetupBtn.Location = new System.Drawing.Point(2, 81);
      this.vpAutoSetupBtn.Name = "vpAutoSetupBtn";
      this.vpAutoSetupBtn.Size = new System.Drawing.Size(62, 44);
      this.vpAutoSetupBtn.TabIndex = 2;
      this.vpAutoSetupBtn.Text = "Auto Setup";
      // 
      // vpRunStopBtn
      // 
      this.vpRunStopBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpRunStopBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpRunStopBtn.Location = new System.Drawing.Point(2, 24);
      this.vpRunStopBtn.Name = "vpRunStopBtn";
      this.vpRunStopBtn.Size = new System.Drawing.Size(62, 44);
      this.vpRunStopBtn.TabIndex = 28;
      this.vpRunStopBtn.Text = "Run/Stop";
      // 
      // vpDigitalBtn
      // 
      this.vpDigitalBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpDigitalBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.vpDigitalBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpDigitalBtn.Location = new System.Drawing.Point(284, 119);
      this.vpDigitalBtn.Name = "vpDigitalBtn";
      this.vpDigitalBtn.Size = new System.Drawing.Size(56, 40);
      this.vpDigitalBtn.TabIndex = 36;
      this.vpDigitalBtn.Text = "Digital";
      // 
      // vpDecodeBtn
      // 
      this.vpDecodeBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpDecodeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.vpDecodeBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpDecodeBtn.Location = new System.Drawing.Point(284, 74);
      this.vpDecodeBtn.Name = "vpDecodeBtn";
      this.vpDecodeBtn.Size = new System.Drawing.Size(56, 40);
      this.vpDecodeBtn.TabIndex = 36;
      this.vpDecodeBtn.Text = "Decode";
      // 
      // groupPanel1
      // 
      this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
      // 
      // 
      // 
      this.groupPanel1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanel1.BackgroundStyle.BackColorGradientAngle = 90;
      this.groupPanel1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
      this.groupPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel1.BackgroundStyle.BorderBottomWidth = 1;
      this.groupPanel1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.groupPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel1.BackgroundStyle.BorderLeftWidth = 1;
      this.groupPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel1.BackgroundStyle.BorderRightWidth = 1;
      this.groupPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel1.BackgroundStyle.BorderTopWidth = 1;
      this.groupPanel1.BackgroundStyle.CornerDiameter = 4;
      this.groupPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.groupPanel1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.groupPanel1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
      this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.groupPanel1.Controls.Add(this.vpHorizontalPosKnob);
      this.groupPanel1.Controls.Add(this.vpHorizontalDivKnob);
      this.groupPanel1.Controls.Add(this.label1);
      this.groupPanel1.Controls.Add(this.label15);
      this.groupPanel1.Controls.Add(this.labelX6);
      this.groupPanel1.Controls.Add(this.labelX7);
      this.groupPanel1.Controls.Add(this.vpRollBtn);
      this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
      this.groupPanel1.Location = new System.Drawing.Point(232, 166);
      this.groupPanel1.Name = "groupPanel1";
      this.groupPanel1.Size = new System.Drawing.Size(95, 296);
      // 
      // 
      // 
      this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanel1.Style.BackColorGradientAngle = 90;
      this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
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
      this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // 
      // 
      this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel1.TabIndex = 35;
      this.groupPanel1.Text = "Horizontal";
      // 
      // vpHorizontalPosKnob
      // 
      this.vpHorizontalPosKnob.BackColor = System.Drawing.Color.Transparent;
      this.vpHorizontalPosKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.vpHorizontalPosKnob.KnobAngleStep = 15F;
      this.vpHorizontalPosKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
      this.vpHorizontalPosKnob.KnobGearAngle = 15F;
      this.vpHorizontalPosKnob.KnobGearCount = 9;
      this.vpHorizontalPosKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
      this.vpHorizontalPosKnob.KnobWidth = 64;
      this.vpHorizontalPosKnob.Location = new System.Drawing.Point(11, 202);
      this.vpHorizontalPosKnob.Name = "vpHorizontalPosKnob";
      this.vpHorizontalPosKnob.Size = new System.Drawing.Size(66, 66);
      this.vpHorizontalPosKnob.TabIndex = 34;
      // 
      // vpHorizontalDivKnob
      // 
      this.vpHorizontalDivKnob.BackColor = System.Drawing.Color.Transparent;
      this.vpHorizontalDivKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.vpHorizontalDivKnob.KnobAngleStep = 15F;
      this.vpHorizontalDivKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
      this.vpHorizontalDivKnob.KnobGearAngle = 15F;
      this.vpHorizontalDivKnob.KnobGearCount = 9;
      this.vpHorizontalDivKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
      this.vpHorizontalDivKnob.KnobWidth = 80;
      this.vpHorizontalDivKnob.Location = new System.Drawing.Point(3, 15);
      this.vpHorizontalDivKnob.Name = "vpHorizontalDivKnob";
      this.vpHorizontalDivKnob.Size = new System.Drawing.Size(83, 82);
      this.vpHorizontalDivKnob.TabIndex = 30;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(18, 190);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(52, 17);
      this.label1.TabIndex = 12;
      this.label1.Text = "◀     ▶";
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.BackColor = System.Drawing.Color.Transparent;
      this.label15.Location = new System.Drawing.Point(15, -3);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(59, 17);
      this.label15.TabIndex = 10;
      this.label15.Text = "s←  →ns";
      // 
      // labelX6
      // 
      this.labelX6.BackColor = System.Drawing.Color.Transparent;
      // 
      // 
      // 
      this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX6.Location = new System.Drawing.Point(16, 180);
      this.labelX6.Name = "labelX6";
      this.labelX6.Size = new System.Drawing.Size(57, 10);
      this.labelX6.TabIndex = 3;
      this.labelX6.Text = "Position";
      this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // labelX7
      // 
      this.labelX7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
      // 
      // 
      // 
      this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX7.Location = new System.Drawing.Point(18, 101);
      this.labelX7.Name = "labelX7";
      this.labelX7.Size = new System.Drawing.Size(52, 17);
      this.labelX7.TabIndex = 3;
      this.labelX7.Text = "Zoom";
      this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // vpRollBtn
      // 
      this.vpRollBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpRollBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
      this.vpRollBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpRollBtn.Location = new System.Drawing.Point(15, 124);
      this.vpRollBtn.Name = "vpRollBtn";
      this.vpRollBtn.Size = new System.Drawing.Size(56, 40);
      this.vpRollBtn.TabIndex = 2;
      this.vpRollBtn.Text = "Roll";
      // 
      // groupPanelVertical2
      // 
      this.groupPanelVertical2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      // 
      // 
      // 
      this.groupPanelVertical2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanelVertical2.BackgroundStyle.BackColorGradientAngle = 90;
      this.groupPanelVertical2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
      this.groupPanelVertical2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelVertical2.BackgroundStyle.BorderBottomWidth = 1;
      this.groupPanelVertical2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.groupPanelVertical2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelVertical2.BackgroundStyle.BorderLeftWidth = 1;
      this.groupPanelVertical2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelVertical2.BackgroundStyle.BorderRightWidth = 1;
      this.groupPanelVertical2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelVertical2.BackgroundStyle.BorderTopWidth = 1;
      this.groupPanelVertical2.BackgroundStyle.CornerDiameter = 4;
      this.groupPanelVertical2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.groupPanelVertical2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.groupPanelVertical2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanelVertical2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanelVertical2.CanvasColor = System.Drawing.SystemColors.Control;
      this.groupPanelVertical2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.groupPanelVertical2.Controls.Add(this.labelX12);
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
      this.groupPanelVertical2.Location = new System.Drawing.Point(6, 166);
      this.groupPanelVertical2.Name = "groupPanelVertical2";
      this.groupPanelVertical2.Size = new System.Drawing.Size(224, 296);
      // 
      // 
      // 
      this.groupPanelVertical2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanelVertical2.Style.BackColorGradientAngle = 90;
      this.groupPanelVertical2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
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
      this.groupPanelVertical2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanelVertical2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanelVertical2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // 
      // 
      this.groupPanelVertical2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanelVertical2.TabIndex = 34;
      this.groupPanelVertical2.Text = "Vertical";
      // 
      // vpMathBtn
      // 
      this.vpMathBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpMathBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpMathBtn.Location = new System.Drawing.Point(82, 84);
      this.vpMathBtn.Name = "vpMathBtn";
      this.vpMathBtn.Size = new System.Drawing.Size(56, 40);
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
      this.vpCh2PosKnob.Location = new System.Drawing.Point(143, 201);
      this.vpCh2PosKnob.Name = "vpCh2PosKnob";
      this.vpCh2PosKnob.Size = new System.Drawing.Size(66, 66);
      this.vpCh2PosKnob.TabIndex = 33;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Location = new System.Drawing.Point(11, -3);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(67, 17);
      this.label6.TabIndex = 32;
      this.label6.Text = "V←  →mV";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Location = new System.Drawing.Point(143, -3);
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
      this.vpCh1PosKnob.Location = new System.Drawing.Point(7, 201);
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
      this.vpCh2VerticalDivKnob.Location = new System.Drawing.Point(135, 15);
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
      this.vpCh1VerticalDivKnob.Location = new System.Drawing.Point(3, 15);
      this.vpCh1VerticalDivKnob.Name = "vpCh1VerticalDivKnob";
      this.vpCh1VerticalDivKnob.Size = new System.Drawing.Size(83, 82);
      this.vpCh1VerticalDivKnob.TabIndex = 28;
      // 
      // vpRefBtn
      // 
      this.vpRefBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpRefBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpRefBtn.Location = new System.Drawing.Point(82, 157);
      this.vpRefBtn.Name = "vpRefBtn";
      this.vpRefBtn.Size = new System.Drawing.Size(56, 40);
      this.vpRefBtn.TabIndex = 27;
      this.vpRefBtn.Text = "Ref";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.BackColor = System.Drawing.Color.Transparent;
      this.label8.Location = new System.Drawing.Point(127, 209);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(20, 51);
      this.label8.TabIndex = 11;
      this.label8.Text = "▲\r\n\r\n▼";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.BackColor = System.Drawing.Color.Transparent;
      this.label7.Location = new System.Drawing.Point(72, 209);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(20, 51);
      this.label7.TabIndex = 11;
      this.label7.Text = "▲\r\n\r\n▼";
      // 
      // labelX12
      // 
      this.labelX12.BackColor = System.Drawing.Color.Transparent;
      // 
      // 
      // 
      this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX12.Location = new System.Drawing.Point(80, 230);
      this.labelX12.Name = "labelX12";
      this.labelX12.Size = new System.Drawing.Size(57, 12);
      this.labelX12.TabIndex = 3;
      this.labelX12.Text = "Position";
      this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // vpCh2Btn
      // 
      this.vpCh2Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpCh2Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpCh2Btn.Location = new System.Drawing.Point(148, 123);
      this.vpCh2Btn.Name = "vpCh2Btn";
      this.vpCh2Btn.Size = new System.Drawing.Size(56, 40);
      this.vpCh2Btn.TabIndex = 1;
      this.vpCh2Btn.Text = "CH2";
      // 
      // vpCh1Btn
      // 
      this.vpCh1Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpCh1Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpCh1Btn.Location = new System.Drawing.Point(12, 124);
      this.vpCh1Btn.Name = "vpCh1Btn";
      this.vpCh1Btn.Size = new System.Drawing.Size(56, 40);
      this.vpCh1Btn.TabIndex = 1;
      this.vpCh1Btn.Text = "CH1";
      // 
      // groupPanelIntensity
      // 
      this.groupPanelIntensity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      // 
      // 
      // 
      this.groupPanelIntensity.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanelIntensity.BackgroundStyle.BackColorGradientAngle = 90;
      this.groupPanelIntensity.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
      this.groupPanelIntensity.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelIntensity.BackgroundStyle.BorderBottomWidth = 1;
      this.groupPanelIntensity.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.groupPanelIntensity.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelIntensity.BackgroundStyle.BorderLeftWidth = 1;
      this.groupPanelIntensity.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelIntensity.BackgroundStyle.BorderRightWidth = 1;
      this.groupPanelIntensity.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelIntensity.BackgroundStyle.BorderTopWidth = 1;
      this.groupPanelIntensity.BackgroundStyle.CornerDiameter = 4;
      this.groupPanelIntensity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.groupPanelIntensity.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.groupPanelIntensity.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanelIntensity.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanelIntensity.CanvasColor = System.Drawing.SystemColors.Control;
      this.groupPanelIntensity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.groupPanelIntensity.Controls.Add(this.vpIntensityKnob);
      this.groupPanelIntensity.Controls.Add(this.labelX1);
      this.groupPanelIntensity.Controls.Add(this.labelX4);
      this.groupPanelIntensity.DisabledBackColor = System.Drawing.Color.Empty;
      this.groupPanelIntensity.Location = new System.Drawing.Point(6, 14);
      this.groupPanelIntensity.Name = "groupPanelIntensity";
      this.groupPanelIntensity.Size = new System.Drawing.Size(66, 118);
      // 
      // 
      // 
      this.groupPanelIntensity.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanelIntensity.Style.BackColorGradientAngle = 90;
      this.groupPanelIntensity.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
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
      this.groupPanelIntensity.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanelIntensity.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanelIntensity.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // 
      // 
      this.groupPanelIntensity.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanelIntensity.TabIndex = 31;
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
      this.vpIntensityKnob.Location = new System.Drawing.Point(-3, 39);
      this.vpIntensityKnob.Name = "vpIntensityKnob";
      this.vpIntensityKnob.Size = new System.Drawing.Size(66, 71);
      this.vpIntensityKnob.TabIndex = 5;
      // 
      // labelX1
      // 
      this.labelX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
      // 
      // 
      // 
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
      this.labelX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
      // 
      // 
      // 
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
      // 
      // 
      // 
      this.groupPanelTrigger.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanelTrigger.BackgroundStyle.BackColorGradientAngle = 90;
      this.groupPanelTrigger.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
      this.groupPanelTrigger.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelTrigger.BackgroundStyle.BorderBottomWidth = 1;
      this.groupPanelTrigger.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.groupPanelTrigger.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelTrigger.BackgroundStyle.BorderLeftWidth = 1;
      this.groupPanelTrigger.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelTrigger.BackgroundStyle.BorderRightWidth = 1;
      this.groupPanelTrigger.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanelTrigger.BackgroundStyle.BorderTopWidth = 1;
      this.groupPanelTrigger.BackgroundStyle.CornerDiameter = 4;
      this.groupPanelTrigger.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.groupPanelTrigger.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.groupPanelTrigger.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanelTrigger.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanelTrigger.CanvasColor = System.Drawing.SystemColors.Control;
      this.groupPanelTrigger.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.groupPanelTrigger.Controls.Add(this.vpTrigLevelKnob);
      this.groupPanelTrigger.Controls.Add(this.label2);
      this.groupPanelTrigger.Controls.Add(this.labelX3);
      this.groupPanelTrigger.Controls.Add(this.vpSingleBtn);
      this.groupPanelTrigger.Controls.Add(this.vpSetupBtn);
      this.groupPanelTrigger.Controls.Add(this.vpAutoBtn);
      this.groupPanelTrigger.Controls.Add(this.vpNormalBtn);
      this.groupPanelTrigger.DisabledBackColor = System.Drawing.Color.Empty;
      this.groupPanelTrigger.Location = new System.Drawing.Point(331, 166);
      this.groupPanelTrigger.Name = "groupPanelTrigger";
      this.groupPanelTrigger.Size = new System.Drawing.Size(92, 296);
      // 
      // 
      // 
      this.groupPanelTrigger.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanelTrigger.Style.BackColorGradientAngle = 90;
      this.groupPanelTrigger.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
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
      this.groupPanelTrigger.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanelTrigger.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanelTrigger.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // 
      // 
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
      this.vpTrigLevelKnob.Location = new System.Drawing.Point(10, 200);
      this.vpTrigLevelKnob.Name = "vpTrigLevelKnob";
      this.vpTrigLevelKnob.Size = new System.Drawing.Size(66, 66);
      this.vpTrigLevelKnob.TabIndex = 35;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(-3, 208);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(20, 51);
      this.label2.TabIndex = 13;
      this.label2.Text = "▲\r\n\r\n▼";
      // 
      // labelX3
      // 
      this.labelX3.BackColor = System.Drawing.Color.Transparent;
      // 
      // 
      // 
      this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX3.Location = new System.Drawing.Point(24, 184);
      this.labelX3.Name = "labelX3";
      this.labelX3.Size = new System.Drawing.Size(38, 15);
      this.labelX3.TabIndex = 3;
      this.labelX3.Text = "Level";
      this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
      // 
      // vpSingleBtn
      // 
      this.vpSingleBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpSingleBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpSingleBtn.Location = new System.Drawing.Point(15, 142);
      this.vpSingleBtn.Name = "vpSingleBtn";
      this.vpSingleBtn.Size = new System.Drawing.Size(58, 35);
      this.vpSingleBtn.TabIndex = 37;
      this.vpSingleBtn.Text = "Single";
      // 
      // vpSetupBtn
      // 
      this.vpSetupBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpSetupBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpSetupBtn.Location = new System.Drawing.Point(15, 6);
      this.vpSetupBtn.Name = "vpSetupBtn";
      this.vpSetupBtn.Size = new System.Drawing.Size(58, 35);
      this.vpSetupBtn.TabIndex = 14;
      this.vpSetupBtn.Text = "Setup";
      // 
      // vpAutoBtn
      // 
      this.vpAutoBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpAutoBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpAutoBtn.Location = new System.Drawing.Point(15, 51);
      this.vpAutoBtn.Name = "vpAutoBtn";
      this.vpAutoBtn.Size = new System.Drawing.Size(58, 35);
      this.vpAutoBtn.TabIndex = 1;
      this.vpAutoBtn.Text = "Auto";
      // 
      // vpNormalBtn
      // 
      this.vpNormalBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpNormalBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpNormalBtn.Location = new System.Drawing.Point(15, 96);
      this.vpNormalBtn.Name = "vpNormalBtn";
      this.vpNormalBtn.Size = new System.Drawing.Size(58, 35);
      this.vpNormalBtn.TabIndex = 1;
      this.vpNormalBtn.Text = "Normal";
      // 
      // groupPanel3
      // 
      this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      // 
      // 
      // 
      this.groupPanel3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanel3.BackgroundStyle.BackColorGradientAngle = 90;
      this.groupPanel3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
      this.groupPanel3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel3.BackgroundStyle.BorderBottomWidth = 1;
      this.groupPanel3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.groupPanel3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel3.BackgroundStyle.BorderLeftWidth = 1;
      this.groupPanel3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel3.BackgroundStyle.BorderRightWidth = 1;
      this.groupPanel3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel3.BackgroundStyle.BorderTopWidth = 1;
      this.groupPanel3.BackgroundStyle.CornerDiameter = 4;
      this.groupPanel3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.groupPanel3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.groupPanel3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanel3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
      this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.groupPanel3.Controls.Add(this.vpCursorsBtn);
      this.groupPanel3.Controls.Add(this.vpDefaultBtn);
      this.groupPanel3.Controls.Add(this.vpMeasureBtn);
      this.groupPanel3.Controls.Add(this.vpSaveRecallBtn);
      this.groupPanel3.Controls.Add(this.vpAcquireBtn);
      this.groupPanel3.Controls.Add(this.vpHistoryBtn);
      this.groupPanel3.Controls.Add(this.vpUtilityBtn);
      this.groupPanel3.Controls.Add(this.vpClearSweepsBtn);
      this.groupPanel3.Controls.Add(this.vpDisplayBtn);
      this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
      this.groupPanel3.Location = new System.Drawing.Point(78, 5);
      this.groupPanel3.Name = "groupPanel3";
      this.groupPanel3.Size = new System.Drawing.Size(202, 159);
      // 
      // 
      // 
      this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
      this.groupPanel3.Style.BackColorGradientAngle = 90;
      this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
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
      this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      // 
      // 
      // 
      this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      // 
      // 
      // 
      this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel3.TabIndex = 33;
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
      // vpDefaultBtn
      // 
      this.vpDefaultBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpDefaultBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpDefaultBtn.Location = new System.Drawing.Point(6, 91);
      this.vpDefaultBtn.Name = "vpDefaultBtn";
      this.vpDefaultBtn.Size = new System.Drawing.Size(55, 40);
      this.vpDefaultBtn.TabIndex = 1;
      this.vpDefaultBtn.Text = "Default";
      // 
      // vpMeasureBtn
      // 
      this.vpMeasureBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpMeasureBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpMeasureBtn.Location = new System.Drawing.Point(6, 47);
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
      // vpHistoryBtn
      // 
      this.vpHistoryBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpHistoryBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpHistoryBtn.Location = new System.Drawing.Point(134, 91);
      this.vpHistoryBtn.Name = "vpHistoryBtn";
      this.vpHistoryBtn.Size = new System.Drawing.Size(55, 40);
      this.vpHistoryBtn.TabIndex = 1;
      this.vpHistoryBtn.Text = "History";
      // 
      // vpUtilityBtn
      // 
      this.vpUtilityBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpUtilityBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpUtilityBtn.Location = new System.Drawing.Point(134, 47);
      this.vpUtilityBtn.Name = "vpUtilityBtn";
      this.vpUtilityBtn.Size = new System.Drawing.Size(55, 40);
      this.vpUtilityBtn.TabIndex = 1;
      this.vpUtilityBtn.Text = "Utility";
      // 
      // vpClearSweepsBtn
      // 
      this.vpClearSweepsBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpClearSweepsBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpClearSweepsBtn.Location = new System.Drawing.Point(69, 91);
      this.vpClearSweepsBtn.Name = "vpClearSweepsBtn";
      this.vpClearSweepsBtn.Size = new System.Drawing.Size(57, 40);
      this.vpClearSweepsBtn.TabIndex = 1;
      this.vpClearSweepsBtn.Text = "Clear Sweeps";
      // 
      // vpDisplayBtn
      // 
      this.vpDisplayBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.vpDisplayBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.vpDisplayBtn.Location = new System.Drawing.Point(69, 47);
      this.vpDisplayBtn.Name = "vpDisplayBtn";
      this.vpDisplayBtn.Size = new System.Drawing.Size(57, 40);
      this.vpDisplayBtn.TabIndex = 1;
      this.vpDisplayBtn.Text = "Display/Persist";
      // 
      // bar1
      // 
      this.bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
      this.bar1.AccessibleName = "DotNetBar Bar";
      this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
      this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.bar1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
      this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
      this.bar1.IsMaximized = false;
      this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.progressBarItem1,
            this.statusLb});
      this.bar1.Location = new System.Drawing.Point(0, 466);
      this.bar1.Name = "bar1";
      this.bar1.Size = new System.Drawing.Size(1124, 21);
      this.bar1.Stretch = true;
      this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.bar1.TabIndex = 51;
      this.bar1.TabStop = false;
      this.bar1.Text = "bar1";
      // 
      // progressBarItem1
      // 
      // 
      // 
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
      // VirtualPanelSDS1000X
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
      this.ClientSize = new System.Drawing.Size(1124, 487);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.bar1);
      this.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = global::EasyScopeX.Properties.Resources.EasyScopeXLogo;
      this.MaximizeBox = false;
      this.MinimumSize = new System.Drawing.Size(6, 515);
      this.Name = "VirtualPanelSDS1000X";
      this.Text = "VirtualPanel For SDS1000X";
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

    #endregion

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Panel panel3;
    private SdsScreenCtrl sdsScreenCtrl1;
    private System.Windows.Forms.Panel panel2;
    private DevComponents.DotNetBar.ButtonX vpF5Btn;
    private DevComponents.DotNetBar.ButtonX vpPrintBtn;
    private DevComponents.DotNetBar.ButtonX vpF3Btn;
    private DevComponents.DotNetBar.ButtonX vpF1Btn;
    private DevComponents.DotNetBar.ButtonX vpF6Btn;
    private DevComponents.DotNetBar.ButtonX vpF2Btn;
    private DevComponents.DotNetBar.ButtonX vpF4Btn;
    private DevComponents.DotNetBar.ButtonX vpSingleBtn;
    private DevComponents.DotNetBar.ButtonX vpWaveGenBtn;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
    private DevComponents.DotNetBar.ButtonX vpAutoSetupBtn;
    private DevComponents.DotNetBar.ButtonX vpRunStopBtn;
    private DevComponents.DotNetBar.ButtonX vpDecodeBtn;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
    private SgltKnob.Knob vpHorizontalPosKnob;
    private SgltKnob.Knob vpHorizontalDivKnob;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label15;
    private DevComponents.DotNetBar.LabelX labelX6;
    private DevComponents.DotNetBar.LabelX labelX7;
    private DevComponents.DotNetBar.ButtonX vpRollBtn;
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
    private DevComponents.DotNetBar.LabelX labelX12;
    private DevComponents.DotNetBar.ButtonX vpMathBtn;
    private DevComponents.DotNetBar.ButtonX vpCh2Btn;
    private DevComponents.DotNetBar.ButtonX vpCh1Btn;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanelIntensity;
    private SgltKnob.Knob vpIntensityKnob;
    private DevComponents.DotNetBar.LabelX labelX1;
    private DevComponents.DotNetBar.LabelX labelX4;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTrigger;
    private SgltKnob.Knob vpTrigLevelKnob;
    private DevComponents.DotNetBar.ButtonX vpSetupBtn;
    private System.Windows.Forms.Label label2;
    private DevComponents.DotNetBar.LabelX labelX3;
    private DevComponents.DotNetBar.ButtonX vpAutoBtn;
    private DevComponents.DotNetBar.ButtonX vpNormalBtn;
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
    private DevComponents.DotNetBar.ButtonX vpDefaultBtn;
    private DevComponents.DotNetBar.ButtonX vpHistoryBtn;
    private DevComponents.DotNetBar.ButtonX vpClearSweepsBtn;
    private DevComponents.DotNetBar.ButtonX vpDigitalBtn;
  }
}
