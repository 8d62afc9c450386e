/*
 * Manages the main form's screen-capture page and waveform graph. It sets tab selections and
 * ribbon button states from the connection state, pulls a screen image from the connected device,
 * and drives the graph's two cursors, zoom bounds and pan sliders. A capture starts in
 * reflesh_bmp_thread, which runs reflesh_bmp on a worker thread. reflesh_bmp sends a command
 * through the shared ConnectManager, reads the image bytes and hands them to setbmp_mem, which
 * marshals to the UI thread before decoding. The flag bSuccessfulRefreshBMP carries the capture
 * outcome to the worker's completion step and to selectTabBmpPage. The graph handlers share the
 * cursorX/cursorY fields and the xposzoom/yposzoom bounds, which WGraph_Zoom and ResetZoom_Click
 * set and the two sliders offset from.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Threading;
using System.Globalization;
using AxCWUIControlsLib;
using CWUIControlsLib;


namespace EasyScope
{
    public partial class frmMain : Office2007RibbonForm
    {

        /// <summary>
        /// Sets the line colours of plots 2, 3 and 4 from the device type that ConnectManager
        /// reports, as packed unsigned colour values for the graph control. Plot 1 is not touched.
        /// A type outside the five tested ones leaves the colours as they were.
        /// </summary>
        public void ChangeGraphColor() {
            ConnectManager connectmag = ConnectManager.GetConnectManager();
            // SDS1000 and SDS1000L share one set of values.
            if (connectmag.GetSDStype() == ConnectManager.SDSTYPE.SDS1000 || connectmag.GetSDStype() == ConnectManager.SDSTYPE.SDS1000L)
            {
                WGraph.Plots.Item(2).LineColor = 16776960u;
                WGraph.Plots.Item(3).LineColor = 65280u;
                WGraph.Plots.Item(4).LineColor = 255u;
            }
            else if (connectmag.GetSDStype() == ConnectManager.SDSTYPE.SDS1000A) {
                WGraph.Plots.Item(2).LineColor = 13369548u;
                WGraph.Plots.Item(3).LineColor = 65280u;
                WGraph.Plots.Item(4).LineColor = 255u;
            }
            else if (connectmag.GetSDStype() == ConnectManager.SDSTYPE.SDS1000X) {
                WGraph.Plots.Item(2).LineColor = 16711935u;
                WGraph.Plots.Item(3).LineColor = 16776960u;
                WGraph.Plots.Item(4).LineColor = 65280u;
            }
            else if (connectmag.GetSDStype() == ConnectManager.SDSTYPE.SDS2000) {
                WGraph.Plots.Item(2).LineColor = 16711935u;
                WGraph.Plots.Item(3).LineColor = 16776960u;
                WGraph.Plots.Item(4).LineColor = 65280u;
            }
            else if (connectmag.GetSDStype() == ConnectManager.SDSTYPE.SDS2000X) {
                WGraph.Plots.Item(2).LineColor = 16711935u;
                WGraph.Plots.Item(3).LineColor = 16776960u;
                WGraph.Plots.Item(4).LineColor = 65280u;
            }
        }

        /// <summary>
        /// Picks the count of horizontal major divisions by device type: 16 for SDS1000A, 18 for
        /// SDS1000L, and 14 for every other type, including unrecognised ones.
        /// </summary>
        public void ChangeGraphXTick() {
            ConnectManager connectmag = ConnectManager.GetConnectManager();
            if (connectmag.GetSDStype() == ConnectManager.SDSTYPE.SDS1000A)
            {
                WGraph.Axes.Item(1).Ticks.MajorDivisions = 16;   //横向格线数量
            }
            else if (connectmag.GetSDStype() == ConnectManager.SDSTYPE.SDS1000L)
            {
                WGraph.Axes.Item(1).Ticks.MajorDivisions = 18;   //横向格线数量
            }
            else {
                WGraph.Axes.Item(1).Ticks.MajorDivisions = 14;   //横向格线数量
            }
        }

        private void setbmp_mem(byte[] buff)
        {
            // reflesh_bmp calls this from a worker thread. In that case it re-enters itself on the
            // form's UI thread through Invoke, so the bitmap is built and the picture box touched
            // only there. Invoke blocks until that call finishes and rethrows any exception from
            // it to the worker, where reflesh_bmp catches it.
            if (this.pictureBox1.InvokeRequired)
            {
                Lload_Bmp_Callback d = new Lload_Bmp_Callback(setbmp_mem);     //匿名方法
                this.Invoke(d, new object[] { buff });
            }
            else
            {

                // The received bytes are decoded as an image, scaled by bmp_resize, and stored in
                // m_screenCapture. Invalidate then queues a repaint of pictureBox1.
                using (MemoryStream ms = new MemoryStream(buff))
                {
                    m_screenCapture = bmp_resize(new Bitmap(ms));
                    pictureBox1.Invalidate();
                }
            }
        }

        /// <summary>
        /// Returns without any message if a capture is already running (the progress bar is active)
        /// or no device is connected. Unlike bmp_reflesh_Click, no prompt is shown here.
        /// </summary>
        public void reflesh_bmp_thread()
        {
            if (progressBarManager.IsRunning)
            {
                return;
            }

            ConnectManager connectmag = ConnectManager.GetConnectManager();
            bool isconnected = connectmag.isconnected();
            if (!isconnected)
            {
                return;
            }

            // The device read runs off the UI thread so that the capture delay and transfer don't
            // freeze the form. The button Enabled changes below are marshalled back to the UI thread.
            progressBarManager.run();
            // The thread is not marked as background, so it keeps the process alive until the
            // device read returns.
            Thread myNewThread = new Thread(delegate() {
                   reflesh_bmp();
                   progressBarManager.stop();
                   // The flag is read on the same thread right after reflesh_bmp returns, so it
                   // reflects this run. On failure the capture buttons are left in whatever state
                   // they had.
                   if (bSuccessfulRefreshBMP)
                   {
                       this.Invoke((MethodInvoker)delegate {
                       btnCopyCapture.Enabled = true;
                       btnSaveCapture.Enabled = true;
                       btnPrintCapture.Enabled = true;
                       btnPrintPreviewCapture.Enabled = true;
                       });
                   }
               });
            myNewThread.Start();
        }

        /// <summary>
        /// Runs the capture in order: write the command, pause for connection type 0, read the
        /// image into a new buffer, store it in Bmpbuff, then decode it through setbmp_mem. Each
        /// failed step clears bSuccessfulRefreshBMP and returns. When no device is connected it
        /// shows a message and returns without changing the flag.
        /// </summary>
        public void reflesh_bmp()
        {
            ConnectManager connectmag = ConnectManager.GetConnectManager();
            bool isconnected = connectmag.isconnected();
            int connectType = connectmag.GetConnectType();
            if (isconnected)
            {
                string strcmd = "SCDP";
                bool successCmd = connectmag.WriteStrCmd(strcmd);
                if(!successCmd){
                    bSuccessfulRefreshBMP = false;
                    return;
                }

                // Only connection type 0 pauses before reading: 3 × 1000 = 3000 ms is passed to
                // Delay. Other types read right away.
                if (connectType == 0)
                {
                    int m_waitms = 3;
                    connectmag.Delay(m_waitms*1000);
                }
                // A new buffer is made for each capture and passed by ref. Whatever array it
                // refers to after the read becomes Bmpbuff.
                byte[] bmpdota = new byte[2097160];

                successCmd = connectmag.ReadUsbtmcBmpData(ref bmpdota, 2097160);
                if (!successCmd)
                {
                    bSuccessfulRefreshBMP = false;
                    return;
                }

                // Bmpbuff is replaced only after a successful read, so a failed read leaves the
                // previous bytes in place.
                Bmpbuff = bmpdota;
            }
            else
            {
                MessageBox.Show("The device is not connected yet，Please connect it first");
                return;
            }

            // If the bytes don't decode as an image, or the UI-thread call throws, the exception
            // message is shown and the capture counts as failed.
            try
            {
                setbmp_mem(Bmpbuff);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                bSuccessfulRefreshBMP=false;
                return;
            }
            bSuccessfulRefreshBMP=true;
        }

        /// <summary>
        /// A true result from CheckDeviceStatus cancels the click. A capture already in progress is
        /// reported with a prompt before the page is switched.
        /// </summary>
        private void bmp_reflesh_Click(object sender, System.EventArgs e)
        {
            if (CheckDeviceStatus())
            {
                return;
            }
            if (progressBarManager.IsRunning)
            {
                MessageBox.Show("Wait");
                return;
            }
            // The BmpPage tab is selected before the worker starts, so the new image appears on
            // the visible page.
            tabControl1.SelectTab("BmpPage");
            reflesh_bmp_thread();
        }

        /// <summary>
        /// Opens the SCPI command page with focus on textBox1, and sets checkBoxItem5 on and
        /// checkBoxItem6 off.
        /// </summary>
        private void ribbonTabItem2_Click(object sender, System.EventArgs e)
        {
            tabControl1.SelectTab("SCPI_CMD");
            textBox1.Focus();
            checkBoxItem5.Checked = true;
            checkBoxItem6.Checked = false;
        }

        /// <summary>
        /// When connected, enables the two trace buttons, and enables the zoom, cursor and save
        /// controls only once bRefreshTrace is set. When disconnected, disables all of them,
        /// including both sliders. The connected branch leaves the sliders alone, because the zoom
        /// buttons enable them.
        /// </summary>
        private void selectTabWavePage()
        {
            tabControl1.SelectTab("WavePage");
            ConnectManager connectmag = ConnectManager.GetConnectManager();
            bool isconnected = connectmag.isconnected();


            if (isconnected)
            {
                buttonItem22.Enabled = true;
                AutoRefreshTrace.Enabled = true;
                if (bRefreshTrace)
                {
                    buttonItem24.Enabled = true;
                    btnItemSaveFrames.Enabled = true;
                    buttonItem25.Enabled = true;
                    buttonItem34.Enabled = true;
                    buttonItem35.Enabled = true;
                    Horizontal_Zoom.Enabled = true;
                    Vertical_Zoom.Enabled = true;
                    CurscheckBox.Enabled = true;
                    ResetZoom.Enabled = true;
                    ShowAll.Enabled = true;
                    TraceProt.Enabled = true;
                }
            }
            else
            {
                buttonItem22.Enabled = false;
                AutoRefreshTrace.Enabled = false;
                buttonItem24.Enabled = false;
                btnItemSaveFrames.Enabled = false;
                buttonItem25.Enabled = false;
                buttonItem34.Enabled = false;
                buttonItem35.Enabled = false;
                Horizontal_Zoom.Enabled = false;
                HsliderItem.Enabled = false;
                Vertical_Zoom.Enabled = false;
                VsliderItem.Enabled = false;
                CurscheckBox.Enabled = false;
                TraceProt.Enabled = false;
                ResetZoom.Enabled = false;
                ShowAll.Enabled = false;
            }
        }

        private void ribbonTabItem3_Click(object sender, System.EventArgs e)
        {
            selectTabWavePage();
        }

        /// <summary>
        /// comboBoxItem2 is reset to index 1 each time the page is opened.
        /// </summary>
        private void selectTabBmpPage()
        {
            tabControl1.SelectTab("BmpPage");
            comboBoxItem2.SelectedIndex = 1;
            ConnectManager connectmag = ConnectManager.GetConnectManager();
            bool isconnected = connectmag.isconnected();

            // The capture, refresh and mode controls follow the connection state. The copy, save
            // and print buttons depend on whether a capture has succeeded.
            if (isconnected)
            {
                bmp_reflesh.Enabled = true;
                checkBoxItem3.Enabled = true;
                if (bSuccessfulRefreshBMP)
                {
                    btnCopyCapture.Enabled = true;
                    btnSaveCapture.Enabled = true;
                    btnPrintCapture.Enabled = true;
                    btnPrintPreviewCapture.Enabled = true;
                }

                comboBoxItem2.Enabled = true;
            }
            else
            {
                bmp_reflesh.Enabled = false;
                checkBoxItem3.Enabled = false;
                if (!bSuccessfulRefreshBMP)
                {
                    btnCopyCapture.Enabled = false;
                    btnSaveCapture.Enabled = false;
                    btnPrintCapture.Enabled = false;
                    btnPrintPreviewCapture.Enabled = false;
                }
                comboBoxItem2.Enabled = false;
            }
            // Runs in both branches. Copy, save and print are disabled whenever no capture has
            // succeeded. If a device is disconnected after a good capture, those buttons stay
            // enabled, so the held image can still be used.
            if (!bSuccessfulRefreshBMP)
            {
                btnCopyCapture.Enabled = false;
                btnSaveCapture.Enabled = false;
                btnPrintCapture.Enabled = false;
                btnPrintPreviewCapture.Enabled = false;
            }
        }

        private void ribbonTabItem4_Click(object sender, System.EventArgs e)
        {
            selectTabBmpPage();
        }

        /// <summary>
        /// On the Setups page, buttonItem36 and buttonItem37 are enabled only while a device is
        /// connected.
        /// </summary>
        private void ribbonTabItem6_Click(object sender, System.EventArgs e)
        {
            tabControl1.SelectTab("Setups");

            ConnectManager connectmag = ConnectManager.GetConnectManager();
            bool isconnected = connectmag.isconnected();
            if (isconnected)
            {
                buttonItem36.Enabled = true;
                buttonItem37.Enabled = true;
            }
            else
            {
                buttonItem36.Enabled = false;
                buttonItem37.Enabled = false;
            }

        }


        /// <summary>
        /// When checked, shows the cursor panel, places both cursors for the channel chosen in
        /// paramCHselect, fills the readouts and refreshes the measurement table. When unchecked,
        /// hides the panel and cursors and returns tracking to plot-area events.
        /// </summary>
        private void CurscheckBox_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (CheckDeviceStatus())
            {
                return;
            }
            if (CurscheckBox.Checked)
            {
                bar3.AutoHide = false;
                Resetcurpos.Enabled = true;
                CWave swave = null;
                // The combo index is 0-based, while bchRefresh and the channel fields use channel
                // numbers 1 to 4. A channel that has not been refreshed stops here after the panel
                // is shown.
                int chindex = paramCHselect.SelectedIndex + 1;
                if (!bchRefresh[chindex]) {
                    return;
                }
                if (chindex == 1)
                {
                    swave = CH1wave;
                }
                else if (chindex == 2)
                {
                    swave = CH2wave;
                }
                else if (chindex == 3)
                {
                    swave = CH3wave;
                }
                else if (chindex == 4)
                {
                    swave = CH4wave;
                }
                // Cursors and readouts are placed only when the channel's AMPL measurement is
                // present.
                if (swave.measureDict["AMPL"] != null)
                {
                    WGraph.Cursors.Item(1).Visible = true;
                    WGraph.Cursors.Item(2).Visible = true;
                    // The axis limits are converted to whole numbers before the arithmetic.
                    // ResetZoom_Click plots the samples at start 0, step 1, so x positions match
                    // indexes into the wave data.
                    int fp = System.Convert.ToInt32(WGraph.Axes.Item(1).Maximum);
                    int tp = System.Convert.ToInt32(WGraph.Axes.Item(1).Minimum);
                    float va = System.Convert.ToSingle(WGraph.Axes.Item(2).Maximum);
                    float vap = System.Convert.ToSingle(WGraph.Axes.Item(2).Minimum);
                    // The cursors go at one third and two thirds of the visible x range, using
                    // integer division. For example, with the axis from 0 to 1400: (1400 − 0) / 3
                    // = 466, so cursor 1 sits at 466 and cursor 2 at 1400 − 466 = 934.
                    WGraph.Cursors.Item(1).XPosition = (fp - tp) / 3 + tp;
                    WGraph.Cursors.Item(2).XPosition = fp - (fp - tp) / 3;
                    // Both cursors start at the vertical midpoint. An axis from −4 to 4 gives (4 +
                    // −4) / 2 = 0.
                    WGraph.Cursors.Item(1).YPosition = (va + vap) / 2;
                    WGraph.Cursors.Item(2).YPosition = (va + vap) / 2;
                    cursorX1 = (fp - tp) / 3 + tp;
                    cursorX2 = fp - (fp - tp) / 3;
                    // cursorY1 and cursorY2 hold the waveform values at the two x positions.
                    // cursorY3 and cursorY4 hold the cursors' own vertical positions.
                    cursorY1 = swave.getWavedata(cursorX1);
                    cursorY2 = swave.getWavedata(cursorX2);
                    textBoxX5.Text = Util.DataToSIStr(swave.getPosTime(cursorX1)) + "s";
                    textBoxX6.Text = Util.DataToSIStr(swave.getWavedata(cursorX1)) + "V";
                    textBoxX7.Text = Util.DataToSIStr(swave.getPosTime(cursorX2)) + "s";
                    textBoxX8.Text = Util.DataToSIStr(swave.getWavedata(cursorX2)) + "V";
                    textBoxX9.Text = Util.DataToSIStr(swave.getPosTime(cursorX2) - swave.getPosTime(cursorX1)) + "s";
                    textBoxX10.Text = Util.DataToSIStr(swave.getWavedata(cursorX2) - swave.getWavedata(cursorX1)) + "V";

                    // Both vertical readouts start at the midpoint, so their difference in
                    // textBoxX11 starts at zero.
                    textBoxX13.Text = Util.DataToSIStr((va + vap) / 2) + "V";
                    textBoxX12.Text = Util.DataToSIStr((va + vap) / 2) + "V";
                    textBoxX11.Text = "0.0v";
                    cursorY3 = (va + vap) / 2;
                    cursorY4 = (va + vap) / 2;
                    int indexch = paramCHselect.SelectedIndex;
                    Updata_measur(indexch + 1);
                    // While cursors are shown, the graph tracks all events. WGraph_CursorChange_1
                    // relies on this to keep the readouts live.
                    WGraph.TrackMode = CWGraphTrackModes.cwGTrackAllEvents;
                }

            }
            else
            {
                bar3.AutoHide = true;
                Resetcurpos.Enabled = false;
                WGraph.Cursors.Item(1).Visible = false;
                WGraph.Cursors.Item(2).Visible = false;
                WGraph.TrackMode = CWGraphTrackModes.cwGTrackPlotAreaEvents;
            }
        }

        /// <summary>
        /// Uses the same placement as checking the cursor box, but skips the AMPL check and the
        /// measurement refresh. Unlike that handler, it does nothing unless the channel number maps
        /// to a wave.
        /// </summary>
        private void Resetcurpos_Click(object sender, System.EventArgs e)
        {


            if (CheckDeviceStatus())
            {
                return;
            }

            CWave swave = null;
            int chindex = paramCHselect.SelectedIndex + 1;
            if (!bchRefresh[chindex])
            {
                return;
            }
            if (chindex == 1)
            {
                swave = CH1wave;
            }
            else if (chindex == 2)
            {
                swave = CH2wave;
            }
            else if (chindex == 3)
            {
                swave = CH3wave;
            }
            else if (chindex == 4)
            {
                swave = CH4wave;
            }

            if (swave != null)
            {

                WGraph.Cursors.Item(1).Visible = true;
                WGraph.Cursors.Item(2).Visible = true;

                int fp = System.Convert.ToInt32(WGraph.Axes.Item(1).Maximum);
                int tp = System.Convert.ToInt32(WGraph.Axes.Item(1).Minimum);
                float va = System.Convert.ToSingle(WGraph.Axes.Item(2).Maximum);
                float vap = System.Convert.ToSingle(WGraph.Axes.Item(2).Minimum);


                WGraph.Cursors.Item(1).XPosition = (fp - tp) / 3 + tp;
                WGraph.Cursors.Item(2).XPosition = fp - (fp - tp) / 3;
                WGraph.Cursors.Item(1).YPosition = (va + vap) / 2;
                WGraph.Cursors.Item(2).YPosition = (va + vap) / 2;

                cursorX1 = (fp - tp) / 3 + tp;
                cursorX2 = fp - (fp - tp) / 3;
                cursorY1 = swave.getWavedata(cursorX1);
                cursorY2 = swave.getWavedata(cursorX2);

                textBoxX5.Text = Util.DataToSIStr(swave.getPosTime(cursorX1)) + "s";
                textBoxX6.Text = Util.DataToSIStr(swave.getWavedata(cursorX1)) + "V";
                textBoxX7.Text = Util.DataToSIStr(swave.getPosTime(cursorX2)) + "s";
                textBoxX8.Text = Util.DataToSIStr(swave.getWavedata(cursorX2)) + "V";
                textBoxX9.Text = Util.DataToSIStr(swave.getPosTime(cursorX2) - swave.getPosTime(cursorX1)) + "s";
                textBoxX10.Text = Util.DataToSIStr(swave.getWavedata(cursorX2) - swave.getWavedata(cursorX1)) + "V";

                textBoxX13.Text = Util.DataToSIStr((va + vap) / 2) + "V";
                textBoxX12.Text = Util.DataToSIStr((va + vap) / 2) + "V";
                textBoxX11.Text = "0.0V";
                cursorY3 = (va + vap) / 2;
                cursorY4 = (va + vap) / 2;

                WGraph.TrackMode = CWGraphTrackModes.cwGTrackAllEvents;
            }

        }



        //用于调节游标位置或者按住鼠标移动游标位置时实时更新数值
        private void WGraph_CursorChange_1(object sender, _DCWGraphEvents_CursorChangeEvent e)
        {
            // The cursor index is compared through its string form. Only cursors "1" and "2" are
            // handled, and any other index is ignored.
            string str = e.cursorIndex.ToString();

            CWave swave = null;

            // The readouts follow the channel chosen in paramCHselect, while the zoom and slider
            // handlers use selectCHindex.
            int chindex = paramCHselect.SelectedIndex + 1;
            if (!bchRefresh[chindex])
            {
                return;
            }
            if (chindex == 1)
            {
                swave = CH1wave;
            }
            else if (chindex == 2)
            {
                swave = CH2wave;
            }
            else if (chindex == 3)
            {
                swave = CH3wave;
            }
            else if (chindex == 4)
            {
                swave = CH4wave;
            }

            if (swave != null)
            {
                if (str == "1")
                {
                    object x = WGraph.Cursors.Item(1).XPosition;
                    string px = x.ToString();
                    // The COM position arrives as an object, so it goes through its string form.
                    // It is parsed with the current culture, which is the culture ToString() used
                    // to format it.
                    float fx = float.Parse(px, NumberFormatInfo.CurrentInfo);
                    int nx = 0;
                    // Adding 0.5 before the int cast rounds half up for non-negative positions.
                    // For example, 466.4 becomes 466 and 466.5 becomes 467. A negative position
                    // truncates toward zero, so −0.7 becomes 0.
                    nx = (int)(fx + 0.5f);

                    cursorX1 = nx;
                    textBoxX5.Text = Util.DataToSIStr(swave.getPosTime(nx)) + "s";
                    textBoxX6.Text = Util.DataToSIStr(swave.getWavedata(nx)) + "V";

                    // The differences use cursorX2 as stored, so moving cursor 1 compares against
                    // cursor 2's last known position.
                    textBoxX9.Text = Util.DataToSIStr(swave.getPosTime(cursorX2) - swave.getPosTime(cursorX1)) + "s";
                    textBoxX10.Text = Util.DataToSIStr(swave.getWavedata(cursorX2) - swave.getWavedata(cursorX1)) + "V";

                    object y = WGraph.Cursors.Item(1).YPosition;
                    string py = y.ToString();
                    float fy = float.Parse(py, NumberFormatInfo.CurrentInfo);

                    cursorY3 = fy;
                    textBoxX13.Text = Util.DataToSIStr(fy) + "V";
                    // The vertical difference is always cursor 2 minus cursor 1. For example,
                    // cursorY4 1.2 and cursorY3 0.4 give 0.8 V.
                    textBoxX11.Text = Util.DataToSIStr(cursorY4 - cursorY3) + "V";
                }
                else if (str == "2")
                {
                    object x = WGraph.Cursors.Item(2).XPosition;
                    string px = x.ToString();
                    float fx = float.Parse(px, NumberFormatInfo.CurrentInfo);
                    int nx = 0;
                    nx = (int)(fx + 0.5f);
                    cursorX2 = nx;
                    // Dragging cursor 2 writes its point readout into textBoxX7/X8.
                    textBoxX7.Text = Util.DataToSIStr(swave.getPosTime(nx)) + "s";
                    textBoxX8.Text = Util.DataToSIStr(swave.getWavedata(nx)) + "V";

                    textBoxX9.Text = Util.DataToSIStr(swave.getPosTime(cursorX2) - swave.getPosTime(cursorX1)) + "s";
                    textBoxX10.Text = Util.DataToSIStr(swave.getWavedata(cursorX2) - swave.getWavedata(cursorX1)) + "V";


                    // The locals x, px and fx are reused to read cursor 2's vertical position.
                    x = WGraph.Cursors.Item(2).YPosition;
                    px = x.ToString();
                    fx = float.Parse(px, NumberFormatInfo.CurrentInfo);

                    cursorY4 = fx;
                    textBoxX12.Text = Util.DataToSIStr(fx) + "V";
                    textBoxX11.Text = Util.DataToSIStr(cursorY4 - cursorY3) + "V";
                }

            }
        }

        /// <summary>
        /// Records the visible axis ranges after the user zooms. The x bounds are rounded with the
        /// same +0.5 cast, and the y bounds are kept as floats. The slider handlers offset the axes
        /// from these stored bounds, so slider moves don't pile up, and a slider value of 0 returns
        /// to this view.
        /// </summary>
        private void WGraph_Zoom(object sender, System.EventArgs e)
        {
            object ox1 = WGraph.Axes.Item(1).Minimum;
            string sx1 = ox1.ToString();
            float fx1 = float.Parse(sx1, NumberFormatInfo.CurrentInfo);
            int nx1 = 0;
            nx1 = (int)(fx1 + 0.5f);
            xposzoommin = nx1;

            object ox2 = WGraph.Axes.Item(1).Maximum;
            string sx2 = ox2.ToString();
            float fx2 = float.Parse(sx2, NumberFormatInfo.CurrentInfo);
            int nx2 = 0;
            nx2 = (int)(fx2 + 0.5f);
            xposzoommax = nx2;

            object oy1 = WGraph.Axes.Item(2).Minimum;
            string sy1 = oy1.ToString();
            float fy1 = float.Parse(sy1, NumberFormatInfo.CurrentInfo);

            yposzoommin = fy1;

            object oy2 = WGraph.Axes.Item(2).Maximum;
            string sy2 = oy2.ToString();
            float fy2 = float.Parse(sy2, NumberFormatInfo.CurrentInfo);

            yposzoommax = fy2;
        }

        //更新测量参数
        private void Updata_measur(int chIndex)
        {
            // Copies 21 measurement strings from the channel's measureDict into textBoxX14 through
            // textBoxX34 in a fixed order. A channel number outside 1 to 4 leaves every box
            // unchanged.
            CWave swave = null;

            if (chIndex == 1)
            {
                swave = CH1wave;
            }
            else if (chIndex == 2)
            {
                swave = CH2wave;
            }
            else if (chIndex == 3)
            {
                swave = CH3wave;
            }
            else if (chIndex == 4)
            {
                swave = CH4wave;
            }
            if (swave != null) {

                textBoxX14.Text = swave.measureDict["AMPL"];
                textBoxX15.Text = swave.measureDict["MAX"];
                textBoxX16.Text = swave.measureDict["MIN"];
                textBoxX17.Text = swave.measureDict["MEAN"];
                textBoxX18.Text = swave.measureDict["CMEAN"];
                textBoxX19.Text = swave.measureDict["BASE"];
                textBoxX20.Text = swave.measureDict["TOP"];
                textBoxX21.Text = swave.measureDict["RPRE"];
                textBoxX22.Text = swave.measureDict["OVSP"];
                textBoxX23.Text = swave.measureDict["FPRE"];

                textBoxX24.Text = swave.measureDict["OVSN"];
                textBoxX25.Text = swave.measureDict["CRMS"];
                textBoxX26.Text = swave.measureDict["RMS"];
                textBoxX27.Text = swave.measureDict["PKPK"];
                textBoxX28.Text = swave.measureDict["WID"];

                textBoxX29.Text = swave.measureDict["NDUTY"];
                textBoxX30.Text = swave.measureDict["DUTY"];
                textBoxX31.Text = swave.measureDict["FALL"];
                textBoxX32.Text = swave.measureDict["RISE"];
                textBoxX33.Text = swave.measureDict["PER"];
                textBoxX34.Text = swave.measureDict["FREQ"];

            }
            
        }

        private void WGraph_CursorMouseMove(object sender, _DCWGraphEvents_CursorMouseMoveEvent e)
        {
            // Any mouse movement over a cursor switches tracking back to all events, leaving a pan
            // mode set by the zoom buttons.
            WGraph.TrackMode = CWGraphTrackModes.cwGTrackAllEvents;
        }


        //横向滑动
        private void Horizontal_Zoom_Click(object sender, System.EventArgs e)
        {

            // Resets the slider to 0 before enabling it, so panning starts from the bounds
            // WGraph_Zoom or ResetZoom_Click last stored. The graph is switched to dragging the
            // plot area along x.
            if (CheckDeviceStatus())
            {
                return;
            }
            HsliderItem.Value = 0;
            WGraph.TrackMode = CWGraphTrackModes.cwGTrackPanPlotAreaX;
            HsliderItem.Enabled = true;
        }
        //纵向滑动
        private void Vertical_Zoom_Click(object sender, System.EventArgs e)
        {
            if (CheckDeviceStatus())
            {
                return;
            }
            // Same as the horizontal case, but for the y axis and VsliderItem.
            VsliderItem.Value = 0;
            WGraph.TrackMode = CWGraphTrackModes.cwGTrackPanPlotAreaY;
            VsliderItem.Enabled = true;

        }
        //纵向与横向重置
        private void ResetZoom_Click(object sender, System.EventArgs e)
        {
            // Restores the full view for selectCHindex. The y axis becomes ±maxamp shifted down by
            // yoffset; maxamp 4 and yoffset 1 give −5 to 3. The x axis spans the wave's screenFP
            // to screenLP.
            if (CheckDeviceStatus())
            {
                return;
            }
            CWave swave = null;
            if (selectCHindex == 1)
            {
                swave = CH1wave;
            }
            else if (selectCHindex == 2)
            {
                swave = CH2wave;
            }
            else if (selectCHindex == 3)
            {
                swave = CH3wave;
            }
            else if (selectCHindex == 4)
            {
                swave = CH4wave;
            }

            if (swave != null)
            {
                WGraph.Axes.Item(2).SetMinMax(-maxamp - yoffset, maxamp - yoffset);

                WGraph.Axes.Item(1).Minimum = swave.screenFP;
                WGraph.Axes.Item(1).Maximum = swave.screenLP;

                // The channel is replotted at start 0, step 1, so each x unit is one sample index.
                WGraph.Plots.Item(selectCHindex).PlotY(swave.wavedata, 0, 1);

                // The zoom bounds are reset to the restored view, so both sliders pan from it
                // again. Both sliders are disabled until their zoom button is pressed.
                xposzoommin = swave.screenFP;
                xposzoommax = swave.screenLP;
                yposzoommin = System.Convert.ToSingle(WGraph.Axes.Item(2).Minimum);
                yposzoommax = System.Convert.ToSingle(WGraph.Axes.Item(2).Maximum);

                VsliderItem.Enabled = false;
                HsliderItem.Enabled = false;
                // With cursors shown, tracking returns to all events, otherwise to cursor
                // dragging.
                if (CurscheckBox.Checked)
                {
                    WGraph.TrackMode = CWGraphTrackModes.cwGTrackAllEvents;
                }
                else
                {
                    WGraph.TrackMode = CWGraphTrackModes.cwGTrackDragCursor;
                }
            }


        }

        /// <summary>
        /// The slider's integer value goes through its string form and is parsed back with the
        /// invariant culture, so fne equals the value.
        /// </summary>
        private void HsliderItem_ValueChanging(object sender, CancelIntValueEventArgs e)
        {
            string se = e.NewValue.ToString();
            float fne = float.Parse(se, NumberFormatInfo.InvariantInfo);


            CWave swave = null;
            if (selectCHindex == 1)
            {
                swave = CH1wave;
            }
            else if (selectCHindex == 2)
            {
                swave = CH2wave;
            }
            else if (selectCHindex == 3)
            {
                swave = CH3wave;
            }
            else if (selectCHindex == 4)
            {
                swave = CH4wave;
            }
            if (swave != null)
            {
                int ndistance = 0;
                // The shift per slider step is the stored width divided by 100 with integer
                // division, and any width under 100 counts as 100. For example, bounds 200 to 1600
                // give 1400 / 100 = 14, and a value of 25 gives 350, so the axis shows 550 to
                // 1950. A width of 150 gives 1 per step.
                int ndsignal = xposzoommax - xposzoommin;
                if (xposzoommax - xposzoommin < 100)
                {
                    ndsignal = 100;
                }
                ndistance = (int)(ndsignal / 100 * fne);
                // Both limits move by the same amount, so the zoomed width is kept.
                WGraph.Axes.Item(1).Minimum = xposzoommin + ndistance;
                WGraph.Axes.Item(1).Maximum = xposzoommax + ndistance;
            }

        }


        private void VsliderItem_ValueChanging(object sender, CancelIntValueEventArgs e)
        {
            string se = e.NewValue.ToString();
            float fne = float.Parse(se, NumberFormatInfo.InvariantInfo);

            float fnedistance = 0;
            // The shift is 1.5 × maxamp / 100 per slider step. For example, maxamp 4 and a value
            // of 10 give 0.06 × 10 = 0.6, and both stored y bounds move up by 0.6, keeping the
            // span.
            fnedistance = maxamp * 1.5f / 100 * fne;

            WGraph.Axes.Item(2).Maximum = yposzoommax + fnedistance;
            WGraph.Axes.Item(2).Minimum = yposzoommin + fnedistance;
        }

    }
}
