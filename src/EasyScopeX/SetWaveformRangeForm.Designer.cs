namespace EasyScopeX
{
    partial class SetWaveformRangeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.chPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ch4Panel = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ch4CenterScalePanel = new System.Windows.Forms.Panel();
            this.ch4YScaleTb = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ch4YCenterTb = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ch4MinMaxPanel = new System.Windows.Forms.Panel();
            this.ch4YMaxTb = new System.Windows.Forms.TextBox();
            this.ch4YMaxLb = new System.Windows.Forms.Label();
            this.ch4YMinTb = new System.Windows.Forms.TextBox();
            this.ch4StartLb = new System.Windows.Forms.Label();
            this.ch4Lb = new System.Windows.Forms.Label();
            this.ch3Panel = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ch3CenterScalePanel = new System.Windows.Forms.Panel();
            this.ch3YScaleTb = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ch3YCenterTb = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ch3MinMaxPanel = new System.Windows.Forms.Panel();
            this.ch3YMaxTb = new System.Windows.Forms.TextBox();
            this.ch3YMaxLb = new System.Windows.Forms.Label();
            this.ch3YMinTb = new System.Windows.Forms.TextBox();
            this.ch3StartLb = new System.Windows.Forms.Label();
            this.ch3Lb = new System.Windows.Forms.Label();
            this.ch2Panel = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ch2CenterScalePanel = new System.Windows.Forms.Panel();
            this.ch2YScaleTb = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ch2YCenterTb = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ch2MinMaxPanel = new System.Windows.Forms.Panel();
            this.ch2YMaxTb = new System.Windows.Forms.TextBox();
            this.ch2YMaxLb = new System.Windows.Forms.Label();
            this.ch2YMinTb = new System.Windows.Forms.TextBox();
            this.ch2StartLb = new System.Windows.Forms.Label();
            this.ch2Lb = new System.Windows.Forms.Label();
            this.ch1Panel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ch1CenterScalePanel = new System.Windows.Forms.Panel();
            this.ch1YScaleTb = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ch1YCenterTb = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ch1MinMaxPanel = new System.Windows.Forms.Panel();
            this.ch1YMaxTb = new System.Windows.Forms.TextBox();
            this.ch1YMaxLb = new System.Windows.Forms.Label();
            this.ch1YMinTb = new System.Windows.Forms.TextBox();
            this.ch1StartLb = new System.Windows.Forms.Label();
            this.ch1Lb = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cancelBtn = new DevComponents.DotNetBar.ButtonX();
            this.okBtn = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xPanel = new System.Windows.Forms.Panel();
            this.xCenterScalePanel = new System.Windows.Forms.Panel();
            this.xScaleTb = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.xCenterTb = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.xMinMaxPanel = new System.Windows.Forms.Panel();
            this.xmaxTb = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.xminTb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.chPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ch4Panel.SuspendLayout();
            this.panel10.SuspendLayout();
            this.ch4CenterScalePanel.SuspendLayout();
            this.ch4MinMaxPanel.SuspendLayout();
            this.ch3Panel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.ch3CenterScalePanel.SuspendLayout();
            this.ch3MinMaxPanel.SuspendLayout();
            this.ch2Panel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.ch2CenterScalePanel.SuspendLayout();
            this.ch2MinMaxPanel.SuspendLayout();
            this.ch1Panel.SuspendLayout();
            this.panel7.SuspendLayout();
            this.ch1CenterScalePanel.SuspendLayout();
            this.ch1MinMaxPanel.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel2.SuspendLayout();
            this.xPanel.SuspendLayout();
            this.xCenterScalePanel.SuspendLayout();
            this.xMinMaxPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chPanel);
            this.panel1.Controls.Add(this.panel11);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.panel1.Size = new System.Drawing.Size(419, 348);
            this.panel1.TabIndex = 18;
            // 
            // chPanel
            // 
            this.chPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chPanel.Controls.Add(this.panel4);
            this.chPanel.Controls.Add(this.label4);
            this.chPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chPanel.Location = new System.Drawing.Point(10, 83);
            this.chPanel.Name = "chPanel";
            this.chPanel.Padding = new System.Windows.Forms.Padding(5, 10, 0, 10);
            this.chPanel.Size = new System.Drawing.Size(399, 226);
            this.chPanel.TabIndex = 35;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ch4Panel);
            this.panel4.Controls.Add(this.ch3Panel);
            this.panel4.Controls.Add(this.ch2Panel);
            this.panel4.Controls.Add(this.ch1Panel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(60, 10);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(337, 204);
            this.panel4.TabIndex = 2;
            // 
            // ch4Panel
            // 
            this.ch4Panel.Controls.Add(this.panel10);
            this.ch4Panel.Controls.Add(this.ch4Lb);
            this.ch4Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch4Panel.Location = new System.Drawing.Point(0, 150);
            this.ch4Panel.Name = "ch4Panel";
            this.ch4Panel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch4Panel.Size = new System.Drawing.Size(337, 50);
            this.ch4Panel.TabIndex = 42;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.ch4CenterScalePanel);
            this.panel10.Controls.Add(this.ch4MinMaxPanel);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(45, 1);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(292, 56);
            this.panel10.TabIndex = 46;
            // 
            // ch4CenterScalePanel
            // 
            this.ch4CenterScalePanel.Controls.Add(this.ch4YScaleTb);
            this.ch4CenterScalePanel.Controls.Add(this.label13);
            this.ch4CenterScalePanel.Controls.Add(this.ch4YCenterTb);
            this.ch4CenterScalePanel.Controls.Add(this.label14);
            this.ch4CenterScalePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch4CenterScalePanel.Location = new System.Drawing.Point(0, 24);
            this.ch4CenterScalePanel.Name = "ch4CenterScalePanel";
            this.ch4CenterScalePanel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch4CenterScalePanel.Size = new System.Drawing.Size(292, 24);
            this.ch4CenterScalePanel.TabIndex = 47;
            // 
            // ch4YScaleTb
            // 
            this.ch4YScaleTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch4YScaleTb.Location = new System.Drawing.Point(185, 1);
            this.ch4YScaleTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch4YScaleTb.Name = "ch4YScaleTb";
            this.ch4YScaleTb.Size = new System.Drawing.Size(80, 23);
            this.ch4YScaleTb.TabIndex = 48;
            this.ch4YScaleTb.Text = "0";
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Left;
            this.label13.Location = new System.Drawing.Point(135, 1);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label13.Size = new System.Drawing.Size(50, 22);
            this.label13.TabIndex = 47;
            this.label13.Text = "Scale";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch4YCenterTb
            // 
            this.ch4YCenterTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch4YCenterTb.Location = new System.Drawing.Point(55, 1);
            this.ch4YCenterTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch4YCenterTb.Name = "ch4YCenterTb";
            this.ch4YCenterTb.Size = new System.Drawing.Size(80, 23);
            this.ch4YCenterTb.TabIndex = 46;
            this.ch4YCenterTb.Text = "0";
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Left;
            this.label14.Location = new System.Drawing.Point(5, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 22);
            this.label14.TabIndex = 45;
            this.label14.Text = "Center";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch4MinMaxPanel
            // 
            this.ch4MinMaxPanel.Controls.Add(this.ch4YMaxTb);
            this.ch4MinMaxPanel.Controls.Add(this.ch4YMaxLb);
            this.ch4MinMaxPanel.Controls.Add(this.ch4YMinTb);
            this.ch4MinMaxPanel.Controls.Add(this.ch4StartLb);
            this.ch4MinMaxPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch4MinMaxPanel.Location = new System.Drawing.Point(0, 0);
            this.ch4MinMaxPanel.Name = "ch4MinMaxPanel";
            this.ch4MinMaxPanel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch4MinMaxPanel.Size = new System.Drawing.Size(292, 24);
            this.ch4MinMaxPanel.TabIndex = 46;
            // 
            // ch4YMaxTb
            // 
            this.ch4YMaxTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch4YMaxTb.Location = new System.Drawing.Point(185, 1);
            this.ch4YMaxTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch4YMaxTb.Name = "ch4YMaxTb";
            this.ch4YMaxTb.Size = new System.Drawing.Size(80, 23);
            this.ch4YMaxTb.TabIndex = 49;
            this.ch4YMaxTb.Text = "0";
            // 
            // ch4YMaxLb
            // 
            this.ch4YMaxLb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch4YMaxLb.Location = new System.Drawing.Point(135, 1);
            this.ch4YMaxLb.Name = "ch4YMaxLb";
            this.ch4YMaxLb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ch4YMaxLb.Size = new System.Drawing.Size(50, 22);
            this.ch4YMaxLb.TabIndex = 48;
            this.ch4YMaxLb.Text = "Max";
            this.ch4YMaxLb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch4YMinTb
            // 
            this.ch4YMinTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch4YMinTb.Location = new System.Drawing.Point(55, 1);
            this.ch4YMinTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch4YMinTb.Name = "ch4YMinTb";
            this.ch4YMinTb.Size = new System.Drawing.Size(80, 23);
            this.ch4YMinTb.TabIndex = 47;
            this.ch4YMinTb.Text = "0";
            // 
            // ch4StartLb
            // 
            this.ch4StartLb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch4StartLb.Location = new System.Drawing.Point(5, 1);
            this.ch4StartLb.Name = "ch4StartLb";
            this.ch4StartLb.Size = new System.Drawing.Size(50, 22);
            this.ch4StartLb.TabIndex = 46;
            this.ch4StartLb.Text = "Min";
            this.ch4StartLb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch4Lb
            // 
            this.ch4Lb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch4Lb.Location = new System.Drawing.Point(5, 1);
            this.ch4Lb.Name = "ch4Lb";
            this.ch4Lb.Size = new System.Drawing.Size(40, 48);
            this.ch4Lb.TabIndex = 40;
            this.ch4Lb.Text = "CH4";
            this.ch4Lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch3Panel
            // 
            this.ch3Panel.Controls.Add(this.panel6);
            this.ch3Panel.Controls.Add(this.ch3Lb);
            this.ch3Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch3Panel.Location = new System.Drawing.Point(0, 100);
            this.ch3Panel.Name = "ch3Panel";
            this.ch3Panel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch3Panel.Size = new System.Drawing.Size(337, 50);
            this.ch3Panel.TabIndex = 41;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ch3CenterScalePanel);
            this.panel6.Controls.Add(this.ch3MinMaxPanel);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(45, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(292, 56);
            this.panel6.TabIndex = 43;
            // 
            // ch3CenterScalePanel
            // 
            this.ch3CenterScalePanel.Controls.Add(this.ch3YScaleTb);
            this.ch3CenterScalePanel.Controls.Add(this.label11);
            this.ch3CenterScalePanel.Controls.Add(this.ch3YCenterTb);
            this.ch3CenterScalePanel.Controls.Add(this.label12);
            this.ch3CenterScalePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch3CenterScalePanel.Location = new System.Drawing.Point(0, 24);
            this.ch3CenterScalePanel.Name = "ch3CenterScalePanel";
            this.ch3CenterScalePanel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch3CenterScalePanel.Size = new System.Drawing.Size(292, 24);
            this.ch3CenterScalePanel.TabIndex = 47;
            // 
            // ch3YScaleTb
            // 
            this.ch3YScaleTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch3YScaleTb.Location = new System.Drawing.Point(185, 1);
            this.ch3YScaleTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch3YScaleTb.Name = "ch3YScaleTb";
            this.ch3YScaleTb.Size = new System.Drawing.Size(80, 23);
            this.ch3YScaleTb.TabIndex = 48;
            this.ch3YScaleTb.Text = "0";
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Left;
            this.label11.Location = new System.Drawing.Point(135, 1);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label11.Size = new System.Drawing.Size(50, 22);
            this.label11.TabIndex = 47;
            this.label11.Text = "Scale";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch3YCenterTb
            // 
            this.ch3YCenterTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch3YCenterTb.Location = new System.Drawing.Point(55, 1);
            this.ch3YCenterTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch3YCenterTb.Name = "ch3YCenterTb";
            this.ch3YCenterTb.Size = new System.Drawing.Size(80, 23);
            this.ch3YCenterTb.TabIndex = 46;
            this.ch3YCenterTb.Text = "0";
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Left;
            this.label12.Location = new System.Drawing.Point(5, 1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 22);
            this.label12.TabIndex = 45;
            this.label12.Text = "Center";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch3MinMaxPanel
            // 
            this.ch3MinMaxPanel.Controls.Add(this.ch3YMaxTb);
            this.ch3MinMaxPanel.Controls.Add(this.ch3YMaxLb);
            this.ch3MinMaxPanel.Controls.Add(this.ch3YMinTb);
            this.ch3MinMaxPanel.Controls.Add(this.ch3StartLb);
            this.ch3MinMaxPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch3MinMaxPanel.Location = new System.Drawing.Point(0, 0);
            this.ch3MinMaxPanel.Name = "ch3MinMaxPanel";
            this.ch3MinMaxPanel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch3MinMaxPanel.Size = new System.Drawing.Size(292, 24);
            this.ch3MinMaxPanel.TabIndex = 46;
            // 
            // ch3YMaxTb
            // 
            this.ch3YMaxTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch3YMaxTb.Location = new System.Drawing.Point(185, 1);
            this.ch3YMaxTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch3YMaxTb.Name = "ch3YMaxTb";
            this.ch3YMaxTb.Size = new System.Drawing.Size(80, 23);
            this.ch3YMaxTb.TabIndex = 41;
            this.ch3YMaxTb.Text = "0";
            // 
            // ch3YMaxLb
            // 
            this.ch3YMaxLb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch3YMaxLb.Location = new System.Drawing.Point(135, 1);
            this.ch3YMaxLb.Name = "ch3YMaxLb";
            this.ch3YMaxLb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ch3YMaxLb.Size = new System.Drawing.Size(50, 22);
            this.ch3YMaxLb.TabIndex = 40;
            this.ch3YMaxLb.Text = "Max";
            this.ch3YMaxLb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch3YMinTb
            // 
            this.ch3YMinTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch3YMinTb.Location = new System.Drawing.Point(55, 1);
            this.ch3YMinTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch3YMinTb.Name = "ch3YMinTb";
            this.ch3YMinTb.Size = new System.Drawing.Size(80, 23);
            this.ch3YMinTb.TabIndex = 39;
            this.ch3YMinTb.Text = "0";
            // 
            // ch3StartLb
            // 
            this.ch3StartLb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch3StartLb.Location = new System.Drawing.Point(5, 1);
            this.ch3StartLb.Name = "ch3StartLb";
            this.ch3StartLb.Size = new System.Drawing.Size(50, 22);
            this.ch3StartLb.TabIndex = 38;
            this.ch3StartLb.Text = "Min";
            this.ch3StartLb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch3Lb
            // 
            this.ch3Lb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch3Lb.Location = new System.Drawing.Point(5, 1);
            this.ch3Lb.Name = "ch3Lb";
            this.ch3Lb.Size = new System.Drawing.Size(40, 48);
            this.ch3Lb.TabIndex = 32;
            this.ch3Lb.Text = "CH3";
            this.ch3Lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch2Panel
            // 
            this.ch2Panel.Controls.Add(this.panel5);
            this.ch2Panel.Controls.Add(this.ch2Lb);
            this.ch2Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch2Panel.Location = new System.Drawing.Point(0, 50);
            this.ch2Panel.Name = "ch2Panel";
            this.ch2Panel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch2Panel.Size = new System.Drawing.Size(337, 50);
            this.ch2Panel.TabIndex = 40;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ch2CenterScalePanel);
            this.panel5.Controls.Add(this.ch2MinMaxPanel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(45, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(292, 56);
            this.panel5.TabIndex = 42;
            // 
            // ch2CenterScalePanel
            // 
            this.ch2CenterScalePanel.Controls.Add(this.ch2YScaleTb);
            this.ch2CenterScalePanel.Controls.Add(this.label9);
            this.ch2CenterScalePanel.Controls.Add(this.ch2YCenterTb);
            this.ch2CenterScalePanel.Controls.Add(this.label10);
            this.ch2CenterScalePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch2CenterScalePanel.Location = new System.Drawing.Point(0, 24);
            this.ch2CenterScalePanel.Name = "ch2CenterScalePanel";
            this.ch2CenterScalePanel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch2CenterScalePanel.Size = new System.Drawing.Size(292, 24);
            this.ch2CenterScalePanel.TabIndex = 47;
            // 
            // ch2YScaleTb
            // 
            this.ch2YScaleTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch2YScaleTb.Location = new System.Drawing.Point(185, 1);
            this.ch2YScaleTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch2YScaleTb.Name = "ch2YScaleTb";
            this.ch2YScaleTb.Size = new System.Drawing.Size(80, 23);
            this.ch2YScaleTb.TabIndex = 48;
            this.ch2YScaleTb.Text = "0";
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Left;
            this.label9.Location = new System.Drawing.Point(135, 1);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label9.Size = new System.Drawing.Size(50, 22);
            this.label9.TabIndex = 47;
            this.label9.Text = "Scale";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch2YCenterTb
            // 
            this.ch2YCenterTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch2YCenterTb.Location = new System.Drawing.Point(55, 1);
            this.ch2YCenterTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch2YCenterTb.Name = "ch2YCenterTb";
            this.ch2YCenterTb.Size = new System.Drawing.Size(80, 23);
            this.ch2YCenterTb.TabIndex = 46;
            this.ch2YCenterTb.Text = "0";
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.Location = new System.Drawing.Point(5, 1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 22);
            this.label10.TabIndex = 45;
            this.label10.Text = "Center";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch2MinMaxPanel
            // 
            this.ch2MinMaxPanel.Controls.Add(this.ch2YMaxTb);
            this.ch2MinMaxPanel.Controls.Add(this.ch2YMaxLb);
            this.ch2MinMaxPanel.Controls.Add(this.ch2YMinTb);
            this.ch2MinMaxPanel.Controls.Add(this.ch2StartLb);
            this.ch2MinMaxPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch2MinMaxPanel.Location = new System.Drawing.Point(0, 0);
            this.ch2MinMaxPanel.Name = "ch2MinMaxPanel";
            this.ch2MinMaxPanel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch2MinMaxPanel.Size = new System.Drawing.Size(292, 24);
            this.ch2MinMaxPanel.TabIndex = 46;
            // 
            // ch2YMaxTb
            // 
            this.ch2YMaxTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch2YMaxTb.Location = new System.Drawing.Point(185, 1);
            this.ch2YMaxTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch2YMaxTb.Name = "ch2YMaxTb";
            this.ch2YMaxTb.Size = new System.Drawing.Size(80, 23);
            this.ch2YMaxTb.TabIndex = 33;
            this.ch2YMaxTb.Text = "0";
            // 
            // ch2YMaxLb
            // 
            this.ch2YMaxLb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch2YMaxLb.Location = new System.Drawing.Point(135, 1);
            this.ch2YMaxLb.Name = "ch2YMaxLb";
            this.ch2YMaxLb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ch2YMaxLb.Size = new System.Drawing.Size(50, 22);
            this.ch2YMaxLb.TabIndex = 32;
            this.ch2YMaxLb.Text = "Max";
            this.ch2YMaxLb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch2YMinTb
            // 
            this.ch2YMinTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch2YMinTb.Location = new System.Drawing.Point(55, 1);
            this.ch2YMinTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch2YMinTb.Name = "ch2YMinTb";
            this.ch2YMinTb.Size = new System.Drawing.Size(80, 23);
            this.ch2YMinTb.TabIndex = 31;
            this.ch2YMinTb.Text = "0";
            // 
            // ch2StartLb
            // 
            this.ch2StartLb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch2StartLb.Location = new System.Drawing.Point(5, 1);
            this.ch2StartLb.Name = "ch2StartLb";
            this.ch2StartLb.Size = new System.Drawing.Size(50, 22);
            this.ch2StartLb.TabIndex = 30;
            this.ch2StartLb.Text = "Min";
            this.ch2StartLb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch2Lb
            // 
            this.ch2Lb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch2Lb.Location = new System.Drawing.Point(5, 1);
            this.ch2Lb.Name = "ch2Lb";
            this.ch2Lb.Size = new System.Drawing.Size(40, 48);
            this.ch2Lb.TabIndex = 24;
            this.ch2Lb.Text = "CH2";
            this.ch2Lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch1Panel
            // 
            this.ch1Panel.Controls.Add(this.panel7);
            this.ch1Panel.Controls.Add(this.ch1Lb);
            this.ch1Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch1Panel.Location = new System.Drawing.Point(0, 0);
            this.ch1Panel.Name = "ch1Panel";
            this.ch1Panel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch1Panel.Size = new System.Drawing.Size(337, 50);
            this.ch1Panel.TabIndex = 39;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ch1CenterScalePanel);
            this.panel7.Controls.Add(this.ch1MinMaxPanel);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(45, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(292, 56);
            this.panel7.TabIndex = 41;
            // 
            // ch1CenterScalePanel
            // 
            this.ch1CenterScalePanel.Controls.Add(this.ch1YScaleTb);
            this.ch1CenterScalePanel.Controls.Add(this.label7);
            this.ch1CenterScalePanel.Controls.Add(this.ch1YCenterTb);
            this.ch1CenterScalePanel.Controls.Add(this.label8);
            this.ch1CenterScalePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch1CenterScalePanel.Location = new System.Drawing.Point(0, 24);
            this.ch1CenterScalePanel.Name = "ch1CenterScalePanel";
            this.ch1CenterScalePanel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch1CenterScalePanel.Size = new System.Drawing.Size(292, 24);
            this.ch1CenterScalePanel.TabIndex = 47;
            // 
            // ch1YScaleTb
            // 
            this.ch1YScaleTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch1YScaleTb.Location = new System.Drawing.Point(185, 1);
            this.ch1YScaleTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch1YScaleTb.Name = "ch1YScaleTb";
            this.ch1YScaleTb.Size = new System.Drawing.Size(80, 23);
            this.ch1YScaleTb.TabIndex = 48;
            this.ch1YScaleTb.Text = "0";
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Left;
            this.label7.Location = new System.Drawing.Point(135, 1);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label7.Size = new System.Drawing.Size(50, 22);
            this.label7.TabIndex = 47;
            this.label7.Text = "Scale";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch1YCenterTb
            // 
            this.ch1YCenterTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch1YCenterTb.Location = new System.Drawing.Point(55, 1);
            this.ch1YCenterTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch1YCenterTb.Name = "ch1YCenterTb";
            this.ch1YCenterTb.Size = new System.Drawing.Size(80, 23);
            this.ch1YCenterTb.TabIndex = 46;
            this.ch1YCenterTb.Text = "0";
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.Location = new System.Drawing.Point(5, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 22);
            this.label8.TabIndex = 45;
            this.label8.Text = "Center";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch1MinMaxPanel
            // 
            this.ch1MinMaxPanel.Controls.Add(this.ch1YMaxTb);
            this.ch1MinMaxPanel.Controls.Add(this.ch1YMaxLb);
            this.ch1MinMaxPanel.Controls.Add(this.ch1YMinTb);
            this.ch1MinMaxPanel.Controls.Add(this.ch1StartLb);
            this.ch1MinMaxPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ch1MinMaxPanel.Location = new System.Drawing.Point(0, 0);
            this.ch1MinMaxPanel.Name = "ch1MinMaxPanel";
            this.ch1MinMaxPanel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.ch1MinMaxPanel.Size = new System.Drawing.Size(292, 24);
            this.ch1MinMaxPanel.TabIndex = 46;
            // 
            // ch1YMaxTb
            // 
            this.ch1YMaxTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch1YMaxTb.Location = new System.Drawing.Point(185, 1);
            this.ch1YMaxTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch1YMaxTb.Name = "ch1YMaxTb";
            this.ch1YMaxTb.Size = new System.Drawing.Size(80, 23);
            this.ch1YMaxTb.TabIndex = 25;
            this.ch1YMaxTb.Text = "0";
            // 
            // ch1YMaxLb
            // 
            this.ch1YMaxLb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch1YMaxLb.Location = new System.Drawing.Point(135, 1);
            this.ch1YMaxLb.Name = "ch1YMaxLb";
            this.ch1YMaxLb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ch1YMaxLb.Size = new System.Drawing.Size(50, 22);
            this.ch1YMaxLb.TabIndex = 24;
            this.ch1YMaxLb.Text = "Max";
            this.ch1YMaxLb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch1YMinTb
            // 
            this.ch1YMinTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch1YMinTb.Location = new System.Drawing.Point(55, 1);
            this.ch1YMinTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ch1YMinTb.Name = "ch1YMinTb";
            this.ch1YMinTb.Size = new System.Drawing.Size(80, 23);
            this.ch1YMinTb.TabIndex = 23;
            this.ch1YMinTb.Text = "0";
            // 
            // ch1StartLb
            // 
            this.ch1StartLb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch1StartLb.Location = new System.Drawing.Point(5, 1);
            this.ch1StartLb.Name = "ch1StartLb";
            this.ch1StartLb.Size = new System.Drawing.Size(50, 22);
            this.ch1StartLb.TabIndex = 22;
            this.ch1StartLb.Text = "Min";
            this.ch1StartLb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ch1Lb
            // 
            this.ch1Lb.Dock = System.Windows.Forms.DockStyle.Left;
            this.ch1Lb.Location = new System.Drawing.Point(5, 1);
            this.ch1Lb.Name = "ch1Lb";
            this.ch1Lb.Size = new System.Drawing.Size(40, 48);
            this.ch1Lb.TabIndex = 15;
            this.ch1Lb.Text = "CH1";
            this.ch1Lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Location = new System.Drawing.Point(5, 10);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label4.Size = new System.Drawing.Size(55, 204);
            this.label4.TabIndex = 1;
            this.label4.Text = "Y";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.cancelBtn);
            this.panel11.Controls.Add(this.okBtn);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(10, 309);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(399, 39);
            this.panel11.TabIndex = 36;
            // 
            // cancelBtn
            // 
            this.cancelBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.cancelBtn.Location = new System.Drawing.Point(327, 5);
            this.cancelBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(65, 30);
            this.cancelBtn.TabIndex = 0;
            this.cancelBtn.Text = "Cancel";
            // 
            // okBtn
            // 
            this.okBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.okBtn.Location = new System.Drawing.Point(224, 5);
            this.okBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(65, 30);
            this.okBtn.TabIndex = 6;
            this.okBtn.Text = "OK";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.xPanel);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(10, 10);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5, 10, 0, 10);
            this.panel2.Size = new System.Drawing.Size(399, 73);
            this.panel2.TabIndex = 19;
            // 
            // xPanel
            // 
            this.xPanel.Controls.Add(this.xCenterScalePanel);
            this.xPanel.Controls.Add(this.xMinMaxPanel);
            this.xPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.xPanel.Location = new System.Drawing.Point(105, 10);
            this.xPanel.Name = "xPanel";
            this.xPanel.Size = new System.Drawing.Size(292, 56);
            this.xPanel.TabIndex = 40;
            // 
            // xCenterScalePanel
            // 
            this.xCenterScalePanel.Controls.Add(this.xScaleTb);
            this.xCenterScalePanel.Controls.Add(this.label5);
            this.xCenterScalePanel.Controls.Add(this.xCenterTb);
            this.xCenterScalePanel.Controls.Add(this.label6);
            this.xCenterScalePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.xCenterScalePanel.Location = new System.Drawing.Point(0, 24);
            this.xCenterScalePanel.Name = "xCenterScalePanel";
            this.xCenterScalePanel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.xCenterScalePanel.Size = new System.Drawing.Size(292, 24);
            this.xCenterScalePanel.TabIndex = 47;
            // 
            // xScaleTb
            // 
            this.xScaleTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.xScaleTb.Location = new System.Drawing.Point(185, 1);
            this.xScaleTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xScaleTb.Name = "xScaleTb";
            this.xScaleTb.Size = new System.Drawing.Size(80, 23);
            this.xScaleTb.TabIndex = 48;
            this.xScaleTb.Text = "0";
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Location = new System.Drawing.Point(135, 1);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label5.Size = new System.Drawing.Size(50, 22);
            this.label5.TabIndex = 47;
            this.label5.Text = "Scale";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xCenterTb
            // 
            this.xCenterTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.xCenterTb.Location = new System.Drawing.Point(55, 1);
            this.xCenterTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xCenterTb.Name = "xCenterTb";
            this.xCenterTb.Size = new System.Drawing.Size(80, 23);
            this.xCenterTb.TabIndex = 46;
            this.xCenterTb.Text = "0";
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Location = new System.Drawing.Point(5, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 22);
            this.label6.TabIndex = 45;
            this.label6.Text = "Center";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xMinMaxPanel
            // 
            this.xMinMaxPanel.Controls.Add(this.xmaxTb);
            this.xMinMaxPanel.Controls.Add(this.label3);
            this.xMinMaxPanel.Controls.Add(this.xminTb);
            this.xMinMaxPanel.Controls.Add(this.label2);
            this.xMinMaxPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.xMinMaxPanel.Location = new System.Drawing.Point(0, 0);
            this.xMinMaxPanel.Name = "xMinMaxPanel";
            this.xMinMaxPanel.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.xMinMaxPanel.Size = new System.Drawing.Size(292, 24);
            this.xMinMaxPanel.TabIndex = 46;
            // 
            // xmaxTb
            // 
            this.xmaxTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.xmaxTb.Location = new System.Drawing.Point(185, 1);
            this.xmaxTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xmaxTb.Name = "xmaxTb";
            this.xmaxTb.Size = new System.Drawing.Size(80, 23);
            this.xmaxTb.TabIndex = 48;
            this.xmaxTb.Text = "0";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(135, 1);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(50, 22);
            this.label3.TabIndex = 47;
            this.label3.Text = "Max";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xminTb
            // 
            this.xminTb.Dock = System.Windows.Forms.DockStyle.Left;
            this.xminTb.Location = new System.Drawing.Point(55, 1);
            this.xminTb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xminTb.Name = "xminTb";
            this.xminTb.Size = new System.Drawing.Size(80, 23);
            this.xminTb.TabIndex = 46;
            this.xminTb.Text = "0";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(5, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 22);
            this.label2.TabIndex = 45;
            this.label2.Text = "Min";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(100, 51);
            this.label1.TabIndex = 0;
            this.label1.Text = "X";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SetWaveformRangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 348);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetWaveformRangeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Range";
            this.panel1.ResumeLayout(false);
            this.chPanel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ch4Panel.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ch4CenterScalePanel.ResumeLayout(false);
            this.ch4CenterScalePanel.PerformLayout();
            this.ch4MinMaxPanel.ResumeLayout(false);
            this.ch4MinMaxPanel.PerformLayout();
            this.ch3Panel.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ch3CenterScalePanel.ResumeLayout(false);
            this.ch3CenterScalePanel.PerformLayout();
            this.ch3MinMaxPanel.ResumeLayout(false);
            this.ch3MinMaxPanel.PerformLayout();
            this.ch2Panel.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ch2CenterScalePanel.ResumeLayout(false);
            this.ch2CenterScalePanel.PerformLayout();
            this.ch2MinMaxPanel.ResumeLayout(false);
            this.ch2MinMaxPanel.PerformLayout();
            this.ch1Panel.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ch1CenterScalePanel.ResumeLayout(false);
            this.ch1CenterScalePanel.PerformLayout();
            this.ch1MinMaxPanel.ResumeLayout(false);
            this.ch1MinMaxPanel.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.xPanel.ResumeLayout(false);
            this.xCenterScalePanel.ResumeLayout(false);
            this.xCenterScalePanel.PerformLayout();
            this.xMinMaxPanel.ResumeLayout(false);
            this.xMinMaxPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel chPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel ch4Panel;
        private System.Windows.Forms.Label ch4Lb;
        private System.Windows.Forms.Panel ch3Panel;
        private System.Windows.Forms.Label ch3Lb;
        private System.Windows.Forms.Panel ch2Panel;
        private System.Windows.Forms.Label ch2Lb;
        private System.Windows.Forms.Panel ch1Panel;
        private System.Windows.Forms.Label ch1Lb;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel11;
        private DevComponents.DotNetBar.ButtonX cancelBtn;
        private DevComponents.DotNetBar.ButtonX okBtn;
        private System.Windows.Forms.Panel xPanel;
        private System.Windows.Forms.Panel xCenterScalePanel;
        private System.Windows.Forms.TextBox xScaleTb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox xCenterTb;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel xMinMaxPanel;
        private System.Windows.Forms.TextBox xmaxTb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox xminTb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel ch1CenterScalePanel;
        private System.Windows.Forms.TextBox ch1YScaleTb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ch1YCenterTb;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel ch1MinMaxPanel;
        private System.Windows.Forms.TextBox ch1YMaxTb;
        private System.Windows.Forms.Label ch1YMaxLb;
        private System.Windows.Forms.TextBox ch1YMinTb;
        private System.Windows.Forms.Label ch1StartLb;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel ch4CenterScalePanel;
        private System.Windows.Forms.TextBox ch4YScaleTb;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox ch4YCenterTb;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel ch4MinMaxPanel;
        private System.Windows.Forms.TextBox ch4YMaxTb;
        private System.Windows.Forms.Label ch4YMaxLb;
        private System.Windows.Forms.TextBox ch4YMinTb;
        private System.Windows.Forms.Label ch4StartLb;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel ch3CenterScalePanel;
        private System.Windows.Forms.TextBox ch3YScaleTb;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox ch3YCenterTb;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel ch3MinMaxPanel;
        private System.Windows.Forms.TextBox ch3YMaxTb;
        private System.Windows.Forms.Label ch3YMaxLb;
        private System.Windows.Forms.TextBox ch3YMinTb;
        private System.Windows.Forms.Label ch3StartLb;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel ch2CenterScalePanel;
        private System.Windows.Forms.TextBox ch2YScaleTb;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ch2YCenterTb;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel ch2MinMaxPanel;
        private System.Windows.Forms.TextBox ch2YMaxTb;
        private System.Windows.Forms.Label ch2YMaxLb;
        private System.Windows.Forms.TextBox ch2YMinTb;
        private System.Windows.Forms.Label ch2StartLb;
    }
}
