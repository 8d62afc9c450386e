/*
 * Builds a virtual front panel for an oscilloscope window. The constructor tags each button and
 * knob with a key object obtained from VirtualPanelService. It then hands the screen control, a
 * panel proxy and a status-bar progress proxy to the service's Init. Once the form is shown, it
 * asks the service for a capture; on closing, it closes the service and then the progress bar. The
 * softkey buttons under the screen are repositioned whenever the screen control raises its resize
 * event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EasyScopeX.Scope;

namespace EasyScopeX {
  public partial class VirtualPanelSDS1000X : Office2007Form {
    private readonly ScpType m_scpType;
    private readonly VirtualPanelService m_vpService;
    private readonly IScopeScreen m_screen;
    private readonly IVirtualPanel m_vPanel;
    private readonly IProgressBar m_progressBar;

    /// <summary>
    /// InitializeComponent must run first, because every control used below is created there. The
    /// resize handler is attached before ResizeScreen is called, so the very first layout pass
    /// already places the softkeys.
    /// </summary>
    public VirtualPanelSDS1000X(VirtualPanelService service, ScpType scp, string name) {
      InitializeComponent();

      m_vpService = service;
      Text = name;
      m_scpType = scp;
      m_screen = sdsScreenCtrl1;
      m_screen.ResizeScreenEventHandler += ScreenOnResizeScreenEventHandler;
      m_screen.ResizeScreen();

      m_vPanel = new VirtualPanelProxy();
      // Tags are filled in before RegisterVKeyHandler receives the form, so each control already
      // carries its key when it is registered.
      InitVirtualPanel();
      m_vPanel.RegisterVKeyHandler(this);

      m_progressBar = new ProgressBarProxy(this, progressBarItem1, statusLb);

      // The service is initialised only after all three collaborators exist, because it receives
      // them here.
      m_vpService.Init(m_vPanel, m_screen, m_progressBar);

      Shown += OnShown;
      FormClosed += OnFormClosed;
    }

    void OnShown(object sender, EventArgs e) {
      // The first capture is requested when the window becomes visible, not during construction.
      // Focus then goes to the screen control.
      m_vpService.SendCmd(new VPanelCmdModel() { Type = VPanelActionType.Capture });
      sdsScreenCtrl1.Focus();
    }

    void OnFormClosed(object sender, FormClosedEventArgs e) {

      m_vpService.Close();
      m_progressBar.Close();
    }

    #region 页面控件初始化

    /// <summary>
    /// Each control's Tag holds whatever GetVKey returns for its name string. Controls not listed
    /// here keep the designer default, which is a null Tag.
    /// </summary>
    void InitVirtualPanel() {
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

    
    #endregion

    /// <summary>
    /// The sender is the screen's rectangle, boxed, rather than a control, so raising this event
    /// with any other sender type throws an InvalidCastException. Each softkey's X becomes rect.X
    /// plus a per-mille share of rect.Width, while Y is kept unchanged. For example, with X 3 and
    /// Width 687, F1 lands at 3 + 21.98, truncated to 24. F1 to F6 get width 68 and Print gets
    /// width 48.
    /// </summary>
    void ScreenOnResizeScreenEventHandler(object sender, EventArgs e) {
      var rect = (Rectangle)sender;
      vpF1Btn.Location = new Point((int)(rect.X + rect.Width * 32.0 / 1000), vpF1Btn.Location.Y);
      vpF2Btn.Location = new Point((int)(rect.X + rect.Width * 180.0 / 1000), vpF2Btn.Location.Y);
      vpF3Btn.Location = new Point((int)(rect.X + rect.Width * 327.0 / 1000), vpF3Btn.Location.Y);
      vpF4Btn.Location = new Point((int)(rect.X + rect.Width * 475.0 / 1000), vpF4Btn.Location.Y);
      vpF5Btn.Location = new Point((int)(rect.X + rect.Width * 622.0 / 1000), vpF5Btn.Location.Y);
      vpF6Btn.Location = new Point((int)(rect.X + rect.Width * 770.0 / 1000), vpF6Btn.Location.Y);

      vpPrintBtn.Location = new Point((int)(rect.X + rect.Width * 921.0 / 1000), vpPrintBtn.Location.Y);


      vpF5Btn.Width = (int)(rect.Width * 100.0 / 1000);
      vpF3Btn.Width = (int)(rect.Width * 100.0 / 1000);
      vpF4Btn.Width = (int)(rect.Width * 100.0 / 1000);
      vpF2Btn.Width = (int)(rect.Width * 100.0 / 1000);
      vpF6Btn.Width = (int)(rect.Width * 100.0 / 1000);
      vpF1Btn.Width = (int)(rect.Width * 100.0 / 1000);

      vpPrintBtn.Width = (int)(rect.Width * 70.0 / 1000);
    }
  }
}
