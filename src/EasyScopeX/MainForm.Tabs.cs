/*
 * Switches the window between its capture, waveform-refresh and connection pages by selecting a
 * ribbon tab and its matching tab page together, shows messages on the UI thread, and releases
 * components on disposal.
 */
using DevComponents.DotNetBar;
using System.Windows.Forms;


namespace EasyScopeX
{
    public partial class MainForm : Office2007RibbonForm, IMainView
    {
        // 實作介面：指定顯示「採樣控制」這頁
        public void ShowCaptureTab()
        {
            // Ribbon and tab page change together so the highlighted tab matches the shown page.
            mainRibbon.SelectedRibbonTabItem = captureRibbonTabItem;
            mainTab.SelectedTab = captureTabPage;
        }

        // 實作介面：指定顯示「波形刷新控制」這頁
        public void ShowRefreshWaveformTab()
        {
            mainRibbon.SelectedRibbonTabItem = waveformRibbonTabItem;
            mainTab.SelectedTab = waveformTabPage;
        }

        // 實作介面：指定顯示「連接示波器」這頁
        public void ShowCfgTab()
        {
            mainRibbon.SelectedRibbonTabItem = scpCfgRibbonTabItem;
            mainTab.SelectedTab = scpCfgTabPage;
        }

        private void ShowMsg(string msg)
        {
            // BeginInvoke queues the box on the form's thread and returns without waiting.
            this.BeginInvoke((MethodInvoker)(() => {
                MessageBox.Show(msg);
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
