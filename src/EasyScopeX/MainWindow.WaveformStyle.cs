/*
 * Loads the cached waveform-style settings into four identical channel rows, lets the user switch
 * between auto and manual styling, and writes the rows back only when OK is clicked. Line and
 * point styles are stored as name strings, and each combo box holds the same names in the same
 * order as its list field, so a list index is the link between a saved name and a selected item.
 * The constructor's order matters: items before selection, initial values before event handlers.
 * Cancel leaves the settings untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace EasyScopeX
{

    public class WaveformStyleForm : Office2007Form
    {
        /// <summary>
        /// Combo item order is copied from this list, and a saved style is matched by exact string
        /// through IndexOf, so renaming an entry leaves settings that hold the old name with no
        /// selection in the combo box.
        /// </summary>
        private List<string> m_lineStyleList = new List<string>
        {
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot",
            "None",
            "Solid",
            "StepXY",
            "StepYX"
        };

        /// <summary>
        /// Same rule as the line list; "None" here is also the value written on OK when a point
        /// combo box has no selection.
        /// </summary>
        private List<string> m_pointStyleList = new List<string>
        {
            "Asterisk",
            "Bold Cross",
            "Bold X",
            "Cross",
            "Dotted Empty Circle",
            "Dotted Empty Square",
            "Dotted Solid Circle",
            "Dotted Solid Square",
            "Empty Circle",
            "Empty Square",
            "Empty Square With Cross",
            "Empty Square With X",
            "None",
            "Simple Dot",
            "Small Cross",
            "Small Empty Square",
            "Small Solid Square",
            "Small X",
            "Solid Circle",
            "Solid Diamond",
            "Solid Square",
            "X"
        };

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel11;
        private ButtonX cancelBtn;
        private ButtonX okBtn;
        private Panel panel3;
        private RadioButton autoRb;
        private RadioButton manualRb;
        private Panel ch1Panel;
        private ColorPickerButton ch1PointColorCpb;
        private ComboBox ch1PointStyleCB;
        private Label ch1PointLb;
        private ColorPickerButton ch1LineColorCpb;
        private ComboBox ch1LineStyleCB;
        private Label ch1LineLb;
        private Label ch1Lb;
        private Panel ch4Panel;
        private ColorPickerButton ch4PointColorCpb;
        private ComboBox ch4PointStyleCB;
        private Label ch4PointLb;
        private ColorPickerButton ch4LineColorCpb;
        private ComboBox ch4LineStyleCB;
        private Label ch4LineLb;
        private Label ch4Lb;
        private Panel ch3Panel;
        private ColorPickerButton ch3PointColorCpb;
        private ComboBox ch3PointStyleCB;
        private Label ch3PointLb;
        private ColorPickerButton ch3LineColorCpb;
        private ComboBox ch3LineStyleCB;
        private Label ch3LineLb;
        private Label ch3Lb;
        private Panel ch2Panel;
        private ColorPickerButton ch2PointColorCpb;
        private ComboBox ch2PointStyleCB;
        private Label ch2PointLb;
        private ColorPickerButton ch2LineColorCpb;
        private ComboBox ch2LineStyleCB;
        private Label ch2LineLb;
        private Label ch2Lb;


        public WaveformStyleForm()
        {
            InitializeComponent();

            // Localize overwrites texts that InitializeComponent just set, so it has to run after
            // it.
            MyResManager.ExecuteLocalization(() => { Localize(); });

            // The items must exist before the SelectedIndex assignments below, because setting an
            // index of 0 or more on an empty combo box throws ArgumentOutOfRangeException.
            ch1LineStyleCB.Items.AddRange(m_lineStyleList.ToArray());
            ch2LineStyleCB.Items.AddRange(m_lineStyleList.ToArray());
            ch3LineStyleCB.Items.AddRange(m_lineStyleList.ToArray());
            ch4LineStyleCB.Items.AddRange(m_lineStyleList.ToArray());

            ch1PointStyleCB.Items.AddRange(m_pointStyleList.ToArray());
            ch2PointStyleCB.Items.AddRange(m_pointStyleList.ToArray());
            ch3PointStyleCB.Items.AddRange(m_pointStyleList.ToArray());
            ch4PointStyleCB.Items.AddRange(m_pointStyleList.ToArray());

            // Both radio buttons are set explicitly from the one flag, so exactly one is checked
            // whatever the designer defaults were.
            var isAuto = AppSettings<MySetting>.CacheSetting.WaveformStyle.IsAuto;
            autoRb.Checked = isAuto;
            manualRb.Checked = !isAuto;

            // The CheckedChanged handler is not attached yet, so the row enablement is set here by
            // hand to match the mode.
            ch1Panel.Enabled = !isAuto;
            ch2Panel.Enabled = !isAuto;
            ch3Panel.Enabled = !isAuto;
            ch4Panel.Enabled = !isAuto;

            ch1LineColorCpb.SelectedColor = AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch1.LineColor;
            ch1PointColorCpb.SelectedColor = AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch1.PointColor;
            // A saved name that is missing from the list, for example "Wide", gives IndexOf -1,
            // and SelectedIndex -1 clears the selection; if OK is then pressed in manual mode, the
            // fallback in OkBtnOnClick stores "Solid" instead.
            ch1LineStyleCB.SelectedIndex = m_lineStyleList.IndexOf(AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch1.LineStyle);
            ch1PointStyleCB.SelectedIndex = m_pointStyleList.IndexOf(AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch1.PointStyle);

            ch2LineColorCpb.SelectedColor = AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch2.LineColor;
            ch2PointColorCpb.SelectedColor = AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch2.PointColor;
            ch2LineStyleCB.SelectedIndex = m_lineStyleList.IndexOf(AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch2.LineStyle);
            ch2PointStyleCB.SelectedIndex = m_pointStyleList.IndexOf(AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch2.PointStyle);

            ch3LineColorCpb.SelectedColor = AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch3.LineColor;
            ch3PointColorCpb.SelectedColor = AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch3.PointColor;
            ch3LineStyleCB.SelectedIndex = m_lineStyleList.IndexOf(AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch3.LineStyle);
            ch3PointStyleCB.SelectedIndex = m_pointStyleList.IndexOf(AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch3.PointStyle);

            ch4LineColorCpb.SelectedColor = AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch4.LineColor;
            ch4PointColorCpb.SelectedColor = AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch4.PointColor;
            ch4LineStyleCB.SelectedIndex = m_lineStyleList.IndexOf(AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch4.LineStyle);
            ch4PointStyleCB.SelectedIndex = m_pointStyleList.IndexOf(AppSettings<MySetting>.CacheSetting.WaveformStyle.Ch4.PointStyle);

            // Only autoRb is subscribed, which is enough: both radio buttons sit in panel2, so
            // checking manualRb unchecks autoRb and raises its CheckedChanged too.
            autoRb.CheckedChanged += RbOnCheckedChanged;
            okBtn.Click += OkBtnOnClick;
            // Setting DialogResult on a modally shown form closes it; the cached settings are only
            // written in OkBtnOnClick.
            cancelBtn.Click += (sender, args) => { this.DialogResult = DialogResult.Cancel; };
        }


        /// <summary>
        /// The null-conditional call is needed because InitializeComponent never assigns
        /// components, so it can still be null here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on every container while properties are set and resumed at the end,
        /// so docking is worked out once, not after each assignment; each channel row is a 30-pixel
        /// Top-docked panel whose children are docked Left in a row.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveformStyleForm));
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel11 = new System.Windows.Forms.Panel();
            cancelBtn = new DevComponents.DotNetBar.ButtonX();
            okBtn = new DevComponents.DotNetBar.ButtonX();
            panel3 = new System.Windows.Forms.Panel();
            autoRb = new System.Windows.Forms.RadioButton();
            manualRb = new System.Windows.Forms.RadioButton();
            ch1Panel = new System.Windows.Forms.Panel();
            ch1Lb = new System.Windows.Forms.Label();
            ch1LineLb = new System.Windows.Forms.Label();
            ch1LineStyleCB = new System.Windows.Forms.ComboBox();
            ch1LineColorCpb = new DevComponents.DotNetBar.ColorPickerButton();
            ch1PointLb = new System.Windows.Forms.Label();
            ch1PointColorCpb = new DevComponents.DotNetBar.ColorPickerButton();
            ch1PointStyleCB = new System.Windows.Forms.ComboBox();
            ch2Panel = new System.Windows.Forms.Panel();
            ch2PointColorCpb = new DevComponents.DotNetBar.ColorPickerButton();
            ch2PointStyleCB = new System.Windows.Forms.ComboBox();
            ch2PointLb = new System.Windows.Forms.Label();
            ch2LineColorCpb = new DevComponents.DotNetBar.ColorPickerButton();
            ch2LineStyleCB = new System.Windows.Forms.ComboBox();
            ch2LineLb = new System.Windows.Forms.Label();
            ch2Lb = new System.Windows.Forms.Label();
            ch3Panel = new System.Windows.Forms.Panel();
            ch3PointColorCpb = new DevComponents.DotNetBar.ColorPickerButton();
            ch3PointStyleCB = new System.Windows.Forms.ComboBox();
            ch3PointLb = new System.Windows.Forms.Label();
            ch3LineColorCpb = new DevComponents.DotNetBar.ColorPickerButton();
            ch3LineStyleCB = new System.Windows.Forms.ComboBox();
            ch3LineLb = new System.Windows.Forms.Label();
            ch3Lb = new System.Windows.Forms.Label();
            ch4Panel = new System.Windows.Forms.Panel();
            ch4PointColorCpb = new DevComponents.DotNetBar.ColorPickerButton();
            ch4PointStyleCB = new System.Windows.Forms.ComboBox();
            ch4PointLb = new System.Windows.Forms.Label();
            ch4LineColorCpb = new DevComponents.DotNetBar.ColorPickerButton();
            ch4LineStyleCB = new System.Windows.Forms.ComboBox();
            ch4LineLb = new System.Windows.Forms.Label();
            ch4Lb = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel11.SuspendLayout();
            panel3.SuspendLayout();
            ch1Panel.SuspendLayout();
            ch2Panel.SuspendLayout();
            ch3Panel.SuspendLayout();
            ch4Panel.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(panel2);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            panel1.Size = new System.Drawing.Size(481, 227);
            panel1.TabIndex = 18;
            // 
            // panel2
            // 
            panel2.Controls.Add(manualRb);
            panel2.Controls.Add(autoRb);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(10, 10);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(461, 35);
            panel2.TabIndex = 19;
            // 
            // panel11
            // 
            panel11.Controls.Add(cancelBtn);
            panel11.Controls.Add(okBtn);
            panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel11.Location = new System.Drawing.Point(0, 188);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(481, 39);
            panel11.TabIndex = 0;
            // 
            // cancelBtn
            // 
            cancelBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cancelBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            cancelBtn.Location = new System.Drawing.Point(409, 5);
            cancelBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new System.Drawing.Size(65, 30);
            cancelBtn.TabIndex = 0;
            cancelBtn.Text = "Cancel";
            // 
            // okBtn
            // 
            okBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            okBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            okBtn.Location = new System.Drawing.Point(306, 5);
            okBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            okBtn.Name = "okBtn";
            okBtn.Size = new System.Drawing.Size(65, 30);
            okBtn.TabIndex = 6;
            okBtn.Text = "OK";
            // 
            // panel3
            // 
            panel3.Controls.Add(ch4Panel);
            panel3.Controls.Add(ch3Panel);
            panel3.Controls.Add(ch2Panel);
            panel3.Controls.Add(ch1Panel);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(10, 45);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(461, 134);
            panel3.TabIndex = 20;
            // 
            // autoRb
            // 
            autoRb.Dock = System.Windows.Forms.DockStyle.Left;
            autoRb.Location = new System.Drawing.Point(0, 0);
            autoRb.Name = "autoRb";
            autoRb.Size = new System.Drawing.Size(80, 35);
            autoRb.TabIndex = 0;
            autoRb.TabStop = true;
            autoRb.Text = "Auto";
            autoRb.UseVisualStyleBackColor = true;
            // 
            // manualRb
            // 
            manualRb.Dock = System.Windows.Forms.DockStyle.Left;
            manualRb.Location = new System.Drawing.Point(80, 0);
            manualRb.Name = "manualRb";
            manualRb.Size = new System.Drawing.Size(80, 35);
            manualRb.TabIndex = 1;
            manualRb.TabStop = true;
            manualRb.Text = "Manual";
            manualRb.UseVisualStyleBackColor = true;
            // 
            // ch1Panel
            // 
            ch1Panel.Controls.Add(ch1PointColorCpb);
            ch1Panel.Controls.Add(ch1PointStyleCB);
            ch1Panel.Controls.Add(ch1PointLb);
            ch1Panel.Controls.Add(ch1LineColorCpb);
            ch1Panel.Controls.Add(ch1LineStyleCB);
            ch1Panel.Controls.Add(ch1LineLb);
            ch1Panel.Controls.Add(ch1Lb);
            ch1Panel.Dock = System.Windows.Forms.DockStyle.Top;
            ch1Panel.Location = new System.Drawing.Point(0, 0);
            ch1Panel.Name = "ch1Panel";
            ch1Panel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 3);
            ch1Panel.Size = new System.Drawing.Size(461, 30);
            ch1Panel.TabIndex = 23;
            // 
            // ch1Lb
            // 
            ch1Lb.Dock = System.Windows.Forms.DockStyle.Left;
            ch1Lb.Location = new System.Drawing.Point(0, 2);
            ch1Lb.Name = "ch1Lb";
            ch1Lb.Size = new System.Drawing.Size(43, 25);
            ch1Lb.TabIndex = 0;
            ch1Lb.Text = "CH1";
            ch1Lb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ch1LineLb
            // 
            ch1LineLb.Dock = System.Windows.Forms.DockStyle.Left;
            ch1LineLb.Location = new System.Drawing.Point(43, 2);
            ch1LineLb.Name = "ch1LineLb";
            ch1LineLb.Size = new System.Drawing.Size(43, 25);
            ch1LineLb.TabIndex = 2;
            ch1LineLb.Text = "Line";
            ch1LineLb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch1LineStyleCB
            // 
            ch1LineStyleCB.Dock = System.Windows.Forms.DockStyle.Left;
            ch1LineStyleCB.FormattingEnabled = true;
            ch1LineStyleCB.Location = new System.Drawing.Point(86, 2);
            ch1LineStyleCB.Name = "ch1LineStyleCB";
            ch1LineStyleCB.Size = new System.Drawing.Size(121, 25);
            ch1LineStyleCB.TabIndex = 3;
            // 
            // ch1LineColorCpb
            // 
            ch1LineColorCpb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ch1LineColorCpb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ch1LineColorCpb.Dock = System.Windows.Forms.DockStyle.Left;
            ch1LineColorCpb.Image = (System.Drawing.Image)resources.GetObject("ch1LineColorCpb.Image");
            ch1LineColorCpb.Location = new System.Drawing.Point(207, 2);
            ch1LineColorCpb.Name = "ch1LineColorCpb";
            ch1LineColorCpb.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            ch1LineColorCpb.Size = new System.Drawing.Size(37, 25);
            ch1LineColorCpb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ch1LineColorCpb.TabIndex = 4;
            // 
            // ch1PointLb
            // 
            ch1PointLb.Dock = System.Windows.Forms.DockStyle.Left;
            ch1PointLb.Location = new System.Drawing.Point(244, 2);
            ch1PointLb.Name = "ch1PointLb";
            ch1PointLb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            ch1PointLb.Size = new System.Drawing.Size(49, 25);
            ch1PointLb.TabIndex = 5;
            ch1PointLb.Text = "Point";
            ch1PointLb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch1PointColorCpb
            // 
            ch1PointColorCpb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ch1PointColorCpb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ch1PointColorCpb.Dock = System.Windows.Forms.DockStyle.Left;
            ch1PointColorCpb.Image = (System.Drawing.Image)resources.GetObject("ch1PointColorCpb.Image");
            ch1PointColorCpb.Location = new System.Drawing.Point(414, 2);
            ch1PointColorCpb.Name = "ch1PointColorCpb";
            ch1PointColorCpb.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            ch1PointColorCpb.Size = new System.Drawing.Size(37, 25);
            ch1PointColorCpb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ch1PointColorCpb.TabIndex = 7;
            // 
            // ch1PointStyleCB
            // 
            ch1PointStyleCB.Dock = System.Windows.Forms.DockStyle.Left;
            ch1PointStyleCB.FormattingEnabled = true;
            ch1PointStyleCB.Location = new System.Drawing.Point(293, 2);
            ch1PointStyleCB.Name = "ch1PointStyleCB";
            ch1PointStyleCB.Size = new System.Drawing.Size(121, 25);
            ch1PointStyleCB.TabIndex = 6;
            // 
            // ch2Panel
            // 
            ch2Panel.Controls.Add(ch2PointColorCpb);
            ch2Panel.Controls.Add(ch2PointStyleCB);
            ch2Panel.Controls.Add(ch2PointLb);
            ch2Panel.Controls.Add(ch2LineColorCpb);
            ch2Panel.Controls.Add(ch2LineStyleCB);
            ch2Panel.Controls.Add(ch2LineLb);
            ch2Panel.Controls.Add(ch2Lb);
            ch2Panel.Dock = System.Windows.Forms.DockStyle.Top;
            ch2Panel.Location = new System.Drawing.Point(0, 30);
            ch2Panel.Name = "ch2Panel";
            ch2Panel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 3);
            ch2Panel.Size = new System.Drawing.Size(461, 30);
            ch2Panel.TabIndex = 24;
            // 
            // ch2PointColorCpb
            // 
            ch2PointColorCpb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ch2PointColorCpb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ch2PointColorCpb.Dock = System.Windows.Forms.DockStyle.Left;
            ch2PointColorCpb.Image = (System.Drawing.Image)resources.GetObject("ch2PointColorCpb.Image");
            ch2PointColorCpb.Location = new System.Drawing.Point(414, 2);
            ch2PointColorCpb.Name = "ch2PointColorCpb";
            ch2PointColorCpb.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            ch2PointColorCpb.Size = new System.Drawing.Size(37, 25);
            ch2PointColorCpb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ch2PointColorCpb.TabIndex = 7;
            // 
            // ch2PointStyleCB
            // 
            ch2PointStyleCB.Dock = System.Windows.Forms.DockStyle.Left;
            ch2PointStyleCB.FormattingEnabled = true;
            ch2PointStyleCB.Location = new System.Drawing.Point(293, 2);
            ch2PointStyleCB.Name = "ch2PointStyleCB";
            ch2PointStyleCB.Size = new System.Drawing.Size(121, 25);
            ch2PointStyleCB.TabIndex = 6;
            // 
            // ch2PointLb
            // 
            ch2PointLb.Dock = System.Windows.Forms.DockStyle.Left;
            ch2PointLb.Location = new System.Drawing.Point(244, 2);
            ch2PointLb.Name = "ch2PointLb";
            ch2PointLb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            ch2PointLb.Size = new System.Drawing.Size(49, 25);
            ch2PointLb.TabIndex = 5;
            ch2PointLb.Text = "Point";
            ch2PointLb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch2LineColorCpb
            // 
            ch2LineColorCpb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ch2LineColorCpb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ch2LineColorCpb.Dock = System.Windows.Forms.DockStyle.Left;
            ch2LineColorCpb.Image = (System.Drawing.Image)resources.GetObject("ch2LineColorCpb.Image");
            ch2LineColorCpb.Location = new System.Drawing.Point(207, 2);
            ch2LineColorCpb.Name = "ch2LineColorCpb";
            ch2LineColorCpb.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            ch2LineColorCpb.Size = new System.Drawing.Size(37, 25);
            ch2LineColorCpb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ch2LineColorCpb.TabIndex = 4;
            // 
            // ch2LineStyleCB
            // 
            ch2LineStyleCB.Dock = System.Windows.Forms.DockStyle.Left;
            ch2LineStyleCB.FormattingEnabled = true;
            ch2LineStyleCB.Location = new System.Drawing.Point(86, 2);
            ch2LineStyleCB.Name = "ch2LineStyleCB";
            ch2LineStyleCB.Size = new System.Drawing.Size(121, 25);
            ch2LineStyleCB.TabIndex = 3;
            // 
            // ch2LineLb
            // 
            ch2LineLb.Dock = System.Windows.Forms.DockStyle.Left;
            ch2LineLb.Location = new System.Drawing.Point(43, 2);
            ch2LineLb.Name = "ch2LineLb";
            ch2LineLb.Size = new System.Drawing.Size(43, 25);
            ch2LineLb.TabIndex = 2;
            ch2LineLb.Text = "Line";
            ch2LineLb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch2Lb
            // 
            ch2Lb.Dock = System.Windows.Forms.DockStyle.Left;
            ch2Lb.Location = new System.Drawing.Point(0, 2);
            ch2Lb.Name = "ch2Lb";
            ch2Lb.Size = new System.Drawing.Size(43, 25);
            ch2Lb.TabIndex = 0;
            ch2Lb.Text = "CH2";
            ch2Lb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ch3Panel
            // 
            ch3Panel.Controls.Add(ch3PointColorCpb);
            ch3Panel.Controls.Add(ch3PointStyleCB);
            ch3Panel.Controls.Add(ch3PointLb);
            ch3Panel.Controls.Add(ch3LineColorCpb);
            ch3Panel.Controls.Add(ch3LineStyleCB);
            ch3Panel.Controls.Add(ch3LineLb);
            ch3Panel.Controls.Add(ch3Lb);
            ch3Panel.Dock = System.Windows.Forms.DockStyle.Top;
            ch3Panel.Location = new System.Drawing.Point(0, 60);
            ch3Panel.Name = "ch3Panel";
            ch3Panel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 3);
            ch3Panel.Size = new System.Drawing.Size(461, 30);
            ch3Panel.TabIndex = 25;
            // 
            // ch3PointColorCpb
            // 
            ch3PointColorCpb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ch3PointColorCpb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ch3PointColorCpb.Dock = System.Windows.Forms.DockStyle.Left;
            ch3PointColorCpb.Image = (System.Drawing.Image)resources.GetObject("ch3PointColorCpb.Image");
            ch3PointColorCpb.Location = new System.Drawing.Point(414, 2);
            ch3PointColorCpb.Name = "ch3PointColorCpb";
            ch3PointColorCpb.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            ch3PointColorCpb.Size = new System.Drawing.Size(37, 25);
            ch3PointColorCpb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ch3PointColorCpb.TabIndex = 7;
            // 
            // ch3PointStyleCB
            // 
            ch3PointStyleCB.Dock = System.Windows.Forms.DockStyle.Left;
            ch3PointStyleCB.FormattingEnabled = true;
            ch3PointStyleCB.Location = new System.Drawing.Point(293, 2);
            ch3PointStyleCB.Name = "ch3PointStyleCB";
            ch3PointStyleCB.Size = new System.Drawing.Size(121, 25);
            ch3PointStyleCB.TabIndex = 6;
            // 
            // ch3PointLb
            // 
            ch3PointLb.Dock = System.Windows.Forms.DockStyle.Left;
            ch3PointLb.Location = new System.Drawing.Point(244, 2);
            ch3PointLb.Name = "ch3PointLb";
            ch3PointLb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            ch3PointLb.Size = new System.Drawing.Size(49, 25);
            ch3PointLb.TabIndex = 5;
            ch3PointLb.Text = "Point";
            ch3PointLb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch3LineColorCpb
            // 
            ch3LineColorCpb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ch3LineColorCpb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ch3LineColorCpb.Dock = System.Windows.Forms.DockStyle.Left;
            ch3LineColorCpb.Image = (System.Drawing.Image)resources.GetObject("ch3LineColorCpb.Image");
            ch3LineColorCpb.Location = new System.Drawing.Point(207, 2);
            ch3LineColorCpb.Name = "ch3LineColorCpb";
            ch3LineColorCpb.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            ch3LineColorCpb.Size = new System.Drawing.Size(37, 25);
            ch3LineColorCpb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ch3LineColorCpb.TabIndex = 4;
            // 
            // ch3LineStyleCB
            // 
            ch3LineStyleCB.Dock = System.Windows.Forms.DockStyle.Left;
            ch3LineStyleCB.FormattingEnabled = true;
            ch3LineStyleCB.Location = new System.Drawing.Point(86, 2);
            ch3LineStyleCB.Name = "ch3LineStyleCB";
            ch3LineStyleCB.Size = new System.Drawing.Size(121, 25);
            ch3LineStyleCB.TabIndex = 3;
            // 
            // ch3LineLb
            // 
            ch3LineLb.Dock = System.Windows.Forms.DockStyle.Left;
            ch3LineLb.Location = new System.Drawing.Point(43, 2);
            ch3LineLb.Name = "ch3LineLb";
            ch3LineLb.Size = new System.Drawing.Size(43, 25);
            ch3LineLb.TabIndex = 2;
            ch3LineLb.Text = "Line";
            ch3LineLb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch3Lb
            // 
            ch3Lb.Dock = System.Windows.Forms.DockStyle.Left;
            ch3Lb.Location = new System.Drawing.Point(0, 2);
            ch3Lb.Name = "ch3Lb";
            ch3Lb.Size = new System.Drawing.Size(43, 25);
            ch3Lb.TabIndex = 0;
            ch3Lb.Text = "CH3";
            ch3Lb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ch4Panel
            // 
            ch4Panel.Controls.Add(ch4PointColorCpb);
            ch4Panel.Controls.Add(ch4PointStyleCB);
            ch4Panel.Controls.Add(ch4PointLb);
            ch4Panel.Controls.Add(ch4LineColorCpb);
            ch4Panel.Controls.Add(ch4LineStyleCB);
            ch4Panel.Controls.Add(ch4LineLb);
            ch4Panel.Controls.Add(ch4Lb);
            ch4Panel.Dock = System.Windows.Forms.DockStyle.Top;
            ch4Panel.Location = new System.Drawing.Point(0, 90);
            ch4Panel.Name = "ch4Panel";
            ch4Panel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 3);
            ch4Panel.Size = new System.Drawing.Size(461, 30);
            ch4Panel.TabIndex = 26;
            // 
            // ch4PointColorCpb
            // 
            ch4PointColorCpb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ch4PointColorCpb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ch4PointColorCpb.Dock = System.Windows.Forms.DockStyle.Left;
            ch4PointColorCpb.Image = (System.Drawing.Image)resources.GetObject("ch4PointColorCpb.Image");
            ch4PointColorCpb.Location = new System.Drawing.Point(414, 2);
            ch4PointColorCpb.Name = "ch4PointColorCpb";
            ch4PointColorCpb.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            ch4PointColorCpb.Size = new System.Drawing.Size(37, 25);
            ch4PointColorCpb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ch4PointColorCpb.TabIndex = 7;
            // 
            // ch4PointStyleCB
            // 
            ch4PointStyleCB.Dock = System.Windows.Forms.DockStyle.Left;
            ch4PointStyleCB.FormattingEnabled = true;
            ch4PointStyleCB.Location = new System.Drawing.Point(293, 2);
            ch4PointStyleCB.Name = "ch4PointStyleCB";
            ch4PointStyleCB.Size = new System.Drawing.Size(121, 25);
            ch4PointStyleCB.TabIndex = 6;
            // 
            // ch4PointLb
            // 
            ch4PointLb.Dock = System.Windows.Forms.DockStyle.Left;
            ch4PointLb.Location = new System.Drawing.Point(244, 2);
            ch4PointLb.Name = "ch4PointLb";
            ch4PointLb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            ch4PointLb.Size = new System.Drawing.Size(49, 25);
            ch4PointLb.TabIndex = 5;
            ch4PointLb.Text = "Point";
            ch4PointLb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch4LineColorCpb
            // 
            ch4LineColorCpb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ch4LineColorCpb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ch4LineColorCpb.Dock = System.Windows.Forms.DockStyle.Left;
            ch4LineColorCpb.Image = (System.Drawing.Image)resources.GetObject("ch4LineColorCpb.Image");
            ch4LineColorCpb.Location = new System.Drawing.Point(207, 2);
            ch4LineColorCpb.Name = "ch4LineColorCpb";
            ch4LineColorCpb.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            ch4LineColorCpb.Size = new System.Drawing.Size(37, 25);
            ch4LineColorCpb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ch4LineColorCpb.TabIndex = 4;
            // 
            // ch4LineStyleCB
            // 
            ch4LineStyleCB.Dock = System.Windows.Forms.DockStyle.Left;
            ch4LineStyleCB.FormattingEnabled = true;
            ch4LineStyleCB.Location = new System.Drawing.Point(86, 2);
            ch4LineStyleCB.Name = "ch4LineStyleCB";
            ch4LineStyleCB.Size = new System.Drawing.Size(121, 25);
            ch4LineStyleCB.TabIndex = 3;
            // 
            // ch4LineLb
            // 
            ch4LineLb.Dock = System.Windows.Forms.DockStyle.Left;
            ch4LineLb.Location = new System.Drawing.Point(43, 2);
            ch4LineLb.Name = "ch4LineLb";
            ch4LineLb.Size = new System.Drawing.Size(43, 25);
            ch4LineLb.TabIndex = 2;
            ch4LineLb.Text = "Line";
            ch4LineLb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch4Lb
            // 
            ch4Lb.Dock = System.Windows.Forms.DockStyle.Left;
            ch4Lb.Location = new System.Drawing.Point(0, 2);
            ch4Lb.Name = "ch4Lb";
            ch4Lb.Size = new System.Drawing.Size(43, 25);
            ch4Lb.TabIndex = 0;
            ch4Lb.Text = "CH4";
            ch4Lb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WaveformStyleForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(481, 227);
            Controls.Add(panel11);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WaveformStyleForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Waveform Style";
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ch1Panel.ResumeLayout(false);
            ch2Panel.ResumeLayout(false);
            ch3Panel.ResumeLayout(false);
            ch4Panel.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Reads only autoRb, so it gives the right state whichever radio button was clicked;
        /// disabling a panel also disables every control inside it.
        /// </summary>
        private void RbOnCheckedChanged(object sender, EventArgs e)
        {
            ch1Panel.Enabled = !(autoRb.Checked);
            ch2Panel.Enabled = !(autoRb.Checked);
            ch3Panel.Enabled = !(autoRb.Checked);
            ch4Panel.Enabled = !(autoRb.Checked);
        }

        /// <summary>
        /// In auto mode only IsAuto is assigned and the channel controls are not read; in manual
        /// mode all sixteen channel values are taken from the controls.
        /// </summary>
        private void OkBtnOnClick(object sender, EventArgs eventArgs)
        {
            var data = AppSettings<MySetting>.CacheSetting.WaveformStyle;
            if (autoRb.Checked)
            {
                data.IsAuto = true;
            }
            else
            {
                data.IsAuto = false;
                data.Ch1.LineColor = ch1LineColorCpb.SelectedColor;
                data.Ch1.PointColor = ch1PointColorCpb.SelectedColor;
                // SelectedIndex is -1 when nothing is selected, which happens when the saved name
                // was not found at load time; the fallbacks are "Solid" for lines and "None" for
                // points.
                data.Ch1.LineStyle = ch1LineStyleCB.SelectedIndex >= 0 ? m_lineStyleList[ch1LineStyleCB.SelectedIndex] : "Solid";
                data.Ch1.PointStyle = ch1PointStyleCB.SelectedIndex >= 0 ? m_pointStyleList[ch1PointStyleCB.SelectedIndex] : "None";

                data.Ch2.LineColor = ch2LineColorCpb.SelectedColor;
                data.Ch2.PointColor = ch2PointColorCpb.SelectedColor;
                data.Ch2.LineStyle = ch2LineStyleCB.SelectedIndex >= 0 ? m_lineStyleList[ch2LineStyleCB.SelectedIndex] : "Solid";
                data.Ch2.PointStyle = ch2PointStyleCB.SelectedIndex >= 0 ? m_pointStyleList[ch2PointStyleCB.SelectedIndex] : "None";

                data.Ch3.LineColor = ch3LineColorCpb.SelectedColor;
                data.Ch3.PointColor = ch3PointColorCpb.SelectedColor;
                data.Ch3.LineStyle = ch3LineStyleCB.SelectedIndex >= 0 ? m_lineStyleList[ch3LineStyleCB.SelectedIndex] : "Solid";
                data.Ch3.PointStyle = ch3PointStyleCB.SelectedIndex >= 0 ? m_pointStyleList[ch3PointStyleCB.SelectedIndex] : "None";

                data.Ch4.LineColor = ch4LineColorCpb.SelectedColor;
                data.Ch4.PointColor = ch4PointColorCpb.SelectedColor;
                data.Ch4.LineStyle = ch4LineStyleCB.SelectedIndex >= 0 ? m_lineStyleList[ch4LineStyleCB.SelectedIndex] : "Solid";
                data.Ch4.PointStyle = ch4PointStyleCB.SelectedIndex >= 0 ? m_pointStyleList[ch4PointStyleCB.SelectedIndex] : "None";
            }

            // Save runs in both modes and comes before DialogResult, so an exception from Save
            // propagates before the dialog is marked OK.
            AppSettings<MySetting>.CacheSetting.Save();
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Resource keys are the English designer texts; when no resource manager is returned,
        /// those designer texts stay as they are.
        /// </summary>
        private void Localize()
        {
            var rm = MyResManager.GetResourceManager("WaveformStyle");
            if (rm != null)
            {
                this.Text = rm.GetString("Waveform Style");
                ch1Lb.Text = rm.GetString("CH1");
                ch2Lb.Text = rm.GetString("CH2");
                ch3Lb.Text = rm.GetString("CH3");
                ch4Lb.Text = rm.GetString("CH4");

                ch1LineLb.Text = rm.GetString("Line");
                ch1PointLb.Text = rm.GetString("Point");
                ch2LineLb.Text = rm.GetString("Line");
                ch2PointLb.Text = rm.GetString("Point");
                ch3LineLb.Text = rm.GetString("Line");
                ch3PointLb.Text = rm.GetString("Point");
                ch4LineLb.Text = rm.GetString("Line");
                ch4PointLb.Text = rm.GetString("Point");

                okBtn.Text = rm.GetString("OK");
                cancelBtn.Text = rm.GetString("Cancel");
            }
        }
    }
}
