namespace EasyScopeX
{
    partial class VirtualPanelSDS2000X
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器无辅助

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.sdsScreenCtrl1 = new EasyScopeX.SdsScreenCtrl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vpF5Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpPrintBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpF3Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpF1Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpF6Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpF2Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpF4Btn = new DevComponents.DotNetBar.ButtonX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupPanelVertical2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.vpCh4VerticalDivKnob = new SgltKnob.Knob();
            this.vpCh3VerticalDivKnob = new SgltKnob.Knob();
            this.vpCh4PosKnob = new SgltKnob.Knob();
            this.vpCh3PosKnob = new SgltKnob.Knob();
            this.vpCh2PosKnob = new SgltKnob.Knob();
            this.vpCh1PosKnob = new SgltKnob.Knob();
            this.vpCh2VerticalDivKnob = new SgltKnob.Knob();
            this.vpCh1VerticalDivKnob = new SgltKnob.Knob();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.vpCh4Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpCh3Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpCh2Btn = new DevComponents.DotNetBar.ButtonX();
            this.vpCh1Btn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelVertical = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpMathDivKnob = new SgltKnob.Knob();
            this.vpMathPosKnob = new SgltKnob.Knob();
            this.label11 = new System.Windows.Forms.Label();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.vpMathBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpRefBtn = new DevComponents.DotNetBar.ButtonX();
            this.label12 = new System.Windows.Forms.Label();
            this.vpDecodeBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpDigitalBtn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelMenu = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpMeasureBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpCursorsBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpDisplayBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpHistoryBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpAcquireBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpUtilityBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpWaveGenBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpSaveRecallBtn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelTrigger = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpTrigLevelKnob = new SgltKnob.Knob();
            this.vpSingleBtn = new DevComponents.DotNetBar.ButtonX();
            this.label13 = new System.Windows.Forms.Label();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.vpSetupBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpAutoBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpNormalBtn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelIntensity = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpIntensityKnob = new SgltKnob.Knob();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanelRunControl = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.vpClearSweepsBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpRunStopBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpDefaultBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpAutoSetupBtn = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelHorizontal = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.vpHorizontalPosKnob = new SgltKnob.Knob();
            this.label2 = new System.Windows.Forms.Label();
            this.vpHorizontalDivKnob = new SgltKnob.Knob();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.vpZoomBtn = new DevComponents.DotNetBar.ButtonX();
            this.vpRollBtn = new DevComponents.DotNetBar.ButtonX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.progressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
            this.statusLb = new DevComponents.DotNetBar.LabelItem();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupPanelVertical2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupPanelVertical.SuspendLayout();
            this.groupPanelMenu.SuspendLayout();
            this.groupPanelTrigger.SuspendLayout();
            this.groupPanelIntensity.SuspendLayout();
            this.groupPanelRunControl.SuspendLayout();
            this.groupPanelHorizontal.SuspendLayout();
            this.panel4.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(1194, 501);
            this.panel1.TabIndex = 50;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(683, 501);
            this.panel5.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Controls.Add(this.panel2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(683, 501);
            this.panel6.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.sdsScreenCtrl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panel3.Size = new System.Drawing.Size(683, 462);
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
            this.sdsScreenCtrl1.Size = new System.Drawing.Size(680, 462);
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
            this.panel2.Location = new System.Drawing.Point(0, 462);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(683, 39);
            this.panel2.TabIndex = 1;
            // 
            // vpF5Btn
            // 
            this.vpF5Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpF5Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vpF5Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpF5Btn.Location = new System.Drawing.Point(444, 10);
            this.vpF5Btn.Name = "vpF5Btn";
            this.vpF5Btn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.vpF5Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF5Btn.TabIndex = 55;
            // 
            // vpPrintBtn
            // 
            this.vpPrintBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpPrintBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vpPrintBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpPrintBtn.Location = new System.Drawing.Point(618, 10);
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
            this.vpF3Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpF3Btn.Location = new System.Drawing.Point(254, 10);
            this.vpF3Btn.Name = "vpF3Btn";
            this.vpF3Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF3Btn.TabIndex = 53;
            // 
            // vpF1Btn
            // 
            this.vpF1Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpF1Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vpF1Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpF1Btn.Location = new System.Drawing.Point(64, 10);
            this.vpF1Btn.Name = "vpF1Btn";
            this.vpF1Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF1Btn.TabIndex = 52;
            // 
            // vpF6Btn
            // 
            this.vpF6Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpF6Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vpF6Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpF6Btn.Location = new System.Drawing.Point(539, 10);
            this.vpF6Btn.Name = "vpF6Btn";
            this.vpF6Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF6Btn.TabIndex = 51;
            // 
            // vpF2Btn
            // 
            this.vpF2Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpF2Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vpF2Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpF2Btn.Location = new System.Drawing.Point(159, 10);
            this.vpF2Btn.Name = "vpF2Btn";
            this.vpF2Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF2Btn.TabIndex = 50;
            // 
            // vpF4Btn
            // 
            this.vpF4Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpF4Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vpF4Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpF4Btn.Location = new System.Drawing.Point(349, 10);
            this.vpF4Btn.Name = "vpF4Btn";
            this.vpF4Btn.Size = new System.Drawing.Size(54, 23);
            this.vpF4Btn.TabIndex = 49;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.groupPanelVertical2);
            this.panel7.Controls.Add(this.groupPanelVertical);
            this.panel7.Controls.Add(this.groupPanelMenu);
            this.panel7.Controls.Add(this.groupPanelTrigger);
            this.panel7.Controls.Add(this.groupPanelIntensity);
            this.panel7.Controls.Add(this.groupPanelRunControl);
            this.panel7.Controls.Add(this.groupPanelHorizontal);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(683, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(511, 501);
            this.panel7.TabIndex = 4;
            // 
            // groupPanelVertical2
            // 
            this.groupPanelVertical2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelVertical2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelVertical2.Controls.Add(this.panel10);
            this.groupPanelVertical2.Controls.Add(this.panel9);
            this.groupPanelVertical2.Controls.Add(this.panel8);
            this.groupPanelVertical2.Controls.Add(this.panel11);
            this.groupPanelVertical2.Controls.Add(this.vpCh4VerticalDivKnob);
            this.groupPanelVertical2.Controls.Add(this.vpCh3VerticalDivKnob);
            this.groupPanelVertical2.Controls.Add(this.vpCh4PosKnob);
            this.groupPanelVertical2.Controls.Add(this.vpCh3PosKnob);
            this.groupPanelVertical2.Controls.Add(this.vpCh2PosKnob);
            this.groupPanelVertical2.Controls.Add(this.vpCh1PosKnob);
            this.groupPanelVertical2.Controls.Add(this.vpCh2VerticalDivKnob);
            this.groupPanelVertical2.Controls.Add(this.vpCh1VerticalDivKnob);
            this.groupPanelVertical2.Controls.Add(this.label10);
            this.groupPanelVertical2.Controls.Add(this.label9);
            this.groupPanelVertical2.Controls.Add(this.label8);
            this.groupPanelVertical2.Controls.Add(this.label7);
            this.groupPanelVertical2.Controls.Add(this.labelX10);
            this.groupPanelVertical2.Controls.Add(this.labelX11);
            this.groupPanelVertical2.Controls.Add(this.labelX12);
            this.groupPanelVertical2.Controls.Add(this.labelX13);
            this.groupPanelVertical2.Controls.Add(this.vpCh4Btn);
            this.groupPanelVertical2.Controls.Add(this.vpCh3Btn);
            this.groupPanelVertical2.Controls.Add(this.vpCh2Btn);
            this.groupPanelVertical2.Controls.Add(this.vpCh1Btn);
            this.groupPanelVertical2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelVertical2.Location = new System.Drawing.Point(8, 309);
            this.groupPanelVertical2.Name = "groupPanelVertical2";
            this.groupPanelVertical2.Size = new System.Drawing.Size(497, 187);
            // 
            // 
            // 
            this.groupPanelVertical2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanelVertical2.Style.BackColorGradientAngle = 90;
            this.groupPanelVertical2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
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
            // 
            // 
            // 
            this.groupPanelVertical2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelVertical2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelVertical2.TabIndex = 13;
            this.groupPanelVertical2.Text = "VERTICAL";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Controls.Add(this.label22);
            this.panel10.Controls.Add(this.label23);
            this.panel10.Controls.Add(this.label24);
            this.panel10.Controls.Add(this.label25);
            this.panel10.Location = new System.Drawing.Point(10, -3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(26, 67);
            this.panel10.TabIndex = 17;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Location = new System.Drawing.Point(0, 52);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(26, 16);
            this.label22.TabIndex = 14;
            this.label22.Text = "mv";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Dock = System.Windows.Forms.DockStyle.Top;
            this.label23.Location = new System.Drawing.Point(0, 34);
            this.label23.Name = "label23";
            this.label23.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label23.Size = new System.Drawing.Size(26, 18);
            this.label23.TabIndex = 13;
            this.label23.Text = "↓\r\n";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Dock = System.Windows.Forms.DockStyle.Top;
            this.label24.Location = new System.Drawing.Point(0, 16);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label24.Size = new System.Drawing.Size(26, 18);
            this.label24.TabIndex = 12;
            this.label24.Text = "↑\r\n\r\n";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Dock = System.Windows.Forms.DockStyle.Top;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(26, 16);
            this.label25.TabIndex = 11;
            this.label25.Text = "v";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Controls.Add(this.label18);
            this.panel9.Controls.Add(this.label19);
            this.panel9.Controls.Add(this.label20);
            this.panel9.Controls.Add(this.label21);
            this.panel9.Location = new System.Drawing.Point(381, -3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(26, 67);
            this.panel9.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Location = new System.Drawing.Point(0, 52);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(26, 16);
            this.label18.TabIndex = 14;
            this.label18.Text = "mv";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Dock = System.Windows.Forms.DockStyle.Top;
            this.label19.Location = new System.Drawing.Point(0, 34);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label19.Size = new System.Drawing.Size(26, 18);
            this.label19.TabIndex = 13;
            this.label19.Text = "↓\r\n";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.Location = new System.Drawing.Point(0, 16);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label20.Size = new System.Drawing.Size(26, 18);
            this.label20.TabIndex = 12;
            this.label20.Text = "↑\r\n\r\n";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Dock = System.Windows.Forms.DockStyle.Top;
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 16);
            this.label21.TabIndex = 11;
            this.label21.Text = "v";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.label3);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Location = new System.Drawing.Point(263, -3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(26, 67);
            this.panel8.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "mv";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(0, 34);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label4.Size = new System.Drawing.Size(26, 18);
            this.label4.TabIndex = 13;
            this.label4.Text = "↓\r\n";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(0, 16);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label5.Size = new System.Drawing.Size(26, 18);
            this.label5.TabIndex = 12;
            this.label5.Text = "↑\r\n\r\n";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "v";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Controls.Add(this.label26);
            this.panel11.Controls.Add(this.label27);
            this.panel11.Controls.Add(this.label28);
            this.panel11.Controls.Add(this.label29);
            this.panel11.Location = new System.Drawing.Point(140, -3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(26, 67);
            this.panel11.TabIndex = 14;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Dock = System.Windows.Forms.DockStyle.Top;
            this.label26.Location = new System.Drawing.Point(0, 52);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(26, 16);
            this.label26.TabIndex = 14;
            this.label26.Text = "mv";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Dock = System.Windows.Forms.DockStyle.Top;
            this.label27.Location = new System.Drawing.Point(0, 34);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label27.Size = new System.Drawing.Size(26, 18);
            this.label27.TabIndex = 13;
            this.label27.Text = "↓\r\n";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Dock = System.Windows.Forms.DockStyle.Top;
            this.label28.Location = new System.Drawing.Point(0, 16);
            this.label28.Name = "label28";
            this.label28.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label28.Size = new System.Drawing.Size(26, 18);
            this.label28.TabIndex = 12;
            this.label28.Text = "↑\r\n\r\n";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Dock = System.Windows.Forms.DockStyle.Top;
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(26, 16);
            this.label29.TabIndex = 11;
            this.label29.Text = "v";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vpCh4VerticalDivKnob
            // 
            this.vpCh4VerticalDivKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpCh4VerticalDivKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpCh4VerticalDivKnob.KnobAngleStep = 15F;
            this.vpCh4VerticalDivKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh4VerticalDivKnob.KnobGearAngle = 15F;
            this.vpCh4VerticalDivKnob.KnobGearCount = 9;
            this.vpCh4VerticalDivKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh4VerticalDivKnob.KnobWidth = 60;
            this.vpCh4VerticalDivKnob.Location = new System.Drawing.Point(405, -1);
            this.vpCh4VerticalDivKnob.Name = "vpCh4VerticalDivKnob";
            this.vpCh4VerticalDivKnob.Size = new System.Drawing.Size(63, 63);
            this.vpCh4VerticalDivKnob.TabIndex = 13;
            // 
            // vpCh3VerticalDivKnob
            // 
            this.vpCh3VerticalDivKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpCh3VerticalDivKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpCh3VerticalDivKnob.KnobAngleStep = 15F;
            this.vpCh3VerticalDivKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh3VerticalDivKnob.KnobGearAngle = 15F;
            this.vpCh3VerticalDivKnob.KnobGearCount = 9;
            this.vpCh3VerticalDivKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh3VerticalDivKnob.KnobWidth = 60;
            this.vpCh3VerticalDivKnob.Location = new System.Drawing.Point(288, -1);
            this.vpCh3VerticalDivKnob.Name = "vpCh3VerticalDivKnob";
            this.vpCh3VerticalDivKnob.Size = new System.Drawing.Size(63, 63);
            this.vpCh3VerticalDivKnob.TabIndex = 13;
            // 
            // vpCh4PosKnob
            // 
            this.vpCh4PosKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpCh4PosKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpCh4PosKnob.KnobAngleStep = 15F;
            this.vpCh4PosKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh4PosKnob.KnobGearAngle = 15F;
            this.vpCh4PosKnob.KnobGearCount = 9;
            this.vpCh4PosKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh4PosKnob.KnobWidth = 55;
            this.vpCh4PosKnob.Location = new System.Drawing.Point(407, 91);
            this.vpCh4PosKnob.Name = "vpCh4PosKnob";
            this.vpCh4PosKnob.Size = new System.Drawing.Size(59, 55);
            this.vpCh4PosKnob.TabIndex = 13;
            // 
            // vpCh3PosKnob
            // 
            this.vpCh3PosKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpCh3PosKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpCh3PosKnob.KnobAngleStep = 15F;
            this.vpCh3PosKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh3PosKnob.KnobGearAngle = 15F;
            this.vpCh3PosKnob.KnobGearCount = 9;
            this.vpCh3PosKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpCh3PosKnob.KnobWidth = 55;
            this.vpCh3PosKnob.Location = new System.Drawing.Point(290, 91);
            this.vpCh3PosKnob.Name = "vpCh3PosKnob";
            this.vpCh3PosKnob.Size = new System.Drawing.Size(59, 55);
            this.vpCh3PosKnob.TabIndex = 13;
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
            this.vpCh2PosKnob.KnobWidth = 55;
            this.vpCh2PosKnob.Location = new System.Drawing.Point(166, 91);
            this.vpCh2PosKnob.Name = "vpCh2PosKnob";
            this.vpCh2PosKnob.Size = new System.Drawing.Size(59, 55);
            this.vpCh2PosKnob.TabIndex = 13;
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
            this.vpCh1PosKnob.KnobWidth = 55;
            this.vpCh1PosKnob.Location = new System.Drawing.Point(36, 91);
            this.vpCh1PosKnob.Name = "vpCh1PosKnob";
            this.vpCh1PosKnob.Size = new System.Drawing.Size(59, 55);
            this.vpCh1PosKnob.TabIndex = 13;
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
            this.vpCh2VerticalDivKnob.KnobWidth = 60;
            this.vpCh2VerticalDivKnob.Location = new System.Drawing.Point(164, -1);
            this.vpCh2VerticalDivKnob.Name = "vpCh2VerticalDivKnob";
            this.vpCh2VerticalDivKnob.Size = new System.Drawing.Size(63, 63);
            this.vpCh2VerticalDivKnob.TabIndex = 13;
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
            this.vpCh1VerticalDivKnob.KnobWidth = 60;
            this.vpCh1VerticalDivKnob.Location = new System.Drawing.Point(34, -1);
            this.vpCh1VerticalDivKnob.Name = "vpCh1VerticalDivKnob";
            this.vpCh1VerticalDivKnob.Size = new System.Drawing.Size(63, 63);
            this.vpCh1VerticalDivKnob.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(462, 93);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 51);
            this.label10.TabIndex = 11;
            this.label10.Text = "▲\r\n\r\n▼";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(345, 93);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 51);
            this.label9.TabIndex = 11;
            this.label9.Text = "▲\r\n\r\n▼";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(222, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 51);
            this.label8.TabIndex = 11;
            this.label8.Text = "▲\r\n\r\n▼";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(91, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 51);
            this.label7.TabIndex = 11;
            this.label7.Text = "▲\r\n\r\n▼";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(406, 151);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(61, 12);
            this.labelX10.TabIndex = 3;
            this.labelX10.Text = "Position";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(289, 151);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(61, 12);
            this.labelX11.TabIndex = 3;
            this.labelX11.Text = "Position";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(165, 151);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(61, 12);
            this.labelX12.TabIndex = 3;
            this.labelX12.Text = "Position";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(35, 151);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(61, 12);
            this.labelX13.TabIndex = 3;
            this.labelX13.Text = "Position";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // vpCh4Btn
            // 
            this.vpCh4Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpCh4Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpCh4Btn.Location = new System.Drawing.Point(412, 66);
            this.vpCh4Btn.Name = "vpCh4Btn";
            this.vpCh4Btn.Size = new System.Drawing.Size(49, 23);
            this.vpCh4Btn.TabIndex = 1;
            this.vpCh4Btn.Text = "CH4";
            // 
            // vpCh3Btn
            // 
            this.vpCh3Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpCh3Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpCh3Btn.Location = new System.Drawing.Point(295, 66);
            this.vpCh3Btn.Name = "vpCh3Btn";
            this.vpCh3Btn.Size = new System.Drawing.Size(49, 23);
            this.vpCh3Btn.TabIndex = 1;
            this.vpCh3Btn.Text = "CH3";
            // 
            // vpCh2Btn
            // 
            this.vpCh2Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpCh2Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpCh2Btn.Location = new System.Drawing.Point(171, 66);
            this.vpCh2Btn.Name = "vpCh2Btn";
            this.vpCh2Btn.Size = new System.Drawing.Size(49, 23);
            this.vpCh2Btn.TabIndex = 1;
            this.vpCh2Btn.Text = "CH2";
            // 
            // vpCh1Btn
            // 
            this.vpCh1Btn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpCh1Btn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpCh1Btn.Location = new System.Drawing.Point(41, 66);
            this.vpCh1Btn.Name = "vpCh1Btn";
            this.vpCh1Btn.Size = new System.Drawing.Size(49, 23);
            this.vpCh1Btn.TabIndex = 1;
            this.vpCh1Btn.Text = "CH1";
            // 
            // groupPanelVertical
            // 
            this.groupPanelVertical.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelVertical.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelVertical.Controls.Add(this.vpMathDivKnob);
            this.groupPanelVertical.Controls.Add(this.vpMathPosKnob);
            this.groupPanelVertical.Controls.Add(this.label11);
            this.groupPanelVertical.Controls.Add(this.labelX5);
            this.groupPanelVertical.Controls.Add(this.vpMathBtn);
            this.groupPanelVertical.Controls.Add(this.vpRefBtn);
            this.groupPanelVertical.Controls.Add(this.label12);
            this.groupPanelVertical.Controls.Add(this.vpDecodeBtn);
            this.groupPanelVertical.Controls.Add(this.vpDigitalBtn);
            this.groupPanelVertical.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelVertical.Location = new System.Drawing.Point(314, 109);
            this.groupPanelVertical.Name = "groupPanelVertical";
            this.groupPanelVertical.Size = new System.Drawing.Size(189, 196);
            // 
            // 
            // 
            this.groupPanelVertical.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanelVertical.Style.BackColorGradientAngle = 90;
            this.groupPanelVertical.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanelVertical.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVertical.Style.BorderBottomWidth = 1;
            this.groupPanelVertical.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelVertical.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVertical.Style.BorderLeftWidth = 1;
            this.groupPanelVertical.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVertical.Style.BorderRightWidth = 1;
            this.groupPanelVertical.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelVertical.Style.BorderTopWidth = 1;
            this.groupPanelVertical.Style.CornerDiameter = 4;
            this.groupPanelVertical.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelVertical.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelVertical.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelVertical.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelVertical.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelVertical.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelVertical.TabIndex = 12;
            this.groupPanelVertical.Text = "VERTICAL";
            // 
            // vpMathDivKnob
            // 
            this.vpMathDivKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpMathDivKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpMathDivKnob.KnobAngleStep = 15F;
            this.vpMathDivKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpMathDivKnob.KnobGearAngle = 15F;
            this.vpMathDivKnob.KnobGearCount = 9;
            this.vpMathDivKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpMathDivKnob.KnobWidth = 60;
            this.vpMathDivKnob.Location = new System.Drawing.Point(112, 11);
            this.vpMathDivKnob.Name = "vpMathDivKnob";
            this.vpMathDivKnob.Size = new System.Drawing.Size(62, 62);
            this.vpMathDivKnob.TabIndex = 14;
            // 
            // vpMathPosKnob
            // 
            this.vpMathPosKnob.BackColor = System.Drawing.Color.Transparent;
            this.vpMathPosKnob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vpMathPosKnob.KnobAngleStep = 15F;
            this.vpMathPosKnob.KnobFaceColor = System.Drawing.Color.CornflowerBlue;
            this.vpMathPosKnob.KnobGearAngle = 15F;
            this.vpMathPosKnob.KnobGearCount = 9;
            this.vpMathPosKnob.KnobIndicatorColor = System.Drawing.Color.CornflowerBlue;
            this.vpMathPosKnob.KnobWidth = 55;
            this.vpMathPosKnob.Location = new System.Drawing.Point(116, 92);
            this.vpMathPosKnob.Name = "vpMathPosKnob";
            this.vpMathPosKnob.Size = new System.Drawing.Size(55, 55);
            this.vpMathPosKnob.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(103, 94);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 51);
            this.label11.TabIndex = 11;
            this.label11.Text = "▲\r\n\r\n▼";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(113, 153);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(61, 12);
            this.labelX5.TabIndex = 3;
            this.labelX5.Text = "Position";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // vpMathBtn
            // 
            this.vpMathBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpMathBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpMathBtn.Location = new System.Drawing.Point(13, 98);
            this.vpMathBtn.Name = "vpMathBtn";
            this.vpMathBtn.Size = new System.Drawing.Size(75, 23);
            this.vpMathBtn.TabIndex = 0;
            this.vpMathBtn.Text = "Math";
            // 
            // vpRefBtn
            // 
            this.vpRefBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpRefBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpRefBtn.Location = new System.Drawing.Point(13, 134);
            this.vpRefBtn.Name = "vpRefBtn";
            this.vpRefBtn.Size = new System.Drawing.Size(75, 23);
            this.vpRefBtn.TabIndex = 0;
            this.vpRefBtn.Text = "Ref";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(102, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 51);
            this.label12.TabIndex = 10;
            this.label12.Text = "↑\r\n\r\n↓";
            // 
            // vpDecodeBtn
            // 
            this.vpDecodeBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpDecodeBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpDecodeBtn.Location = new System.Drawing.Point(13, 10);
            this.vpDecodeBtn.Name = "vpDecodeBtn";
            this.vpDecodeBtn.Size = new System.Drawing.Size(75, 23);
            this.vpDecodeBtn.TabIndex = 0;
            this.vpDecodeBtn.Text = "Decode";
            // 
            // vpDigitalBtn
            // 
            this.vpDigitalBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpDigitalBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpDigitalBtn.Location = new System.Drawing.Point(13, 46);
            this.vpDigitalBtn.Name = "vpDigitalBtn";
            this.vpDigitalBtn.Size = new System.Drawing.Size(75, 23);
            this.vpDigitalBtn.TabIndex = 0;
            this.vpDigitalBtn.Text = "Digital";
            // 
            // groupPanelMenu
            // 
            this.groupPanelMenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelMenu.Controls.Add(this.vpMeasureBtn);
            this.groupPanelMenu.Controls.Add(this.vpCursorsBtn);
            this.groupPanelMenu.Controls.Add(this.vpDisplayBtn);
            this.groupPanelMenu.Controls.Add(this.vpHistoryBtn);
            this.groupPanelMenu.Controls.Add(this.vpAcquireBtn);
            this.groupPanelMenu.Controls.Add(this.vpUtilityBtn);
            this.groupPanelMenu.Controls.Add(this.vpWaveGenBtn);
            this.groupPanelMenu.Controls.Add(this.vpSaveRecallBtn);
            this.groupPanelMenu.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelMenu.Location = new System.Drawing.Point(5, 205);
            this.groupPanelMenu.Name = "groupPanelMenu";
            this.groupPanelMenu.Size = new System.Drawing.Size(301, 100);
            // 
            // 
            // 
            this.groupPanelMenu.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanelMenu.Style.BackColorGradientAngle = 90;
            this.groupPanelMenu.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanelMenu.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMenu.Style.BorderBottomWidth = 1;
            this.groupPanelMenu.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelMenu.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMenu.Style.BorderLeftWidth = 1;
            this.groupPanelMenu.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMenu.Style.BorderRightWidth = 1;
            this.groupPanelMenu.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMenu.Style.BorderTopWidth = 1;
            this.groupPanelMenu.Style.CornerDiameter = 4;
            this.groupPanelMenu.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelMenu.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelMenu.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelMenu.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelMenu.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelMenu.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMenu.TabIndex = 11;
            this.groupPanelMenu.Text = "MENU";
            // 
            // vpMeasureBtn
            // 
            this.vpMeasureBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpMeasureBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpMeasureBtn.Location = new System.Drawing.Point(9, 39);
            this.vpMeasureBtn.Name = "vpMeasureBtn";
            this.vpMeasureBtn.Size = new System.Drawing.Size(57, 35);
            this.vpMeasureBtn.TabIndex = 1;
            this.vpMeasureBtn.Text = "Measure";
            // 
            // vpCursorsBtn
            // 
            this.vpCursorsBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpCursorsBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpCursorsBtn.Location = new System.Drawing.Point(9, 1);
            this.vpCursorsBtn.Name = "vpCursorsBtn";
            this.vpCursorsBtn.Size = new System.Drawing.Size(57, 35);
            this.vpCursorsBtn.TabIndex = 1;
            this.vpCursorsBtn.Text = "Cursors";
            // 
            // vpDisplayBtn
            // 
            this.vpDisplayBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpDisplayBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpDisplayBtn.Location = new System.Drawing.Point(81, 39);
            this.vpDisplayBtn.Name = "vpDisplayBtn";
            this.vpDisplayBtn.Size = new System.Drawing.Size(57, 35);
            this.vpDisplayBtn.TabIndex = 1;
            this.vpDisplayBtn.Text = "<u>Display</u>\r\nPersist";
            // 
            // vpHistoryBtn
            // 
            this.vpHistoryBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpHistoryBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpHistoryBtn.Location = new System.Drawing.Point(225, 39);
            this.vpHistoryBtn.Name = "vpHistoryBtn";
            this.vpHistoryBtn.Size = new System.Drawing.Size(57, 35);
            this.vpHistoryBtn.TabIndex = 1;
            this.vpHistoryBtn.Text = "History";
            // 
            // vpAcquireBtn
            // 
            this.vpAcquireBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpAcquireBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpAcquireBtn.Location = new System.Drawing.Point(81, 1);
            this.vpAcquireBtn.Name = "vpAcquireBtn";
            this.vpAcquireBtn.Size = new System.Drawing.Size(57, 35);
            this.vpAcquireBtn.TabIndex = 1;
            this.vpAcquireBtn.Text = "Acquire";
            // 
            // vpUtilityBtn
            // 
            this.vpUtilityBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpUtilityBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpUtilityBtn.Location = new System.Drawing.Point(153, 39);
            this.vpUtilityBtn.Name = "vpUtilityBtn";
            this.vpUtilityBtn.Size = new System.Drawing.Size(57, 35);
            this.vpUtilityBtn.TabIndex = 1;
            this.vpUtilityBtn.Text = "Utility";
            // 
            // vpWaveGenBtn
            // 
            this.vpWaveGenBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpWaveGenBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpWaveGenBtn.Location = new System.Drawing.Point(225, 1);
            this.vpWaveGenBtn.Name = "vpWaveGenBtn";
            this.vpWaveGenBtn.Size = new System.Drawing.Size(57, 35);
            this.vpWaveGenBtn.TabIndex = 1;
            this.vpWaveGenBtn.Text = "Wave \r\nGen";
            // 
            // vpSaveRecallBtn
            // 
            this.vpSaveRecallBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpSaveRecallBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpSaveRecallBtn.Location = new System.Drawing.Point(153, 1);
            this.vpSaveRecallBtn.Name = "vpSaveRecallBtn";
            this.vpSaveRecallBtn.Size = new System.Drawing.Size(57, 35);
            this.vpSaveRecallBtn.TabIndex = 1;
            this.vpSaveRecallBtn.Text = "<u> Save </u>\r\nRecall";
            // 
            // groupPanelTrigger
            // 
            this.groupPanelTrigger.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTrigger.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTrigger.Controls.Add(this.vpTrigLevelKnob);
            this.groupPanelTrigger.Controls.Add(this.vpSingleBtn);
            this.groupPanelTrigger.Controls.Add(this.label13);
            this.groupPanelTrigger.Controls.Add(this.labelX3);
            this.groupPanelTrigger.Controls.Add(this.vpSetupBtn);
            this.groupPanelTrigger.Controls.Add(this.vpAutoBtn);
            this.groupPanelTrigger.Controls.Add(this.vpNormalBtn);
            this.groupPanelTrigger.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTrigger.Location = new System.Drawing.Point(121, 113);
            this.groupPanelTrigger.Name = "groupPanelTrigger";
            this.groupPanelTrigger.Size = new System.Drawing.Size(185, 89);
            // 
            // 
            // 
            this.groupPanelTrigger.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanelTrigger.Style.BackColorGradientAngle = 90;
            this.groupPanelTrigger.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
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
            // 
            // 
            // 
            this.groupPanelTrigger.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelTrigger.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTrigger.TabIndex = 10;
            this.groupPanelTrigger.Text = "TRIGGER";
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
            this.vpTrigLevelKnob.KnobWidth = 50;
            this.vpTrigLevelKnob.Location = new System.Drawing.Point(124, 12);
            this.vpTrigLevelKnob.Name = "vpTrigLevelKnob";
            this.vpTrigLevelKnob.Size = new System.Drawing.Size(52, 51);
            this.vpTrigLevelKnob.TabIndex = 14;
            // 
            // vpSingleBtn
            // 
            this.vpSingleBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpSingleBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpSingleBtn.Location = new System.Drawing.Point(59, 39);
            this.vpSingleBtn.Name = "vpSingleBtn";
            this.vpSingleBtn.Size = new System.Drawing.Size(49, 23);
            this.vpSingleBtn.TabIndex = 2;
            this.vpSingleBtn.Text = "Single";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(111, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 51);
            this.label13.TabIndex = 11;
            this.label13.Text = "▲\r\n\r\n▼";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(131, -3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(38, 12);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "Level";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // vpSetupBtn
            // 
            this.vpSetupBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpSetupBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpSetupBtn.Location = new System.Drawing.Point(4, 6);
            this.vpSetupBtn.Name = "vpSetupBtn";
            this.vpSetupBtn.Size = new System.Drawing.Size(49, 23);
            this.vpSetupBtn.TabIndex = 1;
            this.vpSetupBtn.Text = "Setup";
            // 
            // vpAutoBtn
            // 
            this.vpAutoBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpAutoBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpAutoBtn.Location = new System.Drawing.Point(4, 39);
            this.vpAutoBtn.Name = "vpAutoBtn";
            this.vpAutoBtn.Size = new System.Drawing.Size(49, 23);
            this.vpAutoBtn.TabIndex = 1;
            this.vpAutoBtn.Text = "Auto";
            // 
            // vpNormalBtn
            // 
            this.vpNormalBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpNormalBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpNormalBtn.Location = new System.Drawing.Point(59, 6);
            this.vpNormalBtn.Name = "vpNormalBtn";
            this.vpNormalBtn.Size = new System.Drawing.Size(49, 23);
            this.vpNormalBtn.TabIndex = 1;
            this.vpNormalBtn.Text = "Normal";
            // 
            // groupPanelIntensity
            // 
            this.groupPanelIntensity.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelIntensity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelIntensity.Controls.Add(this.vpIntensityKnob);
            this.groupPanelIntensity.Controls.Add(this.labelX4);
            this.groupPanelIntensity.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelIntensity.Location = new System.Drawing.Point(5, 118);
            this.groupPanelIntensity.Name = "groupPanelIntensity";
            this.groupPanelIntensity.Size = new System.Drawing.Size(110, 86);
            // 
            // 
            // 
            this.groupPanelIntensity.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanelIntensity.Style.BackColorGradientAngle = 90;
            this.groupPanelIntensity.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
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
            // 
            // 
            // 
            this.groupPanelIntensity.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelIntensity.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelIntensity.TabIndex = 9;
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
            this.vpIntensityKnob.KnobWidth = 60;
            this.vpIntensityKnob.Location = new System.Drawing.Point(19, 19);
            this.vpIntensityKnob.Name = "vpIntensityKnob";
            this.vpIntensityKnob.Size = new System.Drawing.Size(66, 63);
            this.vpIntensityKnob.TabIndex = 12;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(-3, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(108, 12);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "Intensity/Adjust";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanelRunControl
            // 
            this.groupPanelRunControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelRunControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelRunControl.Controls.Add(this.vpClearSweepsBtn);
            this.groupPanelRunControl.Controls.Add(this.vpRunStopBtn);
            this.groupPanelRunControl.Controls.Add(this.vpDefaultBtn);
            this.groupPanelRunControl.Controls.Add(this.vpAutoSetupBtn);
            this.groupPanelRunControl.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelRunControl.Location = new System.Drawing.Point(313, 2);
            this.groupPanelRunControl.Name = "groupPanelRunControl";
            this.groupPanelRunControl.Size = new System.Drawing.Size(189, 105);
            // 
            // 
            // 
            this.groupPanelRunControl.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanelRunControl.Style.BackColorGradientAngle = 90;
            this.groupPanelRunControl.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanelRunControl.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRunControl.Style.BorderBottomWidth = 1;
            this.groupPanelRunControl.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelRunControl.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRunControl.Style.BorderLeftWidth = 1;
            this.groupPanelRunControl.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRunControl.Style.BorderRightWidth = 1;
            this.groupPanelRunControl.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelRunControl.Style.BorderTopWidth = 1;
            this.groupPanelRunControl.Style.CornerDiameter = 4;
            this.groupPanelRunControl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelRunControl.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelRunControl.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelRunControl.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelRunControl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelRunControl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelRunControl.TabIndex = 8;
            this.groupPanelRunControl.Text = "RUN CONTROL";
            // 
            // vpClearSweepsBtn
            // 
            this.vpClearSweepsBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpClearSweepsBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpClearSweepsBtn.Location = new System.Drawing.Point(109, 43);
            this.vpClearSweepsBtn.Name = "vpClearSweepsBtn";
            this.vpClearSweepsBtn.Size = new System.Drawing.Size(59, 35);
            this.vpClearSweepsBtn.TabIndex = 3;
            this.vpClearSweepsBtn.Text = "Clear Sweeps";
            // 
            // vpRunStopBtn
            // 
            this.vpRunStopBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpRunStopBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpRunStopBtn.Location = new System.Drawing.Point(109, 3);
            this.vpRunStopBtn.Name = "vpRunStopBtn";
            this.vpRunStopBtn.Size = new System.Drawing.Size(59, 35);
            this.vpRunStopBtn.TabIndex = 2;
            this.vpRunStopBtn.Text = "<u> Run </u><br></br> Stop";
            // 
            // vpDefaultBtn
            // 
            this.vpDefaultBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpDefaultBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpDefaultBtn.Location = new System.Drawing.Point(17, 43);
            this.vpDefaultBtn.Name = "vpDefaultBtn";
            this.vpDefaultBtn.Size = new System.Drawing.Size(59, 35);
            this.vpDefaultBtn.TabIndex = 1;
            this.vpDefaultBtn.Text = "Default";
            // 
            // vpAutoSetupBtn
            // 
            this.vpAutoSetupBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpAutoSetupBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpAutoSetupBtn.Location = new System.Drawing.Point(17, 3);
            this.vpAutoSetupBtn.Name = "vpAutoSetupBtn";
            this.vpAutoSetupBtn.Size = new System.Drawing.Size(59, 35);
            this.vpAutoSetupBtn.TabIndex = 0;
            this.vpAutoSetupBtn.Text = "Auto Setup";
            // 
            // groupPanelHorizontal
            // 
            this.groupPanelHorizontal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.groupPanelHorizontal.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelHorizontal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelHorizontal.Controls.Add(this.panel4);
            this.groupPanelHorizontal.Controls.Add(this.vpHorizontalPosKnob);
            this.groupPanelHorizontal.Controls.Add(this.label2);
            this.groupPanelHorizontal.Controls.Add(this.vpHorizontalDivKnob);
            this.groupPanelHorizontal.Controls.Add(this.labelX2);
            this.groupPanelHorizontal.Controls.Add(this.labelX1);
            this.groupPanelHorizontal.Controls.Add(this.vpZoomBtn);
            this.groupPanelHorizontal.Controls.Add(this.vpRollBtn);
            this.groupPanelHorizontal.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelHorizontal.Location = new System.Drawing.Point(8, 2);
            this.groupPanelHorizontal.Name = "groupPanelHorizontal";
            this.groupPanelHorizontal.Size = new System.Drawing.Size(299, 105);
            // 
            // 
            // 
            this.groupPanelHorizontal.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.groupPanelHorizontal.Style.BackColorGradientAngle = 90;
            this.groupPanelHorizontal.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.groupPanelHorizontal.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHorizontal.Style.BorderBottomWidth = 1;
            this.groupPanelHorizontal.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelHorizontal.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHorizontal.Style.BorderLeftWidth = 1;
            this.groupPanelHorizontal.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHorizontal.Style.BorderRightWidth = 1;
            this.groupPanelHorizontal.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHorizontal.Style.BorderTopWidth = 1;
            this.groupPanelHorizontal.Style.CornerDiameter = 4;
            this.groupPanelHorizontal.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelHorizontal.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelHorizontal.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelHorizontal.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelHorizontal.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelHorizontal.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelHorizontal.TabIndex = 7;
            this.groupPanelHorizontal.Text = "HORIZONTAL";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(26, 67);
            this.panel4.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 16);
            this.label1.TabIndex = 14;
            this.label1.Text = "mv";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Location = new System.Drawing.Point(0, 34);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label14.Size = new System.Drawing.Size(26, 18);
            this.label14.TabIndex = 13;
            this.label14.Text = "↓\r\n";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Location = new System.Drawing.Point(0, 16);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label15.Size = new System.Drawing.Size(26, 18);
            this.label15.TabIndex = 12;
            this.label15.Text = "↑\r\n\r\n";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Dock = System.Windows.Forms.DockStyle.Top;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 16);
            this.label16.TabIndex = 11;
            this.label16.Text = "v";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.vpHorizontalPosKnob.KnobWidth = 55;
            this.vpHorizontalPosKnob.Location = new System.Drawing.Point(222, 10);
            this.vpHorizontalPosKnob.Name = "vpHorizontalPosKnob";
            this.vpHorizontalPosKnob.Size = new System.Drawing.Size(58, 55);
            this.vpHorizontalPosKnob.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(225, -2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "◀     ▶";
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
            this.vpHorizontalDivKnob.KnobWidth = 64;
            this.vpHorizontalDivKnob.Location = new System.Drawing.Point(23, 0);
            this.vpHorizontalDivKnob.Name = "vpHorizontalDivKnob";
            this.vpHorizontalDivKnob.Size = new System.Drawing.Size(66, 67);
            this.vpHorizontalDivKnob.TabIndex = 11;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(221, 66);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 12);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "Position";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(33, 66);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(46, 12);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Zoom";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // vpZoomBtn
            // 
            this.vpZoomBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpZoomBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.vpZoomBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpZoomBtn.Location = new System.Drawing.Point(158, 22);
            this.vpZoomBtn.Name = "vpZoomBtn";
            this.vpZoomBtn.Size = new System.Drawing.Size(49, 23);
            this.vpZoomBtn.TabIndex = 2;
            this.vpZoomBtn.Text = "Zoom";
            // 
            // vpRollBtn
            // 
            this.vpRollBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.vpRollBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.vpRollBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.vpRollBtn.Location = new System.Drawing.Point(100, 22);
            this.vpRollBtn.Name = "vpRollBtn";
            this.vpRollBtn.Size = new System.Drawing.Size(49, 23);
            this.vpRollBtn.TabIndex = 1;
            this.vpRollBtn.Text = "Roll";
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
            this.bar1.Location = new System.Drawing.Point(0, 501);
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
            // VirtualPanelSDS2000X
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(1194, 522);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bar1);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::EasyScopeX.Properties.Resources.EasyScopeXLogo;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(6, 515);
            this.Name = "VirtualPanelSDS2000X";
            this.Text = "VirtualPanel For SDS2000X";
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupPanelVertical2.ResumeLayout(false);
            this.groupPanelVertical2.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.groupPanelVertical.ResumeLayout(false);
            this.groupPanelVertical.PerformLayout();
            this.groupPanelMenu.ResumeLayout(false);
            this.groupPanelTrigger.ResumeLayout(false);
            this.groupPanelTrigger.PerformLayout();
            this.groupPanelIntensity.ResumeLayout(false);
            this.groupPanelRunControl.ResumeLayout(false);
            this.groupPanelHorizontal.ResumeLayout(false);
            this.groupPanelHorizontal.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel3;
        private EasyScopeX.SdsScreenCtrl sdsScreenCtrl1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX vpF5Btn;
        private DevComponents.DotNetBar.ButtonX vpPrintBtn;
        private DevComponents.DotNetBar.ButtonX vpF3Btn;
        private DevComponents.DotNetBar.ButtonX vpF1Btn;
        private DevComponents.DotNetBar.ButtonX vpF6Btn;
        private DevComponents.DotNetBar.ButtonX vpF2Btn;
        private DevComponents.DotNetBar.ButtonX vpF4Btn;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ProgressBarItem progressBarItem1;
        private DevComponents.DotNetBar.LabelItem statusLb;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelVertical2;
        private SgltKnob.Knob vpCh4VerticalDivKnob;
        private SgltKnob.Knob vpCh3VerticalDivKnob;
        private SgltKnob.Knob vpCh4PosKnob;
        private SgltKnob.Knob vpCh3PosKnob;
        private SgltKnob.Knob vpCh2PosKnob;
        private SgltKnob.Knob vpCh1PosKnob;
        private SgltKnob.Knob vpCh2VerticalDivKnob;
        private SgltKnob.Knob vpCh1VerticalDivKnob;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.ButtonX vpCh4Btn;
        private DevComponents.DotNetBar.ButtonX vpCh3Btn;
        private DevComponents.DotNetBar.ButtonX vpCh2Btn;
        private DevComponents.DotNetBar.ButtonX vpCh1Btn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelVertical;
        private SgltKnob.Knob vpMathDivKnob;
        private SgltKnob.Knob vpMathPosKnob;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX vpMathBtn;
        private DevComponents.DotNetBar.ButtonX vpRefBtn;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.ButtonX vpDecodeBtn;
        private DevComponents.DotNetBar.ButtonX vpDigitalBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelMenu;
        private DevComponents.DotNetBar.ButtonX vpMeasureBtn;
        private DevComponents.DotNetBar.ButtonX vpCursorsBtn;
        private DevComponents.DotNetBar.ButtonX vpDisplayBtn;
        private DevComponents.DotNetBar.ButtonX vpHistoryBtn;
        private DevComponents.DotNetBar.ButtonX vpAcquireBtn;
        private DevComponents.DotNetBar.ButtonX vpUtilityBtn;
        private DevComponents.DotNetBar.ButtonX vpWaveGenBtn;
        private DevComponents.DotNetBar.ButtonX vpSaveRecallBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTrigger;
        private SgltKnob.Knob vpTrigLevelKnob;
        private DevComponents.DotNetBar.ButtonX vpSingleBtn;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX vpSetupBtn;
        private DevComponents.DotNetBar.ButtonX vpAutoBtn;
        private DevComponents.DotNetBar.ButtonX vpNormalBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelIntensity;
        private SgltKnob.Knob vpIntensityKnob;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelRunControl;
        private DevComponents.DotNetBar.ButtonX vpClearSweepsBtn;
        private DevComponents.DotNetBar.ButtonX vpRunStopBtn;
        private DevComponents.DotNetBar.ButtonX vpDefaultBtn;
        private DevComponents.DotNetBar.ButtonX vpAutoSetupBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelHorizontal;
        private SgltKnob.Knob vpHorizontalPosKnob;
        private SgltKnob.Knob vpHorizontalDivKnob;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX vpZoomBtn;
        private DevComponents.DotNetBar.ButtonX vpRollBtn;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
    }
}
