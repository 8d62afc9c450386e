/*
 * Hosts a scope screen control beside virtual front-panel buttons and knobs, and connects them to
 * a VirtualPanelService. The constructor tags each vp control with a virtual key fetched from the
 * service by name, wraps the screen, panel and status bar in the interfaces the service expects,
 * and hands them to the service's Init. When the form is first shown it asks the service for a
 * capture; when it closes it shuts down the service and the progress bar. Screen resize events
 * move the soft-key row so it follows the scaled screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EasyScopeX.Properties;
using EasyScopeX.Scope;

namespace EasyScopeX
{
	public partial class VirtualPanelSDS2000X : DevComponents.DotNetBar.Office2007Form
	{
        #region Private Data Member
		private ScpType m_scpType;
        private VirtualPanelService m_vpService;

        /// <summary>
        /// The same object as sdsScreenCtrl1, seen through its interface so it can be passed to the
        /// service.
        /// </summary>
        private IScopeScreen m_screen;
        private IVirtualPanel m_vPanel;
        private IProgressBar m_progressBar;
        #endregion
        #region Constructor
        public VirtualPanelSDS2000X( VirtualPanelService service, ScpType scp, string name )
        {
            InitializeComponent();
            m_vpService = service;
            this.Text = name;
            m_scpType = scp;

            // screen
            m_screen = this.sdsScreenCtrl1;
            // Attached before ResizeScreen is called, so any resize event raised by that call
            // already reaches ScreenOnResizeScreenEventHandler.
            m_screen.ResizeScreenEventHandler += this.ScreenOnResizeScreenEventHandler;
            m_screen.ResizeScreen();

            //virtual panel
            m_vPanel = new VirtualPanelProxy();
            // Needs m_vpService to be set already, because it calls GetVKey; the tags are filled
            // before the form is registered as the key handler.
            InitVirtualPanel();
            m_vPanel.RegisterVKeyHandler(this);

            // progress bar
            m_progressBar = new ProgressBarProxy(this, this.progressBarItem1, this.statusLb);

            // service
            m_vpService.Init(m_vPanel, m_screen, m_progressBar);
            this.Shown += OnShown;
            this.FormClosed += OnFormClosed;
            // The CH3 and CH4 buttons and knobs stay enabled only when the service reports exactly
            // four channels; a count of 2 disables all six controls.
            var exist = m_vpService.GetScpChNum() == 4;
            vpCh3Btn.Enabled = exist;
            vpCh3PosKnob.Enabled = exist;
            vpCh3VerticalDivKnob.Enabled = exist;
            vpCh4Btn.Enabled = exist;
            vpCh4PosKnob.Enabled = exist;
            vpCh4VerticalDivKnob.Enabled = exist;
        }

        private void OnShown(object sender, EventArgs e)
        {
            // Asks for a first capture once the window is visible, then gives the screen keyboard
            // focus.
            m_vpService.SendCmd( new VPanelCmdModel() { Type = VPanelActionType.Capture } );
            sdsScreenCtrl1.Focus();
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the service first, then the progress bar proxy it was given at Init.
            m_vpService.Close();
            m_progressBar.Close();
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Stores in each vp control's Tag the virtual key the service returns for its name string;
        /// the strings are passed exactly as they stand.
        /// </summary>
        private void InitVirtualPanel()
        {
            vpF1Btn.Tag = m_vpService.GetVKey("F1");
            vpF2Btn.Tag = m_vpService.GetVKey("F2");
            vpF3Btn.Tag = m_vpService.GetVKey("F3");
            vpF4Btn.Tag = m_vpService.GetVKey("F4");
            vpF5Btn.Tag = m_vpService.GetVKey("F5");
            vpF6Btn.Tag = m_vpService.GetVKey("F6");
            vpHorizontalDivKnob.Tag = m_vpService.GetVKey("HorizontalDiv");
            vpRollBtn.Tag = m_vpService.GetVKey("Roll");
            vpZoomBtn.Tag = m_vpService.GetVKey("Zoom");
            vpHorizontalPosKnob.Tag = m_vpService.GetVKey("HorizontalPos");
            vpAutoSetupBtn.Tag = m_vpService.GetVKey("AutoSetup");
            vpRunStopBtn.Tag = m_vpService.GetVKey("RunStop");
            vpDefaultBtn.Tag = m_vpService.GetVKey("Default");
            vpWaveGenBtn.Tag = m_vpService.GetVKey("WaveGen");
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
            vpDigitalBtn.Tag = m_vpService.GetVKey("Digital");
            vpMathBtn.Tag = m_vpService.GetVKey("Math");
            vpRefBtn.Tag = m_vpService.GetVKey("Ref");
            vpMathDivKnob.Tag = m_vpService.GetVKey("MathDiv");
            vpMathPosKnob.Tag = m_vpService.GetVKey("MathPosDiv");
            vpCh1VerticalDivKnob.Tag = m_vpService.GetVKey("Ch1VerticalDiv");
            vpCh2VerticalDivKnob.Tag = m_vpService.GetVKey("Ch2VerticalDiv");
            vpCh3VerticalDivKnob.Tag = m_vpService.GetVKey("Ch3VerticalDiv");
            vpCh4VerticalDivKnob.Tag = m_vpService.GetVKey("Ch4VerticalDiv");
            vpCh1Btn.Tag = m_vpService.GetVKey("Ch1");
            vpCh2Btn.Tag = m_vpService.GetVKey("Ch2");
            vpCh3Btn.Tag = m_vpService.GetVKey("Ch3");
            vpCh4Btn.Tag = m_vpService.GetVKey("Ch4");
            vpCh1PosKnob.Tag = m_vpService.GetVKey("Ch1Pos");
            vpCh2PosKnob.Tag = m_vpService.GetVKey("Ch2Pos");
            vpCh3PosKnob.Tag = m_vpService.GetVKey("Ch3Pos");
            vpCh4PosKnob.Tag = m_vpService.GetVKey("Ch4Pos");
            vpClearSweepsBtn.Tag = m_vpService.GetVKey("ClearSweeps");
            vpHistoryBtn.Tag = m_vpService.GetVKey("History");
        }
        private void ScreenOnResizeScreenEventHandler(object sender, EventArgs e)
        {
            // The sender is cast to a Rectangle, not to a control, so any raiser of this event
            // must pass the screen's rectangle as sender.
            var rect = (Rectangle) sender;
            // Each soft key's X is the rectangle's X plus a fixed fraction of its width, and Y is
            // kept. For X=3 and Width=680, F1 lands at 3+21.76 → 24, and Print at 3+626.28 → 629.
            vpF1Btn.Location = new Point((int)( rect.X + rect.Width* 0.032), vpF1Btn.Location.Y);
            vpF2Btn.Location = new Point((int)(rect.X + rect.Width * 0.18), vpF2Btn.Location.Y);
            vpF3Btn.Location = new Point((int)( rect.X + rect.Width* 0.327), vpF3Btn.Location.Y);
            vpF4Btn.Location = new Point((int)( rect.X + rect.Width* 0.475), vpF4Btn.Location.Y);
            vpF5Btn.Location = new Point((int)( rect.X + rect.Width* 0.622), vpF5Btn.Location.Y);
            vpF6Btn.Location = new Point((int)( rect.X + rect.Width* 0.77), vpF6Btn.Location.Y);
            vpPrintBtn.Location = new Point((int)( rect.X + rect.Width* 0.921), vpPrintBtn.Location.Y);

            // Widths scale with the screen as well: 10% of 680 gives 68 for F1–F6, and 7% gives 47
            // for Print, with the cast to int truncating.
            vpF5Btn.Width = (int) ( rect.Width*0.1);
            vpF3Btn.Width = (int) ( rect.Width*0.1);
            vpF4Btn.Width = (int) ( rect.Width* 0.1);
            vpF2Btn.Width = (int) ( rect.Width* 0.1);
            vpF6Btn.Width = (int) ( rect.Width* 0.1);
            vpF1Btn.Width = (int) ( rect.Width* 0.1);
            vpPrintBtn.Width = (int) ( rect.Width* 0.07);
        }
        #endregion

    }
}
