/*
 * Runs a virtual front panel: a screen control and a set of buttons and knobs, all wired to a
 * VirtualPanelService. The constructor tags each control with a key looked up from the service by
 * name. It then hands the form to a VirtualPanelProxy for key handling and passes the panel,
 * screen and a progress-bar proxy to the service's Init. Once shown, the form asks the service for
 * a capture; when closed, it closes the service and the progress proxy. Resize events from the
 * screen move and stretch the soft-key buttons below it.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using EasyScopeX.Scope;

namespace EasyScopeX
{
    public partial class VirtualPanelSDS1000XE : Office2007Form
    {
        private ScpType m_scpType;
        private VirtualPanelService m_vpService;
        private IScopeScreen m_screen;
        private IVirtualPanel m_vPanel;
        private IProgressBar m_progressBar;

        public VirtualPanelSDS1000XE(VirtualPanelService service,ScpType scp,string name)
        {
            InitializeComponent();
            m_vpService = service;
            this.Text = name;
            m_scpType = scp;
            m_screen = sdsScreenCtrl1;
            // The handler is subscribed before ResizeScreen is called, so any event that call
            // raises already lays out the soft keys.
            m_screen.ResizeScreenEventHandler +=ScreenOnResizeScreenEventHandler;
             m_screen.ResizeScreen();
            m_vPanel = new VirtualPanelProxy();
            // Tags are filled before the form is registered as the key handler and before the
            // service is initialised.
            InitVirtualPanel();
            //注册键处理事件
            m_vPanel.RegisterVKeyHandler(this);
            //初始化进度条
            m_progressBar = new ProgressBarProxy(this, progressBarItem1, statusLb);
            
            // Init needs all three collaborators, so it runs only after the panel, screen and
            // progress proxy have been created.
            m_vpService.Init(m_vPanel, m_screen, m_progressBar);
            this.Shown += OnShown;
            this.FormClosed += OnFormClosed;
        }

        private void OnShown(object sender,EventArgs e)
        {
            //打开界面自动截屏
            VPanelCmdModel model = new VPanelCmdModel() { Type = VPanelActionType.Capture };
            // The capture is sent from Shown rather than the constructor, so it goes out only once
            // the form is on screen.
            m_vpService.SendCmd(model);
            
            sdsScreenCtrl1.Focus();



        }

        void OnFormClosed(object sender,FormClosedEventArgs e)
        {

            // The service is closed first, then the progress proxy.
            m_vpService.Close();
            m_progressBar.Close();

        }

        
        /// <summary>
        /// Each control's Tag holds whatever GetVKey returns for its name string. This table is the
        /// only link shown between a control and its key, so a new control needs its own line here.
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
            vpCh1VerticalDivKnob.Tag = m_vpService.GetVKey("Ch1VerticalDiv");
            vpCh2VerticalDivKnob.Tag = m_vpService.GetVKey("Ch2VerticalDiv");
            vpCh1Btn.Tag = m_vpService.GetVKey("Ch1");
            vpCh2Btn.Tag = m_vpService.GetVKey("Ch2");
            vpCh1PosKnob.Tag = m_vpService.GetVKey("Ch1Pos");
            vpCh2PosKnob.Tag = m_vpService.GetVKey("Ch2Pos");
            vpClearSweepsBtn.Tag = m_vpService.GetVKey("ClearSweeps");
            vpHistoryBtn.Tag = m_vpService.GetVKey("History");
            vpRollBtn.Tag = m_vpService.GetVKey("Roll");

        }

        void ScreenOnResizeScreenEventHandler(object sender, EventArgs e)
        {
            // The event passes the outer screen rectangle as sender, not a control; any other
            // sender type makes this cast throw InvalidCastException.
            Rectangle outerRt = (Rectangle)sender;

            vpMenuOnOffBtn.Location = new Point(outerRt.X, vpMenuOnOffBtn.Location.Y);

            // Only X and width change; Y stays as designed. Example: X 3, width 700 puts F1 at
            // 3+28=31 and F6 at 3+546=549, each 63 wide, and the menu button 17 wide (17.5
            // truncated by the int cast).
            vpF1Btn.Location = new Point((int)(outerRt.X + outerRt.Width * 0.04), vpF1Btn.Location.Y);
            vpF2Btn.Location = new Point((int)(outerRt.X + outerRt.Width * 0.18), vpF2Btn.Location.Y);
            vpF3Btn.Location = new Point((int)(outerRt.X + outerRt.Width * 0.33), vpF3Btn.Location.Y);
            vpF4Btn.Location = new Point((int)(outerRt.X + outerRt.Width * 0.48), vpF4Btn.Location.Y);
            vpF5Btn.Location = new Point((int)(outerRt.X + outerRt.Width * 0.63), vpF5Btn.Location.Y);
            vpF6Btn.Location = new Point((int)(outerRt.X + outerRt.Width * 0.78), vpF6Btn.Location.Y);

            vpMenuOnOffBtn.Width = (int)(outerRt.Width * 0.025);
            vpF5Btn.Width = (int)(outerRt.Width * 0.09);
            vpF3Btn.Width = (int)(outerRt.Width * 0.09);
            vpF4Btn.Width = (int)(outerRt.Width * 0.09);
            vpF2Btn.Width = (int)(outerRt.Width * 0.09);
            vpF6Btn.Width = (int)(outerRt.Width * 0.09);
            vpF1Btn.Width = (int)(outerRt.Width * 0.09);
        }
     
    }


}
