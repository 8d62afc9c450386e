/*
 * Hosts a Windows Forms window laid out as a four-channel oscilloscope front panel, with a screen
 * control, a row of soft keys beneath it, and grouped knobs and buttons on the right. The
 * constructor builds the controls and subscribes to the screen's resize event so the soft keys
 * follow the drawn screen area. It then tags each knob and button with a virtual key from the
 * service, registers the form with a panel proxy, and passes the proxy, screen and progress
 * reporter to the service's Init. Once shown, the form sends a Capture command; when closed, it
 * closes the service and the progress reporter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EasyScopeX.Scope;
using EasyScopeX.Properties;

namespace EasyScopeX
{
    public class VirtualPanelSDS1000XE4Ch : Office2007Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel7;
        private Panel panel5;
        private Panel panel6;
        private Panel panel3;
        private SdsScreenCtrl sdsScreenCtrl1;
        private Panel panel2;
        private ButtonX vpF5Btn;
        private ButtonX vpF3Btn;
        private ButtonX vpF1Btn;
        private ButtonX vpF6Btn;
        private ButtonX vpF2Btn;
        private ButtonX vpF4Btn;
        private ButtonX vpSingleBtn;
        private ButtonX vpDecodeBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private SgltKnob.Knob vpHorizontalPosKnob;
        private SgltKnob.Knob vpHorizontalDivKnob;
        private Label label1;
        private Label label15;
        private LabelX labelX6;
        private LabelX labelX7;
        private ButtonX vpRollBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelVertical2;
        private SgltKnob.Knob vpChPosKnob;
        private Label label5;
        private SgltKnob.Knob vpChVerticalDivKnob;
        private ButtonX vpRefBtn;
        private Label label8;
        private LabelX labelX12;
        private ButtonX vpMathBtn;
        private ButtonX vpCh2Btn;
        private ButtonX vpCh1Btn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelIntensity;
        private SgltKnob.Knob vpIntensityKnob;
        private LabelX labelX1;
        private LabelX labelX4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTrigger;
        private SgltKnob.Knob vpTrigLevelKnob;
        private ButtonX vpSetupBtn;
        private Label label2;
        private LabelX labelX3;
        private ButtonX vpAutoBtn;
        private ButtonX vpNormalBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private ButtonX vpCursorsBtn;
        private ButtonX vpMeasureBtn;
        private ButtonX vpSaveRecallBtn;
        private ButtonX vpAcquireBtn;
        private ButtonX vpUtilityBtn;
        private ButtonX vpDisplayBtn;
        private Bar bar1;
        private ProgressBarItem progressBarItem1;
        private LabelItem statusLb;
        private ButtonX vpHistoryBtn;
        private ButtonX vpClearSweepsBtn;
        private ButtonX vpPrintBtn;
        private ButtonX vpMenuOnOffBtn;
        private ButtonX vpCh4Btn;
        private ButtonX vpCh3Btn;
        private ButtonX vpLeftBtn;
        private ButtonX vpNavigateBtn;
        private ButtonX vpAutoSetupBtn;
        private ButtonX vpRunStopBtn;
        private ButtonX vpDefaultBtn;
        private ButtonX vpSearchBtn;
        private ButtonX vpDigitalBtn;
        private ButtonX vpRightBtn;
        private ButtonX vpMiddleBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;

        private ScpType m_scpType;

        /// <summary>
        /// Supplied by the caller; it provides the virtual keys, receives commands, and is closed
        /// together with the form.
        /// </summary>
        private VirtualPanelService m_vpService;
        /// <summary>
        /// Holds the same object as sdsScreenCtrl1, viewed through the screen interface that the
        /// service works with.
        /// </summary>
        private IScopeScreen m_screen;
        private IVirtualPanel m_vPanel;
        /// <summary>
        /// Wraps the status bar's progress item and label; it is closed after the service when the
        /// form closes.
        /// </summary>
        private IProgressBar m_progressBar;

        /// <summary>
        /// Order matters here: InitializeComponent must create the controls before anything touches
        /// them, and m_vpService must be set before InitVirtualPanel calls GetVKey on it. Tags are
        /// assigned before the form is registered with the proxy, and the service's Init runs last,
        /// once the proxy, screen and progress reporter all exist.
        /// </summary>
        public VirtualPanelSDS1000XE4Ch(VirtualPanelService service, ScpType scp, string name)
        {
            InitializeComponent();

            m_vpService = service;
            this.Text = name;
            m_scpType = scp;

            m_screen = sdsScreenCtrl1;
            // The handler is subscribed before ResizeScreen is called, so the first resize already
            // moves the soft keys to match the screen area.
            m_screen.ResizeScreenEventHandler += ScreenOnResizeScreenEventHandler;
            m_screen.ResizeScreen();

            m_vPanel = new VirtualPanelProxy();
            InitVirtualPanel();
            m_vPanel.RegisterVKeyHandler(this);

            m_progressBar = new ProgressBarProxy(this, progressBarItem1, statusLb);

            m_vpService.Init(m_vPanel, m_screen, m_progressBar);

            this.Shown += OnShown;
            this.FormClosed += OnFormClosed;
        }

        /// <summary>
        /// Only the components container is disposed here; the child controls belong to the form's
        /// control tree and go through the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives every group panel the same Office2007 gradient background, one-pixel solid border
        /// and rounded corners, and anchors it top-right so the group stays with the right edge.
        /// Callers that want the light blue fill set BackColor afterwards.
        /// </summary>
        private static void ApplyGroupPanelStyle(DevComponents.DotNetBar.Controls.GroupPanel panel)
        {
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel.CanvasColor = SystemColors.Control;
            panel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            panel.DisabledBackColor = Color.Empty;
            panel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            panel.Style.BackColorGradientAngle = 90;
            panel.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            panel.Style.BorderBottom = eStyleBorderType.Solid;
            panel.Style.BorderBottomWidth = 1;
            panel.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            panel.Style.BorderLeft = eStyleBorderType.Solid;
            panel.Style.BorderLeftWidth = 1;
            panel.Style.BorderRight = eStyleBorderType.Solid;
            panel.Style.BorderRightWidth = 1;
            panel.Style.BorderTop = eStyleBorderType.Solid;
            panel.Style.BorderTopWidth = 1;
            panel.Style.CornerDiameter = 4;
            panel.Style.CornerType = eCornerType.Rounded;
            panel.Style.TextAlignment = eStyleTextAlignment.Center;
            panel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            panel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            panel.StyleMouseDown.CornerType = eCornerType.Square;
            panel.StyleMouseOver.CornerType = eCornerType.Square;
        }

        /// <summary>
        /// A null text leaves the button's Text untouched; the soft keys and the Print key pass
        /// null. Every button gets the orange colour table and the push-button accessible role.
        /// </summary>
        private static void SetupButton(ButtonX button, string name, Point location, Size size, int tabIndex, string text)
        {
            button.AccessibleRole = AccessibleRole.PushButton;
            button.ColorTable = eButtonColor.OrangeWithBackground;
            button.Location = location;
            button.Name = name;
            button.Size = size;
            button.TabIndex = tabIndex;
            if (text != null)
            {
                button.Text = text;
            }
        }

        /// <summary>
        /// Turns in 15-degree steps. knobWidth is 80 for the two large division knobs and 64 for
        /// the position, intensity and level knobs.
        /// </summary>
        private static void SetupKnob(SgltKnob.Knob knob, string name, int knobWidth, Point location, Size size, int tabIndex)
        {
            knob.BackColor = Color.Transparent;
            knob.BackgroundImageLayout = ImageLayout.None;
            knob.KnobAngleStep = 15f;
            knob.KnobFaceColor = Color.CornflowerBlue;
            knob.KnobGearAngle = 15f;
            knob.KnobGearCount = 9;
            knob.KnobIndicatorColor = Color.CornflowerBlue;
            knob.KnobWidth = knobWidth;
            knob.Location = location;
            knob.Name = name;
            knob.Size = size;
            knob.TabIndex = tabIndex;
        }

        private static void SetupLabelX(LabelX label, string name, Color backColor, Point location, Size size, int tabIndex, string text)
        {
            label.BackColor = backColor;
            label.BackgroundStyle.CornerType = eCornerType.Square;
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
            label.TextAlignment = StringAlignment.Center;
        }

        /// <summary>
        /// AutoSize is switched on first, so the size passed in is replaced by one that fits the
        /// text.
        /// </summary>
        private static void SetupLabel(Label label, string name, Point location, Size size, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        /// <summary>
        /// panel1 fills the form and splits into panel5, which fills the left side with the screen
        /// above the 39-pixel soft-key strip, and panel7, a 434-pixel column docked right that
        /// holds the knob and button groups. The status bar is docked at the bottom. Layout is
        /// suspended for every container until all children are placed, then resumed at the end.
        /// The form has a fixed border and no maximize box.
        /// </summary>
        private void InitializeComponent()
        {
            Color panelBlue = Color.FromArgb(216, 228, 248);

            components = new System.ComponentModel.Container();
            panel1 = new Panel();
            panel5 = new Panel();
            panel6 = new Panel();
            panel3 = new Panel();
            panel2 = new Panel();
            vpMenuOnOffBtn = new ButtonX();
            vpPrintBtn = new ButtonX();
            vpF5Btn = new ButtonX();
            vpF3Btn = new ButtonX();
            vpF1Btn = new ButtonX();
            vpF6Btn = new ButtonX();
            vpF2Btn = new ButtonX();
            vpF4Btn = new ButtonX();
            panel7 = new Panel();
            vpRightBtn = new ButtonX();
            vpMiddleBtn = new ButtonX();
            vpLeftBtn = new ButtonX();
            vpNavigateBtn = new ButtonX();
            vpAutoSetupBtn = new ButtonX();
            vpRunStopBtn = new ButtonX();
            vpDefaultBtn = new ButtonX();
            vpDecodeBtn = new ButtonX();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            vpSearchBtn = new ButtonX();
            vpHorizontalPosKnob = new SgltKnob.Knob();
            vpHorizontalDivKnob = new SgltKnob.Knob();
            label1 = new Label();
            label15 = new Label();
            labelX6 = new LabelX();
            labelX7 = new LabelX();
            vpRollBtn = new ButtonX();
            groupPanelVertical2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            vpDigitalBtn = new ButtonX();
            vpCh4Btn = new ButtonX();
            vpCh3Btn = new ButtonX();
            labelX12 = new LabelX();
            vpMathBtn = new ButtonX();
            vpChPosKnob = new SgltKnob.Knob();
            label5 = new Label();
            vpChVerticalDivKnob = new SgltKnob.Knob();
            vpRefBtn = new ButtonX();
            label8 = new Label();
            vpCh2Btn = new ButtonX();
            vpCh1Btn = new ButtonX();
            vpHistoryBtn = new ButtonX();
            groupPanelIntensity = new DevComponents.DotNetBar.Controls.GroupPanel();
            vpIntensityKnob = new SgltKnob.Knob();
            labelX1 = new LabelX();
            labelX4 = new LabelX();
            groupPanelTrigger = new DevComponents.DotNetBar.Controls.GroupPanel();
            vpTrigLevelKnob = new SgltKnob.Knob();
            label2 = new Label();
            labelX3 = new LabelX();
            vpSingleBtn = new ButtonX();
            vpSetupBtn = new ButtonX();
            vpAutoBtn = new ButtonX();
            vpNormalBtn = new ButtonX();
            vpClearSweepsBtn = new ButtonX();
            groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            vpCursorsBtn = new ButtonX();
            vpMeasureBtn = new ButtonX();
            vpSaveRecallBtn = new ButtonX();
            vpAcquireBtn = new ButtonX();
            vpUtilityBtn = new ButtonX();
            vpDisplayBtn = new ButtonX();
            bar1 = new Bar();
            progressBarItem1 = new ProgressBarItem();
            statusLb = new LabelItem();
            sdsScreenCtrl1 = new SdsScreenCtrl();
            groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            panel1.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel7.SuspendLayout();
            groupPanel1.SuspendLayout();
            groupPanelVertical2.SuspendLayout();
            groupPanelIntensity.SuspendLayout();
            groupPanelTrigger.SuspendLayout();
            groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) bar1).BeginInit();
            groupPanel2.SuspendLayout();
            SuspendLayout();

            // panel1
            panel1.Controls.Add(panel5);
            panel1.Controls.Add(panel7);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1124, 466);
            panel1.TabIndex = 50;

            // panel5
            panel5.Controls.Add(panel6);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new Size(690, 466);
            panel5.TabIndex = 5;

            // panel6
            panel6.Controls.Add(panel3);
            panel6.Controls.Add(panel2);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(690, 466);
            panel6.TabIndex = 4;

            // panel3
            panel3.Controls.Add(sdsScreenCtrl1);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            panel3.Size = new Size(690, 427);
            panel3.TabIndex = 2;

            // panel2
            panel2.Controls.Add(vpMenuOnOffBtn);
            panel2.Controls.Add(vpPrintBtn);
            panel2.Controls.Add(vpF5Btn);
            panel2.Controls.Add(vpF3Btn);
            panel2.Controls.Add(vpF1Btn);
            panel2.Controls.Add(vpF6Btn);
            panel2.Controls.Add(vpF2Btn);
            panel2.Controls.Add(vpF4Btn);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 427);
            panel2.Name = "panel2";
            panel2.Size = new Size(690, 39);
            panel2.TabIndex = 1;

            // soft keys under the screen
            SetupButton(vpMenuOnOffBtn, "vpMenuOnOffBtn", new Point(5, 11), new Size(20, 20), 56, null);
            vpMenuOnOffBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SetupButton(vpPrintBtn, "vpPrintBtn", new Point(645, 9), new Size(37, 25), 36, null);
            SetupButton(vpF5Btn, "vpF5Btn", new Point(451, 10), new Size(54, 23), 55, null);
            vpF5Btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            vpF5Btn.Shape = new RoundRectangleShapeDescriptor();
            SetupButton(vpF3Btn, "vpF3Btn", new Point(261, 10), new Size(54, 23), 53, null);
            vpF3Btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SetupButton(vpF1Btn, "vpF1Btn", new Point(71, 10), new Size(54, 23), 52, null);
            vpF1Btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SetupButton(vpF6Btn, "vpF6Btn", new Point(546, 10), new Size(54, 23), 51, null);
            vpF6Btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SetupButton(vpF2Btn, "vpF2Btn", new Point(166, 10), new Size(54, 23), 50, null);
            vpF2Btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SetupButton(vpF4Btn, "vpF4Btn", new Point(356, 10), new Size(54, 23), 49, null);
            vpF4Btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // panel7
            panel7.Controls.Add(groupPanel2);
            panel7.Controls.Add(vpRightBtn);
            panel7.Controls.Add(vpMiddleBtn);
            panel7.Controls.Add(vpLeftBtn);
            panel7.Controls.Add(vpNavigateBtn);
            panel7.Controls.Add(vpDefaultBtn);
            panel7.Controls.Add(vpDecodeBtn);
            panel7.Controls.Add(groupPanel1);
            panel7.Controls.Add(groupPanelVertical2);
            panel7.Controls.Add(vpHistoryBtn);
            panel7.Controls.Add(groupPanelIntensity);
            panel7.Controls.Add(groupPanelTrigger);
            panel7.Controls.Add(vpClearSweepsBtn);
            panel7.Controls.Add(groupPanel3);
            panel7.Dock = DockStyle.Right;
            panel7.Location = new Point(690, 0);
            panel7.Name = "panel7";
            panel7.Size = new Size(434, 466);
            panel7.TabIndex = 4;

            SetupButton(vpRightBtn, "vpRightBtn", new Point(232, 123), new Size(36, 31), 43, "▶");
            SetupButton(vpMiddleBtn, "vpMiddleBtn", new Point(190, 123), new Size(36, 31), 42, "■");
            SetupButton(vpLeftBtn, "vpLeftBtn", new Point(148, 123), new Size(36, 31), 41, "◀");
            SetupButton(vpNavigateBtn, "vpNavigateBtn", new Point(78, 123), new Size(64, 31), 40, "Navigate");
            SetupButton(vpAutoSetupBtn, "vpAutoSetupBtn", new Point(3, 54), new Size(62, 44), 38, "Auto Setup");
            SetupButton(vpRunStopBtn, "vpRunStopBtn", new Point(3, 3), new Size(62, 44), 39, "Run/Stop");
            SetupButton(vpDefaultBtn, "vpDefaultBtn", new Point(361, 118), new Size(57, 40), 37, "Default");
            SetupButton(vpDecodeBtn, "vpDecodeBtn", new Point(286, 67), new Size(57, 40), 36, "Decode");
            vpDecodeBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            // groupPanel1 (horizontal)
            ApplyGroupPanelStyle(groupPanel1);
            groupPanel1.BackColor = panelBlue;
            groupPanel1.Controls.Add(vpSearchBtn);
            groupPanel1.Controls.Add(vpHorizontalPosKnob);
            groupPanel1.Controls.Add(vpHorizontalDivKnob);
            groupPanel1.Controls.Add(label1);
            groupPanel1.Controls.Add(label15);
            groupPanel1.Controls.Add(labelX6);
            groupPanel1.Controls.Add(labelX7);
            groupPanel1.Controls.Add(vpRollBtn);
            groupPanel1.Location = new Point(215, 166);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(116, 296);
            groupPanel1.TabIndex = 35;
            groupPanel1.Text = "Horizontal";

            SetupButton(vpSearchBtn, "vpSearchBtn", new Point(57, 109), new Size(50, 35), 35, "Search");
            vpSearchBtn.BackColor = panelBlue;
            SetupKnob(vpHorizontalPosKnob, "vpHorizontalPosKnob", 64, new Point(23, 185), new Size(66, 66), 34);
            SetupKnob(vpHorizontalDivKnob, "vpHorizontalDivKnob", 80, new Point(15, 13), new Size(83, 82), 30);
            SetupLabel(label1, "label1", new Point(31, 173), new Size(52, 17), 12, "◀     ▶");
            SetupLabel(label15, "label15", new Point(28, -2), new Size(59, 17), 10, "s←  →ns");
            SetupLabelX(labelX6, "labelX6", Color.Transparent, new Point(26, 163), new Size(57, 10), 3, "Position");
            SetupLabelX(labelX7, "labelX7", panelBlue, new Point(34, 91), new Size(43, 17), 3, "Zoom");
            SetupButton(vpRollBtn, "vpRollBtn", new Point(3, 109), new Size(50, 35), 2, "Roll");
            vpRollBtn.BackColor = panelBlue;

            // groupPanelVertical2 (vertical)
            ApplyGroupPanelStyle(groupPanelVertical2);
            groupPanelVertical2.Controls.Add(vpDigitalBtn);
            groupPanelVertical2.Controls.Add(vpCh4Btn);
            groupPanelVertical2.Controls.Add(vpCh3Btn);
            groupPanelVertical2.Controls.Add(labelX12);
            groupPanelVertical2.Controls.Add(vpMathBtn);
            groupPanelVertical2.Controls.Add(vpChPosKnob);
            groupPanelVertical2.Controls.Add(label5);
            groupPanelVertical2.Controls.Add(vpChVerticalDivKnob);
            groupPanelVertical2.Controls.Add(vpRefBtn);
            groupPanelVertical2.Controls.Add(label8);
            groupPanelVertical2.Controls.Add(vpCh2Btn);
            groupPanelVertical2.Controls.Add(vpCh1Btn);
            groupPanelVertical2.Location = new Point(6, 166);
            groupPanelVertical2.Name = "groupPanelVertical2";
            groupPanelVertical2.Size = new Size(203, 296);
            groupPanelVertical2.TabIndex = 34;
            groupPanelVertical2.Text = "Vertical";

            SetupButton(vpDigitalBtn, "vpDigitalBtn", new Point(7, 200), new Size(50, 35), 36, "Digital");
            SetupButton(vpCh4Btn, "vpCh4Btn", new Point(7, 154), new Size(50, 35), 35, "CH4");
            SetupButton(vpCh3Btn, "vpCh3Btn", new Point(7, 108), new Size(50, 35), 34, "CH3");
            SetupLabelX(labelX12, "labelX12", Color.Transparent, new Point(108, 164), new Size(57, 12), 3, "Position");
            SetupButton(vpMathBtn, "vpMathBtn", new Point(84, 108), new Size(50, 35), 26, "Math");
            SetupKnob(vpChPosKnob, "vpChPosKnob", 64, new Point(105, 184), new Size(66, 66), 33);
            SetupLabel(label5, "label5", new Point(105, -1), new Size(67, 17), 31, "V←  →mV");
            SetupKnob(vpChVerticalDivKnob, "vpChVerticalDivKnob", 80, new Point(97, 13), new Size(83, 82), 29);
            SetupButton(vpRefBtn, "vpRefBtn", new Point(138, 108), new Size(50, 35), 27, "Ref");
            SetupLabel(label8, "label8", new Point(88, 192), new Size(20, 51), 11, "▲\r\n\r\n▼");
            SetupButton(vpCh2Btn, "vpCh2Btn", new Point(7, 62), new Size(50, 35), 1, "CH2");
            SetupButton(vpCh1Btn, "vpCh1Btn", new Point(7, 16), new Size(50, 35), 1, "CH1");

            SetupButton(vpHistoryBtn, "vpHistoryBtn", new Point(286, 118), new Size(57, 40), 1, "History");

            // groupPanelIntensity
            ApplyGroupPanelStyle(groupPanelIntensity);
            groupPanelIntensity.Controls.Add(vpIntensityKnob);
            groupPanelIntensity.Controls.Add(labelX1);
            groupPanelIntensity.Controls.Add(labelX4);
            groupPanelIntensity.Location = new Point(6, 11);
            groupPanelIntensity.Name = "groupPanelIntensity";
            groupPanelIntensity.Size = new Size(66, 118);
            groupPanelIntensity.TabIndex = 31;

            SetupKnob(vpIntensityKnob, "vpIntensityKnob", 64, new Point(-3, 39), new Size(66, 71), 5);
            SetupLabelX(labelX1, "labelX1", panelBlue, new Point(5, 19), new Size(52, 18), 4, "Adjust");
            SetupLabelX(labelX4, "labelX4", panelBlue, new Point(-3, 6), new Size(61, 10), 3, "Intensity");

            // groupPanelTrigger
            ApplyGroupPanelStyle(groupPanelTrigger);
            groupPanelTrigger.Controls.Add(vpTrigLevelKnob);
            groupPanelTrigger.Controls.Add(label2);
            groupPanelTrigger.Controls.Add(labelX3);
            groupPanelTrigger.Controls.Add(vpSingleBtn);
            groupPanelTrigger.Controls.Add(vpSetupBtn);
            groupPanelTrigger.Controls.Add(vpAutoBtn);
            groupPanelTrigger.Controls.Add(vpNormalBtn);
            groupPanelTrigger.Location = new Point(337, 166);
            groupPanelTrigger.Name = "groupPanelTrigger";
            groupPanelTrigger.Size = new Size(92, 296);
            groupPanelTrigger.TabIndex = 32;
            groupPanelTrigger.Text = "Trigger";

            SetupKnob(vpTrigLevelKnob, "vpTrigLevelKnob", 64, new Point(10, 183), new Size(66, 66), 35);
            SetupLabel(label2, "label2", new Point(-3, 191), new Size(20, 51), 13, "▲\r\n\r\n▼");
            SetupLabelX(labelX3, "labelX3", Color.Transparent, new Point(24, 169), new Size(38, 15), 3, "Level");
            SetupButton(vpSingleBtn, "vpSingleBtn", new Point(15, 127), new Size(58, 35), 37, "Single");
            SetupButton(vpSetupBtn, "vpSetupBtn", new Point(15, 6), new Size(58, 35), 14, "Setup");
            SetupButton(vpAutoBtn, "vpAutoBtn", new Point(15, 46), new Size(58, 35), 1, "Auto");
            SetupButton(vpNormalBtn, "vpNormalBtn", new Point(15, 86), new Size(58, 35), 1, "Normal");

            SetupButton(vpClearSweepsBtn, "vpClearSweepsBtn", new Point(286, 16), new Size(57, 40), 1, "Clear Sweeps");

            // groupPanel3 (menu keys)
            ApplyGroupPanelStyle(groupPanel3);
            groupPanel3.Controls.Add(vpCursorsBtn);
            groupPanel3.Controls.Add(vpMeasureBtn);
            groupPanel3.Controls.Add(vpSaveRecallBtn);
            groupPanel3.Controls.Add(vpAcquireBtn);
            groupPanel3.Controls.Add(vpUtilityBtn);
            groupPanel3.Controls.Add(vpDisplayBtn);
            groupPanel3.Location = new Point(78, 11);
            groupPanel3.Name = "groupPanel3";
            groupPanel3.Size = new Size(202, 107);
            groupPanel3.TabIndex = 33;

            SetupButton(vpCursorsBtn, "vpCursorsBtn", new Point(6, 3), new Size(55, 40), 1, "Cursors");
            SetupButton(vpMeasureBtn, "vpMeasureBtn", new Point(6, 52), new Size(55, 40), 1, "Measure");
            SetupButton(vpSaveRecallBtn, "vpSaveRecallBtn", new Point(134, 3), new Size(55, 40), 1, "Save/  Recall");
            SetupButton(vpAcquireBtn, "vpAcquireBtn", new Point(69, 3), new Size(57, 40), 1, "Acquire");
            SetupButton(vpUtilityBtn, "vpUtilityBtn", new Point(134, 52), new Size(55, 40), 1, "Utility");
            SetupButton(vpDisplayBtn, "vpDisplayBtn", new Point(69, 53), new Size(57, 40), 1, "Display/ Persist");

            // bar1 (status bar)
            bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            bar1.AccessibleName = "DotNetBar Bar";
            bar1.AccessibleRole = AccessibleRole.StatusBar;
            bar1.Dock = DockStyle.Bottom;
            bar1.Font = new Font("Microsoft YaHei", 9f);
            bar1.GrabHandleStyle = eGrabHandleStyle.ResizeHandle;
            bar1.IsMaximized = false;
            bar1.Items.AddRange(new BaseItem[] { progressBarItem1, statusLb });
            bar1.Location = new Point(0, 466);
            bar1.Name = "bar1";
            bar1.Size = new Size(1124, 21);
            bar1.Stretch = true;
            bar1.Style = eDotNetBarStyle.Office2003;
            bar1.TabIndex = 51;
            bar1.TabStop = false;
            bar1.Text = "bar1";

            // progressBarItem1
            progressBarItem1.BackStyle.CornerType = eCornerType.Square;
            progressBarItem1.ChunkGradientAngle = 0f;
            progressBarItem1.MenuVisibility = eMenuVisibility.VisibleAlways;
            progressBarItem1.Name = "progressBarItem1";
            progressBarItem1.RecentlyUsed = false;
            progressBarItem1.Width = 120;

            // statusLb
            statusLb.Name = "statusLb";

            // sdsScreenCtrl1
            sdsScreenCtrl1.Dock = DockStyle.Fill;
            sdsScreenCtrl1.EnableZoom = false;
            sdsScreenCtrl1.IsInverseColor = false;
            sdsScreenCtrl1.IsShowAutoRefreshMenu = true;
            sdsScreenCtrl1.IsShowContextMenu = true;
            sdsScreenCtrl1.Location = new Point(3, 0);
            sdsScreenCtrl1.Name = "sdsScreenCtrl1";
            sdsScreenCtrl1.OriginalHeight = 480d;
            sdsScreenCtrl1.OriginalWidth = 800d;
            sdsScreenCtrl1.Size = new Size(687, 427);
            sdsScreenCtrl1.TabIndex = 1;

            // groupPanel2 (run control)
            ApplyGroupPanelStyle(groupPanel2);
            groupPanel2.Controls.Add(vpRunStopBtn);
            groupPanel2.Controls.Add(vpAutoSetupBtn);
            groupPanel2.Location = new Point(353, 8);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new Size(74, 107);
            groupPanel2.TabIndex = 44;

            // form
            AutoScaleMode = AutoScaleMode.None;
            BackColor = panelBlue;
            ClientSize = new Size(1124, 487);
            Controls.Add(panel1);
            Controls.Add(bar1);
            Font = new Font("Microsoft YaHei", 12f, FontStyle.Regular, GraphicsUnit.World);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = Resources.EasyScopeXLogo;
            MaximizeBox = false;
            MinimumSize = new Size(6, 515);
            Name = "VirtualPanelSDS1000XE4Ch";
            Text = "VirtualPanel For SDS1000X-E";

            panel1.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel7.ResumeLayout(false);
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            groupPanelVertical2.ResumeLayout(false);
            groupPanelVertical2.PerformLayout();
            groupPanelIntensity.ResumeLayout(false);
            groupPanelTrigger.ResumeLayout(false);
            groupPanelTrigger.PerformLayout();
            groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) bar1).EndInit();
            groupPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// The Capture command is sent only after the window is visible, so the screen control
        /// exists on screen to show what comes back; focus then moves to the screen control.
        /// </summary>
        private void OnShown(object sender, EventArgs e)
        {
            m_vpService.SendCmd(new VPanelCmdModel
            {
                Type = VPanelActionType.Capture
            });

            sdsScreenCtrl1.Focus();
        }

        /// <summary>
        /// Closes the service before the progress reporter.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            m_vpService.Close();
            m_progressBar.Close();
        }

        /// <summary>
        /// Each control's Tag stores the key that the service returns for a fixed name, so these
        /// names must match the ones the service knows. Both channel knobs use the Ch1 keys, even
        /// though the group also holds the CH2 to CH4 buttons.
        /// </summary>
        private void InitVirtualPanel()
        {
            vpMenuOnOffBtn.Tag = m_vpService.GetVKey("MenuOnOff");
            vpF1Btn.Tag = m_vpService.GetVKey("F1");
            vpF2Btn.Tag = m_vpService.GetVKey("F2");
            vpF3Btn.Tag = m_vpService.GetVKey("F3");
            vpF4Btn.Tag = m_vpService.GetVKey("F4");
            vpF5Btn.Tag = m_vpService.GetVKey("F5");
            vpF6Btn.Tag = m_vpService.GetVKey("F6");
            vpHorizontalDivKnob.Tag = m_vpService.GetVKey("HorizontalDiv");
            vpHorizontalPosKnob.Tag = m_vpService.GetVKey("HorizontalPos");
            vpAutoSetupBtn.Tag = m_vpService.GetVKey("AutoSetup");
            vpRunStopBtn.Tag = m_vpService.GetVKey("RunStop");
            vpDefaultBtn.Tag = m_vpService.GetVKey("Default");
            vpIntensityKnob.Tag = m_vpService.GetVKey("Intensity");
            vpTrigLevelKnob.Tag = m_vpService.GetVKey("TrigLevel");
            vpAutoBtn.Tag = m_vpService.GetVKey("Auto");
            vpSetupBtn.Tag = m_vpService.GetVKey("Setup");
            vpNormalBtn.Tag = m_vpService.GetVKey("Normal");
            vpSingleBtn.Tag = m_vpService.GetVKey("Single");
            vpCursorsBtn.Tag = m_vpService.GetVKey("Cursors");
            vpDisplayBtn.Tag = m_vpService.GetVKey("Display");
            vpUtilityBtn.Tag = m_vpService.GetVKey("Utility");
            vpPrintBtn.Tag = m_vpService.GetVKey("Print");
            vpMeasureBtn.Tag = m_vpService.GetVKey("Measure");
            vpAcquireBtn.Tag = m_vpService.GetVKey("Acquire");
            vpSaveRecallBtn.Tag = m_vpService.GetVKey("SaveRecall");
            vpDecodeBtn.Tag = m_vpService.GetVKey("Decode");
            vpMathBtn.Tag = m_vpService.GetVKey("Math");
            vpRefBtn.Tag = m_vpService.GetVKey("Ref");
            vpChVerticalDivKnob.Tag = m_vpService.GetVKey("Ch1VerticalDiv");
            vpCh1Btn.Tag = m_vpService.GetVKey("Ch1");
            vpCh2Btn.Tag = m_vpService.GetVKey("Ch2");
            vpCh3Btn.Tag = m_vpService.GetVKey("Ch3");
            vpCh4Btn.Tag = m_vpService.GetVKey("Ch4");
            vpChPosKnob.Tag = m_vpService.GetVKey("Ch1Pos");
            vpClearSweepsBtn.Tag = m_vpService.GetVKey("ClearSweeps");
            vpHistoryBtn.Tag = m_vpService.GetVKey("History");
            vpRollBtn.Tag = m_vpService.GetVKey("Roll");
            vpSearchBtn.Tag = m_vpService.GetVKey("Search");
            vpDigitalBtn.Tag = m_vpService.GetVKey("Digital");
            vpNavigateBtn.Tag = m_vpService.GetVKey("Navigate");
            vpLeftBtn.Tag = m_vpService.GetVKey("Left");
            vpMiddleBtn.Tag = m_vpService.GetVKey("Middle");
            vpRightBtn.Tag = m_vpService.GetVKey("Right");
        }

        /// <summary>
        /// Spreads the soft keys across the width of the screen area passed as sender, keeping each
        /// key's vertical position. Each left edge is area.X plus a fraction of the width,
        /// truncated to an int. For example, with X=3 and Width=687, F1 lands at 3+27.48, which
        /// becomes 30, and F2 at 3+123.66, which becomes 126.
        /// </summary>
        private void ScreenOnResizeScreenEventHandler(object sender, EventArgs e)
        {
            // The sender is expected to be a boxed Rectangle; any other sender makes this cast
            // throw.
            var area = (Rectangle) sender;

            vpMenuOnOffBtn.Location =
                new System.Drawing.Point(area.X, vpMenuOnOffBtn.Location.Y);
            vpF1Btn.Location =
                new System.Drawing.Point((int) (area.X + area.Width*0.04), vpF1Btn.Location.Y);
            vpF2Btn.Location =
                new System.Drawing.Point((int) (area.X + area.Width*0.18), vpF2Btn.Location.Y);
            vpF3Btn.Location =
                new System.Drawing.Point((int) (area.X + area.Width*0.33), vpF3Btn.Location.Y);
            vpF4Btn.Location =
                new System.Drawing.Point((int) (area.X + area.Width*0.48), vpF4Btn.Location.Y);
            vpF5Btn.Location =
                new System.Drawing.Point((int) (area.X + area.Width*0.63), vpF5Btn.Location.Y);
            vpF6Btn.Location =
                new System.Drawing.Point((int) (area.X + area.Width*0.78), vpF6Btn.Location.Y);
            vpPrintBtn.Location =
                new System.Drawing.Point((int) (area.X + area.Width*0.9), vpPrintBtn.Location.Y);

            // The F keys are each 9% wide and start 15% apart, from 4% to 78%, so F6 ends at 87%,
            // before Print starts at 90%. With Width=687, each F key is 61 pixels wide, and
            // MenuOnOff gets 2.5% of the width, or 17 pixels.
            vpMenuOnOffBtn.Width = (int) (area.Width*0.025);
            vpF5Btn.Width = (int) (area.Width*0.09);
            vpF3Btn.Width = (int) (area.Width*0.09);
            vpF4Btn.Width = (int) (area.Width*0.09);
            vpF2Btn.Width = (int) (area.Width*0.09);
            vpF6Btn.Width = (int) (area.Width*0.09);
            vpF1Btn.Width = (int) (area.Width*0.09);
            vpPrintBtn.Width = (int) (area.Width*0.03);
        }
    }
}
