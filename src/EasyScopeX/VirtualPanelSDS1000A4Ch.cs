/*
 * Hosts a four-channel oscilloscope front panel in a form, with the instrument screen on the left,
 * a column of soft keys beside it, and the remaining controls grouped into panels on the right.
 * The constructor builds the controls, stores a virtual key from VirtualPanelService in the Tag of
 * each button and knob, and then passes the screen, the panel proxy and a status-bar progress
 * proxy to the service. The soft-key column is repositioned whenever the screen reports its new
 * rectangle. One Capture command goes out when the form is first shown, and the service and the
 * progress proxy are closed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using SgltKnob;
using EasyScopeX.Properties;

namespace EasyScopeX
{
    public class VirtualPanelSDS1000A4Ch : Office2007Form
    {
        /// <summary>
        /// Kept from the constructor argument; no other code in this class reads it.
        /// </summary>
        private ScpType m_scpType;
        /// <summary>
        /// The service receives every command from this form and is given the panel, screen and
        /// progress proxies in the constructor.
        /// </summary>
        private VirtualPanelService m_vpService;
        private IScopeScreen m_screen;
        private IVirtualPanel m_vPanel;
        private IProgressBar m_progressBar;

        /// <summary>
        /// 4通道示波器的虚拟面板
        /// </summary>
        /// <param name="service"></param>
        /// <param name="scp"></param>
        /// <param name="name"></param>
        public VirtualPanelSDS1000A4Ch(VirtualPanelService service, ScpType scp, string name)
        {
            // Must run first, because every control that the rest of the constructor touches
            // (sdsScreenCtrl1, the buttons, the knobs and the status items) is created here.
            InitializeComponent();

            Text = name;
            m_vpService = service;
            m_scpType = scp;

            m_screen = sdsScreenCtrl1;
            // The handler is subscribed before ResizeScreen is called, so the initial resize
            // already places the soft keys against the screen.
            m_screen.ResizeScreenEventHandler += ScreenOnResizeScreenEventHandler;
            m_screen.ResizeScreen();

            m_vPanel = new VirtualPanelProxy();
            // Tags are filled in before RegisterVKeyHandler receives the form, so every control
            // already carries its key when the handler is registered.
            InitVirtualPanel();
            m_vPanel.RegisterVKeyHandler(this);
            m_progressBar = new ProgressBarProxy(this, progressBarItem1, statusLb);
            // The service is initialised here, before Shown fires, so the Capture command in
            // OnShown reaches a service that already holds all three proxies.
            m_vpService.Init(m_vPanel, m_screen, m_progressBar);
            // The capture waits for Shown rather than running in the constructor, so it only
            // happens once the window is visible.
            Shown += OnShown;
            FormClosed += OnFormClosed;
        }
        /// <summary>
        /// 窗体显示之后抓取一次波形
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShown(object sender, EventArgs e)
        {
            // A single Capture action is sent, so the screen shows the instrument's display
            // without waiting for a key press.
            m_vpService.SendCmd(new Scope.VPanelCmdModel
            {
                Type = Scope.VPanelActionType.Capture
            });
            // Focus moves to the screen control after the capture request.
            sdsScreenCtrl1.Focus();
        }

        /// <summary>
        /// 关闭窗口后清理资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // The service is closed before the progress proxy, which wraps status-bar items that
            // belong to this form.
            m_vpService.Close();
            m_progressBar.Close();
        }

        /// <summary>
        /// 初始化虚拟面板，使用控件标记Tag来实现映射关系
        /// </summary>
        private void InitVirtualPanel()
        {
            #region 功能区

            // Each Tag holds whatever GetVKey returns for the given name, so the name strings must
            // match the ones the service recognises.
            vpMenuOffBtn.Tag = m_vpService.GetVKey("MenuOnOff");//MenuOff Default_Auto_Menu_On_Off
            vpF1Btn.Tag = m_vpService.GetVKey("F1");//F1  Default_Auto_F1
            vpF2Btn.Tag = m_vpService.GetVKey("F2");//F2 Default_Auto_F2
            vpF3Btn.Tag = m_vpService.GetVKey("F3");//F3 Default_Auto_F3
            vpF4Btn.Tag = m_vpService.GetVKey("F4");//F4 Default_Auto_F4
            vpF5Btn.Tag = m_vpService.GetVKey("F5");//F5  Default_Auto_F5

            vpPrintBtn.Tag = m_vpService.GetVKey("Print");//打印

            vpCursorsBtn.Tag = m_vpService.GetVKey("Cursors");//Cursors Default_Auto_Cursors
            vpAcquireBtn.Tag = m_vpService.GetVKey("Acquire");//Acquire Default_Auto_Acquire
            vpSaveRecallBtn.Tag = m_vpService.GetVKey("SaveRecall");//Save/Recall Default_Auto_Save_Recall
            vpDefaultSetupBtn.Tag = m_vpService.GetVKey("DefaultSetup");//Default Setup Default_Auto_Default_Setup
            vpMeasureBtn.Tag = m_vpService.GetVKey("Measure");//Measure Default_Auto_Measure
            vpDisplayBtn.Tag = m_vpService.GetVKey("Display");//Display Default_Auto_Display
            vpUtilityBtn.Tag = m_vpService.GetVKey("Utility");//Utility Default_Auto_Utility
            vpHelpBtn.Tag = m_vpService.GetVKey("Help"); //Help Default_Auto_Help

            vpSingleBtn.Tag = m_vpService.GetVKey("Single");//Single Default_Auto_Single
            vpRunStopBtn.Tag = m_vpService.GetVKey("RunStop");//Run/Stop  Default_Auto_Run_Stop
            vpAutoBtn.Tag = m_vpService.GetVKey("Auto");//Auto Default_Auto_Auto

            // Knobs are tagged the same way as buttons, so a single Tag lookup serves both kinds
            // of control.
            vpIntensityKnob.Tag = m_vpService.GetVKey("Intensity");//Intensity

            #endregion

            #region 触发区

            vpTrigMenuBtn.Tag = m_vpService.GetVKey("TrigMenu");//Trig Menu
            vpSetToHalfBtn.Tag = m_vpService.GetVKey("SetToHalf");//Set To 50%
            vpForceBtn.Tag = m_vpService.GetVKey("Force");//Force

            vpTrigLevelKnob.Tag = m_vpService.GetVKey("TrigLevel"); //Trigger level

            #endregion

            #region 垂直区


            vpMathBtn.Tag = m_vpService.GetVKey("Math");//Math
            vpRefBtn.Tag = m_vpService.GetVKey("Ref");//Ref

            vpCh1Btn.Tag = m_vpService.GetVKey("Ch1");//Ch1
            vpCh2Btn.Tag = m_vpService.GetVKey("Ch2");//Ch2
            vpCh3Btn.Tag = m_vpService.GetVKey("Ch3");//Ch3
            vpCh4Btn.Tag = m_vpService.GetVKey("Ch4");//Ch4

            // Each channel has its own volts/div knob and position knob, which gives eight knob
            // keys in total for Ch1 to Ch4.
            vpCh1VerticalDivKnob.Tag = m_vpService.GetVKey("Ch1VerticalDiv");//Ch1 Vertical Div
            vpCh2VerticalDivKnob.Tag = m_vpService.GetVKey("Ch2VerticalDiv");//Ch2 Vertical Div
            vpCh3VerticalDivKnob.Tag = m_vpService.GetVKey("Ch3VerticalDiv");//Ch3 Vertical Div
            vpCh4VerticalDivKnob.Tag = m_vpService.GetVKey("Ch4VerticalDiv");//Ch4 Vertical Div

            vpCh1PosKnob.Tag = m_vpService.GetVKey("Ch1Pos");//Ch1 Position
            vpCh2PosKnob.Tag = m_vpService.GetVKey("Ch2Pos");//Ch2 Position
            vpCh3PosKnob.Tag = m_vpService.GetVKey("Ch3Pos");//Ch3 Position
            vpCh4PosKnob.Tag = m_vpService.GetVKey("Ch4Pos");//Ch4 Position
            #endregion

            #region 水平区

            // Horizontal knobs: time per division (horizontal scale) and horizontal position.
            vpTimeDivKnob.Tag = m_vpService.GetVKey("TimeDiv");//水平衰减
            vpTimePosKnob.Tag = m_vpService.GetVKey("TimePos");//水平偏移

            vpHoriMenuBtn.Tag = m_vpService.GetVKey("HoriMenu");//水平菜单

            #endregion
        }

        /// <summary>
        /// 面板上按钮的位置和屏幕上软按钮的位置存在对应关系
        /// </summary>
        /// <param name="sender">屏幕的矩形区域</param>
        /// <param name="e"></param>
        private void ScreenOnResizeScreenEventHandler(object sender, EventArgs e)
        {
            // The sender is the screen rectangle passed as a boxed Rectangle; any other sender
            // type makes this unboxing cast throw.
            var screen = (Rectangle)sender;
            // 调整面板的上的软按钮位置
            vpMenuOffBtn.Location = new Point(vpMenuOffBtn.Location.X, screen.Y);

            // Each soft key's Y is the screen top plus a fixed fraction of the screen height,
            // truncated by the int cast. With Y=0 and Height=388, F1 sits at 44 (388×0.115=44.62),
            // F3 at 188 and Print at 364. F2 to Print all reuse F1's X, so the soft keys stay in a
            // single column.
            vpF1Btn.Location = new Point(vpF1Btn.Location.X, (int)(screen.Y + screen.Height * 0.115));
            vpF2Btn.Location = new Point(vpF1Btn.Location.X, (int)(screen.Y + screen.Height * 0.308));
            vpF3Btn.Location = new Point(vpF1Btn.Location.X, (int)(screen.Y + screen.Height * 0.485));
            vpF4Btn.Location = new Point(vpF1Btn.Location.X, (int)(screen.Y + screen.Height * 0.650));
            vpF5Btn.Location = new Point(vpF1Btn.Location.X, (int)(screen.Y + screen.Height * 0.819));
            vpPrintBtn.Location = new Point(vpF1Btn.Location.X, (int)(screen.Y + screen.Height * 0.940));
           
            //resize
            vpMenuOffBtn.Height = (int) (screen.Height * 0.070);

            vpF1Btn.Height = (int)(screen.Height * 0.050);
            vpF2Btn.Height = (int)(screen.Height * 0.050);
            vpF3Btn.Height = (int)(screen.Height * 0.050);
            vpF4Btn.Height = (int)(screen.Height * 0.050);
            vpF5Btn.Height = (int)(screen.Height * 0.050);
            vpPrintBtn.Height = (int)(screen.Height * 0.060);

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the service and the progress proxy are
            // closed in OnFormClosed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            panel5 = new Panel();
            panel6 = new Panel();
            panel3 = new Panel();
            panel2 = new Panel();
            vpMenuOffBtn = new ButtonX();
            vpPrintBtn = new ButtonX();
            vpF1Btn = new ButtonX();
            vpF5Btn = new ButtonX();
            vpF4Btn = new ButtonX();
            vpF3Btn = new ButtonX();
            vpF2Btn = new ButtonX();
            panel7 = new Panel();
            vpAutoBtn = new ButtonX();
            vpDefaultSetupBtn = new ButtonX();
            groupPanel2 = new GroupPanel();
            vpSingleBtn = new ButtonX();
            vpRunStopBtn = new ButtonX();
            vpHelpBtn = new ButtonX();
            groupPanel1 = new GroupPanel();
            vpTimePosKnob = new Knob();
            vpTimeDivKnob = new Knob();
            label1 = new Label();
            label15 = new Label();
            labelX6 = new LabelX();
            labelX7 = new LabelX();
            vpHoriMenuBtn = new ButtonX();
            groupPanelVertical2 = new GroupPanel();
            vpMathBtn = new ButtonX();
            vpCh4PosKnob = new Knob();
            label3 = new Label();
            label4 = new Label();
            vpCh3PosKnob = new Knob();
            vpCh4VerticalDivKnob = new Knob();
            vpCh3VerticalDivKnob = new Knob();
            label9 = new Label();
            label10 = new Label();
            labelX2 = new LabelX();
            vpCh4Btn = new ButtonX();
            vpCh3Btn = new ButtonX();
            vpCh2PosKnob = new Knob();
            label6 = new Label();
            label5 = new Label();
            vpCh1PosKnob = new Knob();
            vpCh2VerticalDivKnob = new Knob();
            vpCh1VerticalDivKnob = new Knob();
            vpRefBtn = new ButtonX();
            label8 = new Label();
            label7 = new Label();
            labelX13 = new LabelX();
            vpCh2Btn = new ButtonX();
            vpCh1Btn = new ButtonX();
            groupPanelIntensity = new GroupPanel();
            vpIntensityKnob = new Knob();
            labelX1 = new LabelX();
            labelX4 = new LabelX();
            groupPanelTrigger = new GroupPanel();
            vpTrigLevelKnob = new Knob();
            vpTrigMenuBtn = new ButtonX();
            label2 = new Label();
            labelX3 = new LabelX();
            vpSetToHalfBtn = new ButtonX();
            vpForceBtn = new ButtonX();
            groupPanel3 = new GroupPanel();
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
            panel1.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel7.SuspendLayout();
            groupPanel2.SuspendLayout();
            groupPanel1.SuspendLayout();
            groupPanelVertical2.SuspendLayout();
            groupPanelIntensity.SuspendLayout();
            groupPanelTrigger.SuspendLayout();
            groupPanel3.SuspendLayout();
            ((ISupportInitialize)bar1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(panel5);
            panel1.Controls.Add(panel7);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1194, 388);
            panel1.TabIndex = 50;
            // 
            // panel5
            // 
            panel5.Controls.Add(panel6);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new Size(670, 388);
            panel5.TabIndex = 5;
            // 
            // panel6
            // 
            panel6.Controls.Add(panel3);
            panel6.Controls.Add(panel2);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(670, 388);
            panel6.TabIndex = 4;
            // 
            // panel3
            // 
            panel3.Controls.Add(sdsScreenCtrl1);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(3, 0, 0, 0);
            panel3.Size = new Size(601, 388);
            panel3.TabIndex = 2;
            // 
            // panel2
            // 
            panel2.Controls.Add(vpMenuOffBtn);
            panel2.Controls.Add(vpPrintBtn);
            panel2.Controls.Add(vpF1Btn);
            panel2.Controls.Add(vpF5Btn);
            panel2.Controls.Add(vpF4Btn);
            panel2.Controls.Add(vpF3Btn);
            panel2.Controls.Add(vpF2Btn);
            panel2.Dock = DockStyle.Right;
            panel2.Location = new Point(601, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(69, 388);
            panel2.TabIndex = 1;
            // 
            // vpMenuOffBtn
            // 
            vpMenuOffBtn.AccessibleRole = AccessibleRole.PushButton;
            vpMenuOffBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpMenuOffBtn.Location = new Point(8, 13);
            vpMenuOffBtn.Name = "vpMenuOffBtn";
            vpMenuOffBtn.Shape = new RoundRectangleShapeDescriptor();
            vpMenuOffBtn.Size = new Size(54, 36);
            vpMenuOffBtn.TabIndex = 55;
            vpMenuOffBtn.Text = "Menu On/Off";
            // 
            // vpPrintBtn
            // 
            vpPrintBtn.AccessibleRole = AccessibleRole.PushButton;
            vpPrintBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpPrintBtn.Location = new Point(8, 353);
            vpPrintBtn.Name = "vpPrintBtn";
            vpPrintBtn.Shape = new RoundRectangleShapeDescriptor();
            vpPrintBtn.Size = new Size(54, 29);
            vpPrintBtn.TabIndex = 54;
            vpPrintBtn.Text = "Print";
            // 
            // vpF1Btn
            // 
            vpF1Btn.AccessibleRole = AccessibleRole.PushButton;
            vpF1Btn.ColorTable = eButtonColor.BlueWithBackground;
            vpF1Btn.Location = new Point(8, 69);
            vpF1Btn.Name = "vpF1Btn";
            vpF1Btn.Size = new Size(54, 23);
            vpF1Btn.TabIndex = 53;
            // 
            // vpF5Btn
            // 
            vpF5Btn.AccessibleRole = AccessibleRole.PushButton;
            vpF5Btn.ColorTable = eButtonColor.BlueWithBackground;
            vpF5Btn.Location = new Point(8, 300);
            vpF5Btn.Name = "vpF5Btn";
            vpF5Btn.Size = new Size(54, 23);
            vpF5Btn.TabIndex = 52;
            // 
            // vpF4Btn
            // 
            vpF4Btn.AccessibleRole = AccessibleRole.PushButton;
            vpF4Btn.ColorTable = eButtonColor.BlueWithBackground;
            vpF4Btn.Location = new Point(8, 238);
            vpF4Btn.Name = "vpF4Btn";
            vpF4Btn.Size = new Size(54, 23);
            vpF4Btn.TabIndex = 51;
            // 
            // vpF3Btn
            // 
            vpF3Btn.AccessibleRole = AccessibleRole.PushButton;
            vpF3Btn.ColorTable = eButtonColor.BlueWithBackground;
            vpF3Btn.Location = new Point(8, 176);
            vpF3Btn.Name = "vpF3Btn";
            vpF3Btn.Size = new Size(54, 23);
            vpF3Btn.TabIndex = 50;
            // 
            // vpF2Btn
            // 
            vpF2Btn.AccessibleRole = AccessibleRole.PushButton;
            vpF2Btn.ColorTable = eButtonColor.BlueWithBackground;
            vpF2Btn.Location = new Point(8, 118);
            vpF2Btn.Name = "vpF2Btn";
            vpF2Btn.Size = new Size(54, 23);
            vpF2Btn.TabIndex = 49;
            // 
            // panel7
            // 
            panel7.Controls.Add(vpAutoBtn);
            panel7.Controls.Add(vpDefaultSetupBtn);
            panel7.Controls.Add(groupPanel2);
            panel7.Controls.Add(vpHelpBtn);
            panel7.Controls.Add(groupPanel1);
            panel7.Controls.Add(groupPanelVertical2);
            panel7.Controls.Add(groupPanelIntensity);
            panel7.Controls.Add(groupPanelTrigger);
            panel7.Controls.Add(groupPanel3);
            panel7.Dock = DockStyle.Right;
            panel7.Location = new Point(670, 0);
            panel7.Name = "panel7";
            panel7.Size = new Size(524, 388);
            panel7.TabIndex = 4;
            // 
            // vpAutoBtn
            // 
            vpAutoBtn.AccessibleRole = AccessibleRole.PushButton;
            vpAutoBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vpAutoBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpAutoBtn.Location = new Point(450, 125);
            vpAutoBtn.Name = "vpAutoBtn";
            vpAutoBtn.Size = new Size(58, 39);
            vpAutoBtn.TabIndex = 37;
            vpAutoBtn.Text = "Auto";
            // 
            // vpDefaultSetupBtn
            // 
            vpDefaultSetupBtn.AccessibleRole = AccessibleRole.PushButton;
            vpDefaultSetupBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vpDefaultSetupBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpDefaultSetupBtn.Location = new Point(367, 31);
            vpDefaultSetupBtn.Name = "vpDefaultSetupBtn";
            vpDefaultSetupBtn.Size = new Size(60, 40);
            vpDefaultSetupBtn.TabIndex = 30;
            vpDefaultSetupBtn.Text = "Default Setup";
            // 
            // groupPanel2
            // 
            groupPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupPanel2.CanvasColor = SystemColors.Control;
            groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(vpSingleBtn);
            groupPanel2.Controls.Add(vpRunStopBtn);
            groupPanel2.DisabledBackColor = Color.Empty;
            groupPanel2.Location = new Point(433, 13);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new Size(84, 108);
            groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel2.TabIndex = 38;
            // 
            // vpSingleBtn
            // 
            vpSingleBtn.AccessibleRole = AccessibleRole.PushButton;
            vpSingleBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpSingleBtn.Location = new Point(9, 8);
            vpSingleBtn.Name = "vpSingleBtn";
            vpSingleBtn.Size = new Size(62, 39);
            vpSingleBtn.TabIndex = 2;
            vpSingleBtn.Text = "Single";
            // 
            // vpRunStopBtn
            // 
            vpRunStopBtn.AccessibleRole = AccessibleRole.PushButton;
            vpRunStopBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpRunStopBtn.Location = new Point(9, 55);
            vpRunStopBtn.Name = "vpRunStopBtn";
            vpRunStopBtn.Size = new Size(62, 39);
            vpRunStopBtn.TabIndex = 28;
            vpRunStopBtn.Text = "Run/Stop";
            // 
            // vpHelpBtn
            // 
            vpHelpBtn.AccessibleRole = AccessibleRole.PushButton;
            vpHelpBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vpHelpBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpHelpBtn.Location = new Point(367, 77);
            vpHelpBtn.Name = "vpHelpBtn";
            vpHelpBtn.Size = new Size(60, 40);
            vpHelpBtn.TabIndex = 36;
            vpHelpBtn.Text = "Help";
            // 
            // groupPanel1
            // 
            groupPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupPanel1.BackColor = Color.FromArgb(216, 228, 248);
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(vpTimePosKnob);
            groupPanel1.Controls.Add(vpTimeDivKnob);
            groupPanel1.Controls.Add(label1);
            groupPanel1.Controls.Add(label15);
            groupPanel1.Controls.Add(labelX6);
            groupPanel1.Controls.Add(labelX7);
            groupPanel1.Controls.Add(vpHoriMenuBtn);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Location = new Point(355, 123);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(80, 260);
            groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel1.TabIndex = 35;
            groupPanel1.Text = "Horizontal";
            // 
            // vpTimePosKnob
            // 
            vpTimePosKnob.BackColor = Color.Transparent;
            vpTimePosKnob.BackgroundImageLayout = ImageLayout.None;
            vpTimePosKnob.KnobAngleStep = 15F;
            vpTimePosKnob.KnobFaceColor = Color.CornflowerBlue;
            vpTimePosKnob.KnobGearAngle = 15F;
            vpTimePosKnob.KnobGearCount = 9;
            vpTimePosKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpTimePosKnob.KnobWidth = 50;
            vpTimePosKnob.Location = new Point(12, 183);
            vpTimePosKnob.Name = "vpTimePosKnob";
            vpTimePosKnob.Size = new Size(52, 52);
            vpTimePosKnob.TabIndex = 34;
            // 
            // vpTimeDivKnob
            // 
            vpTimeDivKnob.BackColor = Color.Transparent;
            vpTimeDivKnob.BackgroundImageLayout = ImageLayout.None;
            vpTimeDivKnob.KnobAngleStep = 15F;
            vpTimeDivKnob.KnobFaceColor = Color.CornflowerBlue;
            vpTimeDivKnob.KnobGearAngle = 15F;
            vpTimeDivKnob.KnobGearCount = 9;
            vpTimeDivKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpTimeDivKnob.KnobWidth = 64;
            vpTimeDivKnob.Location = new Point(5, 19);
            vpTimeDivKnob.Name = "vpTimeDivKnob";
            vpTimeDivKnob.Size = new Size(66, 66);
            vpTimeDivKnob.TabIndex = 30;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(12, 171);
            label1.Name = "label1";
            label1.Size = new Size(52, 17);
            label1.TabIndex = 12;
            label1.Text = "◀     ▶";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Location = new Point(9, -1);
            label15.Name = "label15";
            label15.Size = new Size(59, 17);
            label15.TabIndex = 10;
            label15.Text = "s←  →ns";
            // 
            // labelX6
            // 
            labelX6.BackColor = Color.Transparent;
            labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            labelX6.Location = new Point(10, 159);
            labelX6.Name = "labelX6";
            labelX6.Size = new Size(57, 10);
            labelX6.TabIndex = 3;
            labelX6.Text = "Position";
            labelX6.TextAlignment = StringAlignment.Center;
            // 
            // labelX7
            // 
            labelX7.BackColor = Color.FromArgb(216, 228, 248);
            labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            labelX7.Location = new Point(17, 90);
            labelX7.Name = "labelX7";
            labelX7.Size = new Size(43, 10);
            labelX7.TabIndex = 3;
            labelX7.Text = "Zoom";
            labelX7.TextAlignment = StringAlignment.Center;
            // 
            // vpHoriMenuBtn
            // 
            vpHoriMenuBtn.AccessibleRole = AccessibleRole.PushButton;
            vpHoriMenuBtn.BackColor = Color.FromArgb(216, 228, 248);
            vpHoriMenuBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpHoriMenuBtn.Location = new Point(10, 109);
            vpHoriMenuBtn.Name = "vpHoriMenuBtn";
            vpHoriMenuBtn.Size = new Size(56, 32);
            vpHoriMenuBtn.TabIndex = 2;
            vpHoriMenuBtn.Text = "Hori Menu";
            // 
            // groupPanelVertical2
            // 
            groupPanelVertical2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupPanelVertical2.CanvasColor = SystemColors.Control;
            groupPanelVertical2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelVertical2.Controls.Add(vpMathBtn);
            groupPanelVertical2.Controls.Add(vpCh4PosKnob);
            groupPanelVertical2.Controls.Add(label3);
            groupPanelVertical2.Controls.Add(label4);
            groupPanelVertical2.Controls.Add(vpCh3PosKnob);
            groupPanelVertical2.Controls.Add(vpCh4VerticalDivKnob);
            groupPanelVertical2.Controls.Add(vpCh3VerticalDivKnob);
            groupPanelVertical2.Controls.Add(label9);
            groupPanelVertical2.Controls.Add(label10);
            groupPanelVertical2.Controls.Add(labelX2);
            groupPanelVertical2.Controls.Add(vpCh4Btn);
            groupPanelVertical2.Controls.Add(vpCh3Btn);
            groupPanelVertical2.Controls.Add(vpCh2PosKnob);
            groupPanelVertical2.Controls.Add(label6);
            groupPanelVertical2.Controls.Add(label5);
            groupPanelVertical2.Controls.Add(vpCh1PosKnob);
            groupPanelVertical2.Controls.Add(vpCh2VerticalDivKnob);
            groupPanelVertical2.Controls.Add(vpCh1VerticalDivKnob);
            groupPanelVertical2.Controls.Add(vpRefBtn);
            groupPanelVertical2.Controls.Add(label8);
            groupPanelVertical2.Controls.Add(label7);
            groupPanelVertical2.Controls.Add(labelX13);
            groupPanelVertical2.Controls.Add(vpCh2Btn);
            groupPanelVertical2.Controls.Add(vpCh1Btn);
            groupPanelVertical2.DisabledBackColor = Color.Empty;
            groupPanelVertical2.Location = new Point(5, 127);
            groupPanelVertical2.Name = "groupPanelVertical2";
            groupPanelVertical2.Size = new Size(347, 256);
            groupPanelVertical2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelVertical2.Style.BackColorGradientAngle = 90;
            groupPanelVertical2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelVertical2.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelVertical2.Style.BorderBottomWidth = 1;
            groupPanelVertical2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelVertical2.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelVertical2.Style.BorderLeftWidth = 1;
            groupPanelVertical2.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelVertical2.Style.BorderRightWidth = 1;
            groupPanelVertical2.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelVertical2.Style.BorderTopWidth = 1;
            groupPanelVertical2.Style.CornerDiameter = 4;
            groupPanelVertical2.Style.CornerType = eCornerType.Rounded;
            groupPanelVertical2.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelVertical2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanelVertical2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanelVertical2.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanelVertical2.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelVertical2.TabIndex = 34;
            groupPanelVertical2.Text = "Vertical";
            // 
            // vpMathBtn
            // 
            vpMathBtn.AccessibleRole = AccessibleRole.PushButton;
            vpMathBtn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vpMathBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpMathBtn.Location = new Point(145, 74);
            vpMathBtn.Name = "vpMathBtn";
            vpMathBtn.Size = new Size(50, 30);
            vpMathBtn.TabIndex = 26;
            vpMathBtn.Text = "Math";
            // 
            // vpCh4PosKnob
            // 
            vpCh4PosKnob.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vpCh4PosKnob.BackColor = Color.Transparent;
            vpCh4PosKnob.BackgroundImageLayout = ImageLayout.None;
            vpCh4PosKnob.KnobAngleStep = 15F;
            vpCh4PosKnob.KnobFaceColor = Color.CornflowerBlue;
            vpCh4PosKnob.KnobGearAngle = 15F;
            vpCh4PosKnob.KnobGearCount = 9;
            vpCh4PosKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpCh4PosKnob.KnobWidth = 50;
            vpCh4PosKnob.Location = new Point(281, 179);
            vpCh4PosKnob.Name = "vpCh4PosKnob";
            vpCh4PosKnob.Size = new Size(52, 52);
            vpCh4PosKnob.TabIndex = 44;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(187, -1);
            label3.Name = "label3";
            label3.Size = new Size(67, 17);
            label3.TabIndex = 43;
            label3.Text = "V←  →mV";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(274, -1);
            label4.Name = "label4";
            label4.Size = new Size(67, 17);
            label4.TabIndex = 42;
            label4.Text = "V←  →mV";
            // 
            // vpCh3PosKnob
            // 
            vpCh3PosKnob.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vpCh3PosKnob.BackColor = Color.Transparent;
            vpCh3PosKnob.BackgroundImageLayout = ImageLayout.None;
            vpCh3PosKnob.KnobAngleStep = 15F;
            vpCh3PosKnob.KnobFaceColor = Color.CornflowerBlue;
            vpCh3PosKnob.KnobGearAngle = 15F;
            vpCh3PosKnob.KnobGearCount = 9;
            vpCh3PosKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpCh3PosKnob.KnobWidth = 50;
            vpCh3PosKnob.Location = new Point(194, 179);
            vpCh3PosKnob.Name = "vpCh3PosKnob";
            vpCh3PosKnob.Size = new Size(52, 52);
            vpCh3PosKnob.TabIndex = 41;
            // 
            // vpCh4VerticalDivKnob
            // 
            vpCh4VerticalDivKnob.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vpCh4VerticalDivKnob.BackColor = Color.Transparent;
            vpCh4VerticalDivKnob.BackgroundImageLayout = ImageLayout.None;
            vpCh4VerticalDivKnob.KnobAngleStep = 15F;
            vpCh4VerticalDivKnob.KnobFaceColor = Color.CornflowerBlue;
            vpCh4VerticalDivKnob.KnobGearAngle = 15F;
            vpCh4VerticalDivKnob.KnobGearCount = 9;
            vpCh4VerticalDivKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpCh4VerticalDivKnob.KnobWidth = 64;
            vpCh4VerticalDivKnob.Location = new Point(274, 16);
            vpCh4VerticalDivKnob.Name = "vpCh4VerticalDivKnob";
            vpCh4VerticalDivKnob.Size = new Size(66, 66);
            vpCh4VerticalDivKnob.TabIndex = 40;
            // 
            // vpCh3VerticalDivKnob
            // 
            vpCh3VerticalDivKnob.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vpCh3VerticalDivKnob.BackColor = Color.Transparent;
            vpCh3VerticalDivKnob.BackgroundImageLayout = ImageLayout.None;
            vpCh3VerticalDivKnob.KnobAngleStep = 15F;
            vpCh3VerticalDivKnob.KnobFaceColor = Color.CornflowerBlue;
            vpCh3VerticalDivKnob.KnobGearAngle = 15F;
            vpCh3VerticalDivKnob.KnobGearCount = 9;
            vpCh3VerticalDivKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpCh3VerticalDivKnob.KnobWidth = 64;
            vpCh3VerticalDivKnob.Location = new Point(187, 16);
            vpCh3VerticalDivKnob.Name = "vpCh3VerticalDivKnob";
            vpCh3VerticalDivKnob.Size = new Size(66, 66);
            vpCh3VerticalDivKnob.TabIndex = 39;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(266, 180);
            label9.Name = "label9";
            label9.Size = new Size(20, 51);
            label9.TabIndex = 37;
            label9.Text = "▲\r\n\r\n▼";
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Location = new Point(246, 180);
            label10.Name = "label10";
            label10.Size = new Size(20, 51);
            label10.TabIndex = 38;
            label10.Text = "▲\r\n\r\n▼";
            // 
            // labelX2
            // 
            labelX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(234, 169);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(59, 12);
            labelX2.TabIndex = 36;
            labelX2.Text = "Position";
            labelX2.TextAlignment = StringAlignment.Center;
            // 
            // vpCh4Btn
            // 
            vpCh4Btn.AccessibleRole = AccessibleRole.PushButton;
            vpCh4Btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vpCh4Btn.ColorTable = eButtonColor.BlueWithBackground;
            vpCh4Btn.Location = new Point(283, 107);
            vpCh4Btn.Name = "vpCh4Btn";
            vpCh4Btn.Size = new Size(50, 30);
            vpCh4Btn.TabIndex = 34;
            vpCh4Btn.Text = "CH4";
            // 
            // vpCh3Btn
            // 
            vpCh3Btn.AccessibleRole = AccessibleRole.PushButton;
            vpCh3Btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vpCh3Btn.ColorTable = eButtonColor.BlueWithBackground;
            vpCh3Btn.Location = new Point(196, 107);
            vpCh3Btn.Name = "vpCh3Btn";
            vpCh3Btn.Size = new Size(50, 30);
            vpCh3Btn.TabIndex = 35;
            vpCh3Btn.Text = "CH3";
            // 
            // vpCh2PosKnob
            // 
            vpCh2PosKnob.BackColor = Color.Transparent;
            vpCh2PosKnob.BackgroundImageLayout = ImageLayout.None;
            vpCh2PosKnob.KnobAngleStep = 15F;
            vpCh2PosKnob.KnobFaceColor = Color.CornflowerBlue;
            vpCh2PosKnob.KnobGearAngle = 15F;
            vpCh2PosKnob.KnobGearCount = 9;
            vpCh2PosKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpCh2PosKnob.KnobWidth = 50;
            vpCh2PosKnob.Location = new Point(94, 179);
            vpCh2PosKnob.Name = "vpCh2PosKnob";
            vpCh2PosKnob.Size = new Size(52, 52);
            vpCh2PosKnob.TabIndex = 33;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(0, -1);
            label6.Name = "label6";
            label6.Size = new Size(67, 17);
            label6.TabIndex = 32;
            label6.Text = "V←  →mV";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(87, -1);
            label5.Name = "label5";
            label5.Size = new Size(67, 17);
            label5.TabIndex = 31;
            label5.Text = "V←  →mV";
            // 
            // vpCh1PosKnob
            // 
            vpCh1PosKnob.BackColor = Color.Transparent;
            vpCh1PosKnob.BackgroundImageLayout = ImageLayout.None;
            vpCh1PosKnob.KnobAngleStep = 15F;
            vpCh1PosKnob.KnobFaceColor = Color.CornflowerBlue;
            vpCh1PosKnob.KnobGearAngle = 15F;
            vpCh1PosKnob.KnobGearCount = 9;
            vpCh1PosKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpCh1PosKnob.KnobWidth = 50;
            vpCh1PosKnob.Location = new Point(7, 179);
            vpCh1PosKnob.Name = "vpCh1PosKnob";
            vpCh1PosKnob.Size = new Size(52, 52);
            vpCh1PosKnob.TabIndex = 30;
            // 
            // vpCh2VerticalDivKnob
            // 
            vpCh2VerticalDivKnob.BackColor = Color.Transparent;
            vpCh2VerticalDivKnob.BackgroundImageLayout = ImageLayout.None;
            vpCh2VerticalDivKnob.KnobAngleStep = 15F;
            vpCh2VerticalDivKnob.KnobFaceColor = Color.CornflowerBlue;
            vpCh2VerticalDivKnob.KnobGearAngle = 15F;
            vpCh2VerticalDivKnob.KnobGearCount = 9;
            vpCh2VerticalDivKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpCh2VerticalDivKnob.KnobWidth = 64;
            vpCh2VerticalDivKnob.Location = new Point(87, 16);
            vpCh2VerticalDivKnob.Name = "vpCh2VerticalDivKnob";
            vpCh2VerticalDivKnob.Size = new Size(66, 66);
            vpCh2VerticalDivKnob.TabIndex = 29;
            // 
            // vpCh1VerticalDivKnob
            // 
            vpCh1VerticalDivKnob.BackColor = Color.Transparent;
            vpCh1VerticalDivKnob.BackgroundImageLayout = ImageLayout.None;
            vpCh1VerticalDivKnob.KnobAngleStep = 15F;
            vpCh1VerticalDivKnob.KnobFaceColor = Color.CornflowerBlue;
            vpCh1VerticalDivKnob.KnobGearAngle = 15F;
            vpCh1VerticalDivKnob.KnobGearCount = 9;
            vpCh1VerticalDivKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpCh1VerticalDivKnob.KnobWidth = 64;
            vpCh1VerticalDivKnob.Location = new Point(0, 16);
            vpCh1VerticalDivKnob.Name = "vpCh1VerticalDivKnob";
            vpCh1VerticalDivKnob.Size = new Size(66, 66);
            vpCh1VerticalDivKnob.TabIndex = 28;
            // 
            // vpRefBtn
            // 
            vpRefBtn.AccessibleRole = AccessibleRole.PushButton;
            vpRefBtn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            vpRefBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpRefBtn.Location = new Point(145, 141);
            vpRefBtn.Name = "vpRefBtn";
            vpRefBtn.Size = new Size(50, 30);
            vpRefBtn.TabIndex = 27;
            vpRefBtn.Text = "Ref";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Location = new Point(79, 180);
            label8.Name = "label8";
            label8.Size = new Size(20, 51);
            label8.TabIndex = 11;
            label8.Text = "▲\r\n\r\n▼";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(57, 180);
            label7.Name = "label7";
            label7.Size = new Size(20, 51);
            label7.TabIndex = 11;
            label7.Text = "▲\r\n\r\n▼";
            // 
            // labelX13
            // 
            labelX13.BackColor = Color.Transparent;
            labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            labelX13.Location = new Point(46, 169);
            labelX13.Name = "labelX13";
            labelX13.Size = new Size(59, 12);
            labelX13.TabIndex = 3;
            labelX13.Text = "Position";
            labelX13.TextAlignment = StringAlignment.Center;
            // 
            // vpCh2Btn
            // 
            vpCh2Btn.AccessibleRole = AccessibleRole.PushButton;
            vpCh2Btn.ColorTable = eButtonColor.BlueWithBackground;
            vpCh2Btn.Location = new Point(95, 107);
            vpCh2Btn.Name = "vpCh2Btn";
            vpCh2Btn.Size = new Size(50, 30);
            vpCh2Btn.TabIndex = 1;
            vpCh2Btn.Text = "CH2";
            // 
            // vpCh1Btn
            // 
            vpCh1Btn.AccessibleRole = AccessibleRole.PushButton;
            vpCh1Btn.ColorTable = eButtonColor.BlueWithBackground;
            vpCh1Btn.Location = new Point(8, 107);
            vpCh1Btn.Name = "vpCh1Btn";
            vpCh1Btn.Size = new Size(50, 30);
            vpCh1Btn.TabIndex = 1;
            vpCh1Btn.Text = "CH1";
            // 
            // groupPanelIntensity
            // 
            groupPanelIntensity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupPanelIntensity.CanvasColor = SystemColors.Control;
            groupPanelIntensity.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelIntensity.Controls.Add(vpIntensityKnob);
            groupPanelIntensity.Controls.Add(labelX1);
            groupPanelIntensity.Controls.Add(labelX4);
            groupPanelIntensity.DisabledBackColor = Color.Empty;
            groupPanelIntensity.Location = new Point(10, 14);
            groupPanelIntensity.Name = "groupPanelIntensity";
            groupPanelIntensity.Size = new Size(66, 107);
            groupPanelIntensity.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelIntensity.Style.BackColorGradientAngle = 90;
            groupPanelIntensity.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelIntensity.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelIntensity.Style.BorderBottomWidth = 1;
            groupPanelIntensity.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelIntensity.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelIntensity.Style.BorderLeftWidth = 1;
            groupPanelIntensity.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelIntensity.Style.BorderRightWidth = 1;
            groupPanelIntensity.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelIntensity.Style.BorderTopWidth = 1;
            groupPanelIntensity.Style.CornerDiameter = 4;
            groupPanelIntensity.Style.CornerType = eCornerType.Rounded;
            groupPanelIntensity.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelIntensity.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanelIntensity.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanelIntensity.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanelIntensity.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelIntensity.TabIndex = 0;
            // 
            // vpIntensityKnob
            // 
            vpIntensityKnob.BackColor = Color.Transparent;
            vpIntensityKnob.BackgroundImageLayout = ImageLayout.None;
            vpIntensityKnob.KnobAngleStep = 15F;
            vpIntensityKnob.KnobFaceColor = Color.CornflowerBlue;
            vpIntensityKnob.KnobGearAngle = 15F;
            vpIntensityKnob.KnobGearCount = 9;
            vpIntensityKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpIntensityKnob.KnobWidth = 64;
            vpIntensityKnob.Location = new Point(-3, 33);
            vpIntensityKnob.Name = "vpIntensityKnob";
            vpIntensityKnob.Size = new Size(66, 71);
            vpIntensityKnob.TabIndex = 5;
            // 
            // labelX1
            // 
            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(5, 19);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(52, 18);
            labelX1.TabIndex = 4;
            labelX1.Text = "Adjust";
            labelX1.TextAlignment = StringAlignment.Center;
            // 
            // labelX4
            // 
            labelX4.BackColor = Color.Transparent;
            labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            labelX4.Location = new Point(-3, 6);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(61, 10);
            labelX4.TabIndex = 3;
            labelX4.Text = "Intensity";
            labelX4.TextAlignment = StringAlignment.Center;
            // 
            // groupPanelTrigger
            // 
            groupPanelTrigger.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupPanelTrigger.CanvasColor = SystemColors.Control;
            groupPanelTrigger.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanelTrigger.Controls.Add(vpTrigLevelKnob);
            groupPanelTrigger.Controls.Add(vpTrigMenuBtn);
            groupPanelTrigger.Controls.Add(label2);
            groupPanelTrigger.Controls.Add(labelX3);
            groupPanelTrigger.Controls.Add(vpSetToHalfBtn);
            groupPanelTrigger.Controls.Add(vpForceBtn);
            groupPanelTrigger.DisabledBackColor = Color.Empty;
            groupPanelTrigger.Location = new Point(439, 169);
            groupPanelTrigger.Name = "groupPanelTrigger";
            groupPanelTrigger.Size = new Size(80, 214);
            groupPanelTrigger.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanelTrigger.Style.BackColorGradientAngle = 90;
            groupPanelTrigger.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanelTrigger.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanelTrigger.Style.BorderBottomWidth = 1;
            groupPanelTrigger.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanelTrigger.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanelTrigger.Style.BorderLeftWidth = 1;
            groupPanelTrigger.Style.BorderRight = eStyleBorderType.Solid;
            groupPanelTrigger.Style.BorderRightWidth = 1;
            groupPanelTrigger.Style.BorderTop = eStyleBorderType.Solid;
            groupPanelTrigger.Style.BorderTopWidth = 1;
            groupPanelTrigger.Style.CornerDiameter = 4;
            groupPanelTrigger.Style.CornerType = eCornerType.Rounded;
            groupPanelTrigger.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanelTrigger.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanelTrigger.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanelTrigger.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanelTrigger.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanelTrigger.TabIndex = 32;
            groupPanelTrigger.Text = "Trigger";
            // 
            // vpTrigLevelKnob
            // 
            vpTrigLevelKnob.BackColor = Color.Transparent;
            vpTrigLevelKnob.BackgroundImageLayout = ImageLayout.None;
            vpTrigLevelKnob.KnobAngleStep = 15F;
            vpTrigLevelKnob.KnobFaceColor = Color.CornflowerBlue;
            vpTrigLevelKnob.KnobGearAngle = 15F;
            vpTrigLevelKnob.KnobGearCount = 9;
            vpTrigLevelKnob.KnobIndicatorColor = Color.CornflowerBlue;
            vpTrigLevelKnob.KnobWidth = 50;
            vpTrigLevelKnob.Location = new Point(11, 138);
            vpTrigLevelKnob.Name = "vpTrigLevelKnob";
            vpTrigLevelKnob.Size = new Size(55, 53);
            vpTrigLevelKnob.TabIndex = 35;
            // 
            // vpTrigMenuBtn
            // 
            vpTrigMenuBtn.AccessibleRole = AccessibleRole.PushButton;
            vpTrigMenuBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpTrigMenuBtn.Location = new Point(8, 6);
            vpTrigMenuBtn.Name = "vpTrigMenuBtn";
            vpTrigMenuBtn.Size = new Size(58, 35);
            vpTrigMenuBtn.TabIndex = 14;
            vpTrigMenuBtn.Text = "Trig Menu";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(-2, 139);
            label2.Name = "label2";
            label2.Size = new Size(20, 51);
            label2.TabIndex = 13;
            label2.Text = "▲\r\n\r\n▼";
            // 
            // labelX3
            // 
            labelX3.BackColor = Color.Transparent;
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(17, 124);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(38, 15);
            labelX3.TabIndex = 3;
            labelX3.Text = "Level";
            labelX3.TextAlignment = StringAlignment.Center;
            // 
            // vpSetToHalfBtn
            // 
            vpSetToHalfBtn.AccessibleRole = AccessibleRole.PushButton;
            vpSetToHalfBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpSetToHalfBtn.Location = new Point(8, 46);
            vpSetToHalfBtn.Name = "vpSetToHalfBtn";
            vpSetToHalfBtn.Size = new Size(58, 35);
            vpSetToHalfBtn.TabIndex = 1;
            vpSetToHalfBtn.Text = "Set to 50%";
            // 
            // vpForceBtn
            // 
            vpForceBtn.AccessibleRole = AccessibleRole.PushButton;
            vpForceBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpForceBtn.Location = new Point(8, 87);
            vpForceBtn.Name = "vpForceBtn";
            vpForceBtn.Size = new Size(58, 35);
            vpForceBtn.TabIndex = 1;
            vpForceBtn.Text = "Force";
            // 
            // groupPanel3
            // 
            groupPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupPanel3.CanvasColor = SystemColors.Control;
            groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel3.Controls.Add(vpCursorsBtn);
            groupPanel3.Controls.Add(vpMeasureBtn);
            groupPanel3.Controls.Add(vpSaveRecallBtn);
            groupPanel3.Controls.Add(vpAcquireBtn);
            groupPanel3.Controls.Add(vpUtilityBtn);
            groupPanel3.Controls.Add(vpDisplayBtn);
            groupPanel3.DisabledBackColor = Color.Empty;
            groupPanel3.Location = new Point(89, 5);
            groupPanel3.Name = "groupPanel3";
            groupPanel3.Size = new Size(263, 116);
            groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel3.Style.BackColorGradientAngle = 90;
            groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel3.Style.BorderBottomWidth = 1;
            groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel3.Style.BorderLeftWidth = 1;
            groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel3.Style.BorderRightWidth = 1;
            groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel3.Style.BorderTopWidth = 1;
            groupPanel3.Style.CornerDiameter = 4;
            groupPanel3.Style.CornerType = eCornerType.Rounded;
            groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel3.TabIndex = 30;
            groupPanel3.Text = "Menu";
            // 
            // vpCursorsBtn
            // 
            vpCursorsBtn.AccessibleRole = AccessibleRole.PushButton;
            vpCursorsBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpCursorsBtn.Location = new Point(13, 3);
            vpCursorsBtn.Name = "vpCursorsBtn";
            vpCursorsBtn.Size = new Size(55, 40);
            vpCursorsBtn.TabIndex = 1;
            vpCursorsBtn.Text = "Cursors";
            // 
            // vpMeasureBtn
            // 
            vpMeasureBtn.AccessibleRole = AccessibleRole.PushButton;
            vpMeasureBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpMeasureBtn.Location = new Point(13, 49);
            vpMeasureBtn.Name = "vpMeasureBtn";
            vpMeasureBtn.Size = new Size(55, 40);
            vpMeasureBtn.TabIndex = 1;
            vpMeasureBtn.Text = "Measure";
            // 
            // vpSaveRecallBtn
            // 
            vpSaveRecallBtn.AccessibleRole = AccessibleRole.PushButton;
            vpSaveRecallBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpSaveRecallBtn.Location = new Point(189, 3);
            vpSaveRecallBtn.Name = "vpSaveRecallBtn";
            vpSaveRecallBtn.Size = new Size(55, 40);
            vpSaveRecallBtn.TabIndex = 1;
            vpSaveRecallBtn.Text = "Save/  Recall";
            // 
            // vpAcquireBtn
            // 
            vpAcquireBtn.AccessibleRole = AccessibleRole.PushButton;
            vpAcquireBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpAcquireBtn.Location = new Point(100, 3);
            vpAcquireBtn.Name = "vpAcquireBtn";
            vpAcquireBtn.Size = new Size(57, 40);
            vpAcquireBtn.TabIndex = 1;
            vpAcquireBtn.Text = "Acquire";
            // 
            // vpUtilityBtn
            // 
            vpUtilityBtn.AccessibleRole = AccessibleRole.PushButton;
            vpUtilityBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpUtilityBtn.Location = new Point(189, 49);
            vpUtilityBtn.Name = "vpUtilityBtn";
            vpUtilityBtn.Size = new Size(55, 40);
            vpUtilityBtn.TabIndex = 1;
            vpUtilityBtn.Text = "Utility";
            // 
            // vpDisplayBtn
            // 
            vpDisplayBtn.AccessibleRole = AccessibleRole.PushButton;
            vpDisplayBtn.ColorTable = eButtonColor.BlueWithBackground;
            vpDisplayBtn.Location = new Point(100, 49);
            vpDisplayBtn.Name = "vpDisplayBtn";
            vpDisplayBtn.Size = new Size(57, 40);
            vpDisplayBtn.TabIndex = 1;
            vpDisplayBtn.Text = "Display";
            // 
            // bar1
            // 
            bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            bar1.AccessibleName = "DotNetBar Bar";
            bar1.AccessibleRole = AccessibleRole.StatusBar;
            bar1.Dock = DockStyle.Bottom;
            bar1.Font = new Font("Microsoft YaHei", 9F);
            bar1.GrabHandleStyle = eGrabHandleStyle.ResizeHandle;
            bar1.IsMaximized = false;
            bar1.Items.AddRange(new BaseItem[] { progressBarItem1, statusLb });
            bar1.Location = new Point(0, 388);
            bar1.Name = "bar1";
            bar1.Size = new Size(1194, 21);
            bar1.Stretch = true;
            bar1.Style = eDotNetBarStyle.Office2003;
            bar1.TabIndex = 51;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // 
            // progressBarItem1
            // 
            progressBarItem1.BackStyle.CornerType = eCornerType.Square;
            progressBarItem1.ChunkGradientAngle = 0F;
            progressBarItem1.MenuVisibility = eMenuVisibility.VisibleAlways;
            progressBarItem1.Name = "progressBarItem1";
            progressBarItem1.RecentlyUsed = false;
            progressBarItem1.Width = 120;
            // 
            // statusLb
            // 
            statusLb.Name = "statusLb";
            // 
            // sdsScreenCtrl1
            // 
            sdsScreenCtrl1.Dock = DockStyle.Fill;
            sdsScreenCtrl1.EnableZoom = false;
            sdsScreenCtrl1.IsShowAutoRefreshMenu = true;
            sdsScreenCtrl1.IsShowContextMenu = true;
            sdsScreenCtrl1.Location = new Point(3, 0);
            sdsScreenCtrl1.Name = "sdsScreenCtrl1";
            sdsScreenCtrl1.OriginalHeight = 480D;
            sdsScreenCtrl1.OriginalWidth = 800D;
            sdsScreenCtrl1.Size = new Size(598, 388);
            sdsScreenCtrl1.TabIndex = 1;
            // 
            // VirtualPanelSDS1000A4Ch
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(216, 228, 248);
            ClientSize = new Size(1194, 409);
            Controls.Add(panel1);
            Controls.Add(bar1);
            Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.World);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = Resources.EasyScopeXLogo;
            MaximizeBox = false;
            Name = "VirtualPanelSDS1000A4Ch";
            Text = "VirtualPanel For SDS1000A";
            panel1.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel7.ResumeLayout(false);
            groupPanel2.ResumeLayout(false);
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            groupPanelVertical2.ResumeLayout(false);
            groupPanelVertical2.PerformLayout();
            groupPanelIntensity.ResumeLayout(false);
            groupPanelTrigger.ResumeLayout(false);
            groupPanelTrigger.PerformLayout();
            groupPanel3.ResumeLayout(false);
            ((ISupportInitialize)bar1).EndInit();
            ResumeLayout(false);
        }

        private Panel panel1;
        private Panel panel7;
        private Panel panel5;
        private Panel panel6;
        private Panel panel3;
        /// <summary>
        /// This control is the one held in m_screen. Its OriginalWidth of 800 and OriginalHeight of
        /// 480 are set in the designer and give the screen size it starts from.
        /// </summary>
        private SdsScreenCtrl sdsScreenCtrl1;
        private Panel panel2;
        /// <summary>
        /// The soft-key column: these buttons are moved and resized by
        /// ScreenOnResizeScreenEventHandler, so their designer positions only apply until the first
        /// resize.
        /// </summary>
        private ButtonX vpMenuOffBtn;
        private ButtonX vpPrintBtn;
        private ButtonX vpF1Btn;
        private ButtonX vpF5Btn;
        private ButtonX vpF4Btn;
        private ButtonX vpF3Btn;
        private ButtonX vpF2Btn;
        private ButtonX vpAutoBtn;
        private ButtonX vpDefaultSetupBtn;
        private GroupPanel groupPanel2;
        private ButtonX vpSingleBtn;
        private ButtonX vpRunStopBtn;
        private ButtonX vpHelpBtn;
        private GroupPanel groupPanel1;
        private Knob vpTimePosKnob;
        private Knob vpTimeDivKnob;
        private Label label1;
        private Label label15;
        private LabelX labelX6;
        private LabelX labelX7;
        private ButtonX vpHoriMenuBtn;
        private GroupPanel groupPanelVertical2;
        private Knob vpCh2PosKnob;
        private Label label6;
        private Label label5;
        private Knob vpCh1PosKnob;
        private Knob vpCh2VerticalDivKnob;
        private Knob vpCh1VerticalDivKnob;
        private ButtonX vpRefBtn;
        private Label label8;
        private Label label7;
        private ButtonX vpMathBtn;
        private LabelX labelX13;
        private ButtonX vpCh2Btn;
        private ButtonX vpCh1Btn;
        private GroupPanel groupPanelIntensity;
        private Knob vpIntensityKnob;
        private LabelX labelX1;
        private LabelX labelX4;
        private GroupPanel groupPanelTrigger;
        private Knob vpTrigLevelKnob;
        private ButtonX vpTrigMenuBtn;
        private Label label2;
        private LabelX labelX3;
        private ButtonX vpSetToHalfBtn;
        private ButtonX vpForceBtn;
        private GroupPanel groupPanel3;
        private ButtonX vpCursorsBtn;
        private ButtonX vpMeasureBtn;
        private ButtonX vpSaveRecallBtn;
        private ButtonX vpAcquireBtn;
        private ButtonX vpUtilityBtn;
        private ButtonX vpDisplayBtn;
        /// <summary>
        /// The status bar contains progressBarItem1 and statusLb, and both are handed to
        /// ProgressBarProxy in the constructor.
        /// </summary>
        private Bar bar1;
        private ProgressBarItem progressBarItem1;
        private LabelItem statusLb;
        /// <summary>
        /// Controls for channels 3 and 4 are anchored top-right inside the Vertical group, unlike
        /// the channel 1 and 2 controls.
        /// </summary>
        private Knob vpCh4PosKnob;
        private Label label3;
        private Label label4;
        private Knob vpCh3PosKnob;
        private Knob vpCh4VerticalDivKnob;
        private Knob vpCh3VerticalDivKnob;
        private Label label9;
        private Label label10;
        private LabelX labelX2;
        private ButtonX vpCh4Btn;
        private ButtonX vpCh3Btn;
    }
}
