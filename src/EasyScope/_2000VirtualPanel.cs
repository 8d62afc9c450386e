/*
 * Mirrors an instrument's front panel in a fixed-size window and shows its screen. Each button
 * click or knob event sends a "$$SY_FP" command through the shared ConnectManager instance, then
 * runs RefreshScreenBmp. That method sends "SCDP", reads the reply into Bmpbuff, writes the buffer
 * to temp.bmp in the startup folder, and draws that file at 600x450 on the form. The temp file is
 * the state the methods share: GetScreenBmp writes it, ShowScreenBmp and the Paint handler read
 * it, and FormClosed deletes it. When the form is first shown, the "CHS?" reply decides whether
 * the channel 3 and 4 controls stay visible.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;


namespace EasyScope
{
	/// <summary>
	/// Summary description for _2000VirtualPanel.
	/// </summary>
	public class _2000VirtualPanel : System.Windows.Forms.Form
	{
	
		/// <summary>
		/// Receives the raw screen bytes. It is allocated once in the constructor at 2097160 bytes
		/// and reused on every refresh; that size matches the read length passed in GetScreenBmp.
		/// </summary>
		private byte[] Bmpbuff;
		/// <summary>
		/// Full path of the temporary bitmap file. GetScreenBmp writes it, ShowScreenBmp reads it
		/// and FormClosed deletes it.
		/// </summary>
		private string m_strBmpPath;

		private System.ComponentModel.IContainer components;
        /// <summary>
        /// The AxRotateButton fields are knob controls with Push, RotateRever and RotateVeer
        /// events; the ButtonX fields raise Click. InitializeComponent wires all of them to the
        /// handlers below.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelHorizontal;
        private AxROTATEBUTTONLib.AxRotateButton btnDivZoom;
        private DevComponents.DotNetBar.ButtonX btnHoriz;
        private DevComponents.DotNetBar.ButtonX btnZoom;
        private AxROTATEBUTTONLib.AxRotateButton btnHorizPos;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelRunControl;
        private DevComponents.DotNetBar.ButtonX btnWaveGen;
        private DevComponents.DotNetBar.ButtonX btnRunStop;
        private DevComponents.DotNetBar.ButtonX btnDefault;
        private DevComponents.DotNetBar.ButtonX btnAutoSetup;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelIntensity;
        private AxROTATEBUTTONLib.AxRotateButton btnIntensity;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTrigger;
        private DevComponents.DotNetBar.ButtonX btnSingle;
        private DevComponents.DotNetBar.ButtonX btnSetup;
        private DevComponents.DotNetBar.ButtonX btnNormal;
        private DevComponents.DotNetBar.ButtonX btnAuto;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelMenu;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnMeasure;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCursor;
        private DevComponents.DotNetBar.ButtonX btnAcquire;
        private DevComponents.DotNetBar.ButtonX btnUtility;
        private DevComponents.DotNetBar.ButtonX btnDisplay;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelVertical;
        private AxROTATEBUTTONLib.AxRotateButton btnMathDiv;
        private AxROTATEBUTTONLib.AxRotateButton btnMathPos;
        private DevComponents.DotNetBar.ButtonX btnDecode;
        private DevComponents.DotNetBar.ButtonX btnDigital;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnMath;
        private DevComponents.DotNetBar.ButtonX btnRef;
        private AxROTATEBUTTONLib.AxRotateButton btnTrigLevel;
        private System.Windows.Forms.Label labelScreen;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelVertical2;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private AxROTATEBUTTONLib.AxRotateButton btnCH4Variable;
        private DevComponents.DotNetBar.ButtonX btnCH4;
        private AxROTATEBUTTONLib.AxRotateButton btnCH3Variable;
        private DevComponents.DotNetBar.ButtonX btnCH3;
        private AxROTATEBUTTONLib.AxRotateButton btnCH2Variable;
        private AxROTATEBUTTONLib.AxRotateButton btnCH4Position;
        private DevComponents.DotNetBar.ButtonX btnCH2;
        private AxROTATEBUTTONLib.AxRotateButton btnCH3Position;
        private AxROTATEBUTTONLib.AxRotateButton btnCH1Variable;
        private AxROTATEBUTTONLib.AxRotateButton btnCH2Position;
        private DevComponents.DotNetBar.ButtonX btnCH1;
        private AxROTATEBUTTONLib.AxRotateButton btnCH1Position;
        private DevComponents.DotNetBar.ButtonX buttonXF1;
        private DevComponents.DotNetBar.ButtonX buttonXF2;
        private DevComponents.DotNetBar.ButtonX buttonXF3;
        private DevComponents.DotNetBar.ButtonX buttonXF4;
        private DevComponents.DotNetBar.ButtonX buttonXF5;
        private DevComponents.DotNetBar.ButtonX buttonXF6;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label7;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label11;
        private Label label12;
        private Label label13;


		/// <summary>
		/// strDevName is used only for the window title.
		/// </summary>
		public _2000VirtualPanel(string strDevName)
		{
			
			// Runs first so every control field exists before anything below refers to it.
			InitializeComponent();

			// Add any constructor code after InitializeComponent call
			Bmpbuff = new Byte[2097160];
			string strPath;
		    strPath = System.Windows.Forms.Application.StartupPath;
			// Plain concatenation, so the file sits directly in the application's startup folder;
			// every instance of this form uses the same name.
			m_strBmpPath =  strPath + @"\temp.bmp";
			this.Text = "Virtual Panel for "+strDevName;
		}

		/*===============send scpi command to device==================*/
		private void SendSCPIcmd(string cmdstr){
			// Sends cmdstr only when a connection exists. Otherwise it shows a message and drops
			// the command. Callers still go on to RefreshScreenBmp, whose own connection check
			// shows a second message.
			ConnectManager ConMgr = ConnectManager.GetConnectManager();

			if (ConMgr.isconnected())
			{
				ConMgr.WriteStrCmd(cmdstr);
			}
			else
			{
				MessageBox.Show("The device is not connected yet,Please connect it first");
				return;
			}
		}


		/*===================get screen buffer ======================*/
		private bool GetScreenBmp(){
		 	// Returns false before touching the file when there is no connection. Callers ignore
		 	// the result, so ShowScreenBmp may then draw an older temp.bmp left from an earlier
		 	// refresh.
		 	ConnectManager ConnMgr = ConnectManager.GetConnectManager();

			bool bIsConnected;
			bIsConnected = ConnMgr.isconnected();
			// The connection type matters only for the delay below.
			int connectType = ConnMgr.GetConnectType();

			if (!bIsConnected)
			{
				MessageBox.Show("The device is not connected yet，Please connect it first!");
				return false;
			}

			string strCmd;
			
			strCmd = "SCDP";

			ConnMgr.WriteStrCmd(strCmd);
			
			// For connection type 0 the code waits 3000 ms after sending "SCDP" before reading.
			// Other types read at once.
			if (connectType==0)
			{
				ConnMgr.Delay(3000);
			}

			// Bmpbuff is passed by ref together with its full length of 2097160 bytes.
			ConnMgr.ReadUsbtmcBmpData(ref Bmpbuff, 2097160);
			
			// Deleting the old file first means the new file holds only this write.
			if (File.Exists(m_strBmpPath))
			{
				File.Delete(m_strBmpPath);
			}

			FileStream fs = new FileStream(m_strBmpPath, FileMode.OpenOrCreate);
   
			IntPtr osHandle = fs.Handle;

			// Writes the whole buffer. The file is therefore always Bmpbuff.Length bytes long,
			// whatever the read produced.
			fs.Write(Bmpbuff, 0, Bmpbuff.Length);
			fs.Close();

			return true;
		}


		/*===========show screen buffer =============================*/
		private void ShowScreenBmp(){
	 
			// When there is no file, nothing is drawn and the area keeps whatever was painted
			// before.
			if (File.Exists(m_strBmpPath))
			{
				// A Bitmap built from a path keeps the file locked until it is disposed. The
				// Dispose call below releases the lock, so the next GetScreenBmp or FormClosed can
				// delete the file.
				Image image = new Bitmap(m_strBmpPath);
                // Draws straight onto the form outside a Paint event. A later repaint wipes this
                // drawing, which is why the Paint handler calls this method again.
                Graphics g = this.CreateGraphics();
                Rectangle DestRect;
                Point p;
	            p=labelScreen.Location;

				// labelScreen is hidden and serves only as an anchor for the image. With its
				// location (4,22) the image fills x 4 to 604 and y 22 to 472, so it ends left of
				// the panels at x 616 and above the F buttons at y 495. The source is scaled to
				// fit whatever its own size.
				DestRect = new Rectangle(p.X, labelScreen.Location.Y, 600, 450);
				g.DrawImage(image,DestRect);
				g.Dispose();
				image.Dispose();
			}
		}

		/*=============read screen buffer and show  ================*/
		private void RefreshScreenBmp(){
			// Drawing runs even when the fetch returned false, so the previous file, if any, is
			// shown again.
			GetScreenBmp();
			ShowScreenBmp();
		}


		/// <summary>
		/// "2" hides the channel 3 column (knobs, CH3 button, label5, label9, labelX11) and the
		/// channel 4 column (label6, label10, labelX10 and its controls). "4" shows them again. Any
		/// other value, such as the "" that GetCHs returns on a failed read, leaves the current
		/// visibility unchanged; the designer starts them visible.
		/// </summary>
		private void SetBtnState(string strCHS) {
			if (strCHS == "2") {
				this.btnCH3Variable.Visible = false;
				this.btnCH3.Visible = false;
				this.btnCH3Position.Visible = false;
				this.btnCH4Variable.Visible = false;
				this.btnCH4.Visible = false;
				this.btnCH4Position.Visible = false;
				this.label5.Visible = false;
				this.label9.Visible = false;
				this.labelX11.Visible = false;
				this.label6.Visible = false;
				this.label10.Visible = false;
				this.labelX10.Visible = false;
            } else if (strCHS == "4") {
				this.btnCH3Variable.Visible = true;
				this.btnCH3.Visible = true;
				this.btnCH3Position.Visible = true;
				this.btnCH4Variable.Visible = true;
				this.btnCH4.Visible = true;
				this.btnCH4Position.Visible = true;
				this.label5.Visible = true;
				this.label9.Visible = true;
				this.labelX11.Visible = true;
				this.label6.Visible = true;
				this.label10.Visible = true;
				this.labelX10.Visible = true;
            }
		}

		/// <summary>
		/// Redraws the screen image from the temp file on every repaint, restoring what
		/// CreateGraphics drew.
		/// </summary>
		private void _2000VirtualPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			ShowScreenBmp();
		}

		/// <summary>
		/// Removes the temp file when the window closes. The Bitmap is disposed after each draw, so
		/// no handle from ShowScreenBmp keeps the file open.
		/// </summary>
		private void _2000VirtualPanel_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (File.Exists(m_strBmpPath))
			{
				File.Delete(m_strBmpPath);
			}
		}

		/// <summary>
		/// Asks the device how many channels it has. Without a connection it shows a message but
		/// still goes on to the sleep and the read below.
		/// </summary>
		private string GetCHs() {
			ConnectManager ConMgr = ConnectManager.GetConnectManager();

			if (ConMgr.isconnected())
			{
				ConMgr.WriteStrCmd("CHS?");
			}
			else
			{
				MessageBox.Show("The device is not connected yet，Please connect it first");
			}

			// Waits 100 ms so the reply has time to arrive before reading.
			System.Threading.Thread.Sleep(100);

			string sSrc = "";
			int iLength = ConMgr.ReadStrFromDevice(out sSrc);

			// A length of -1 from ReadStrFromDevice means the read failed; the empty result leaves
			// SetBtnState with nothing to change.
			if (iLength == -1) {
				return "";
			}

			// Checks only whether the reply contains the character 2. A reply "2" yields "2", a
			// reply "4" yields "4", and any reply that contains 2 anywhere also yields "2".
			if (sSrc.Contains("2")) {
				return "2";
			} else {
				return "4";
			}
		}

		/// <summary>
		/// Sets the channel layout first, then fetches the screen into the file. Nothing is drawn
		/// here; the image appears when the Paint handler next runs.
		/// </summary>
		private void _2000VirtualPanel_Shown(object sender, System.EventArgs e)
		{
			string strCHS = GetCHs();
			SetBtnState(strCHS);
			GetScreenBmp();
		}

		private void btnHoriz_Click(object sender, System.EventArgs e)
		{
			// Each plain button handler follows this pattern: it sends "$$SY_FP n,1" with its own
			// n, then fetches and redraws the screen.
			SendSCPIcmd("$$SY_FP 8,1");
			RefreshScreenBmp();
		}

		private void btnZoom_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 9,1");
			RefreshScreenBmp();
		}

		private void btnAutoScale_Click(object sender, System.EventArgs e)
		{
			// Wired to btnAutoSetup's Click in InitializeComponent, despite the handler's name.
			SendSCPIcmd("$$SY_FP 11,1");
			RefreshScreenBmp();
		}

		private void btnRunStop_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 12,1");
			RefreshScreenBmp();
		}

		private void btnDefault_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 13,1");
			RefreshScreenBmp();
		}

		private void btnWaveGen_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 14,1");
			RefreshScreenBmp();
		}

		private void btnAuto_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 17,1");
			RefreshScreenBmp();
		}

		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 18,1");
			RefreshScreenBmp();
		}

		private void btnNormal_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 19,1");
			RefreshScreenBmp();
		}

		private void btnSingle_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 20,1");
			RefreshScreenBmp();
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 21,1");
			RefreshScreenBmp();
		}

		private void btnCursor_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 22,1");
			RefreshScreenBmp();
		}

		private void btnDisplay_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 23,1");
			RefreshScreenBmp();
		}

		private void btnUtility_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 24,1");
			RefreshScreenBmp();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 25,1");
			RefreshScreenBmp();
		}

		private void btnMeasure_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 26,1");
			RefreshScreenBmp();
		}

		private void btnAcquire_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 27,1");
			RefreshScreenBmp();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 28,1");
			RefreshScreenBmp();
		}

		private void btnDecode_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 29,1");
			RefreshScreenBmp();
		}

		private void btnDigital_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 30,1");
			RefreshScreenBmp();
		}

		private void btnMath_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 31,1");
			RefreshScreenBmp();
		}

		private void btnRef_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 32,1");
			RefreshScreenBmp();
		}

		private void btnCH1_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 39,1");
			RefreshScreenBmp();
		}

		private void btnCH2_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 40,1");
			RefreshScreenBmp();
		}

		private void btnCH3_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 41,1");
			RefreshScreenBmp();
		}

		private void btnCH4_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 42,1");
			RefreshScreenBmp();
		}

		private void btnDivZoom_Push(object sender, System.EventArgs e)
		{
			// Each knob has three handlers sharing one n: Push sends "n,0", RotateRever sends
			// "n,-1" and RotateVeer sends "n,1". Each handler then refreshes the screen.
			SendSCPIcmd("$$SY_FP 7,0");
			RefreshScreenBmp();		
		}

		private void btnDivZoom_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 7,-1");
			RefreshScreenBmp();		
		}

		private void btnDivZoom_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 7,1");
			RefreshScreenBmp();		
		}

		private void btnHorizPos_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 10,0");
			RefreshScreenBmp();		
		}

		private void btnHorizPos_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 10,-1");
			RefreshScreenBmp();		
		}

		private void btnHorizPos_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 10,1");
			RefreshScreenBmp();		
		}

		private void btnIntensity_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 15,0");
			RefreshScreenBmp();		
		}

		private void btnIntensity_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 15,-1");
			RefreshScreenBmp();		
		}

		private void btnIntensity_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 15,1");
			RefreshScreenBmp();		
		}

		private void btnTrigLevel_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 16,0");
			RefreshScreenBmp();		
		}

		private void btnTrigLevel_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 16,-1");
			RefreshScreenBmp();		
		}

		private void btnTrigLevel_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 16,1");
			RefreshScreenBmp();		
		}

		private void btnMathDiv_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 33,0");
			RefreshScreenBmp();		
		}

		private void btnMathDiv_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 33,-1");
			RefreshScreenBmp();		
		}

		private void btnMathDiv_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 33,1");
			RefreshScreenBmp();		
		}

		private void btnMathPos_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 34,0");
			RefreshScreenBmp();		
		}

		private void btnMathPos_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 34,-1");
			RefreshScreenBmp();		
		}

		private void btnMathPos_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 34,1");
			RefreshScreenBmp();		
		}

		private void btnCH1Div_Push(object sender, System.EventArgs e)
		{
			// The CHnDiv handlers are wired to the btnCHnVariable knobs, and the CHnPos handlers
			// to the btnCHnPosition knobs.
			SendSCPIcmd("$$SY_FP 35,0");
			RefreshScreenBmp();		
		}

		private void btnCH1Div_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 35,-1");
			RefreshScreenBmp();		
		}

		private void btnCH1Div_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 35,1");
			RefreshScreenBmp();		
		}

		private void btnCH2Div_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 36,0");
			RefreshScreenBmp();		
		}

		private void btnCH2Div_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 36,-1");
			RefreshScreenBmp();		
		}

		private void btnCH2Div_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 36,1");
			RefreshScreenBmp();		
		}

		private void btnCH3Div_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 37,0");
			RefreshScreenBmp();		
		}

		private void btnCH3Div_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 37,-1");
			RefreshScreenBmp();		
		}

		private void btnCH3Div_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 37,1");
			RefreshScreenBmp();		
		}

		private void btnCH4Div_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 38,0");
			RefreshScreenBmp();		
		}

		private void btnCH4Div_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 38,-1");
			RefreshScreenBmp();		
		}

		private void btnCH4Div_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 38,1");
			RefreshScreenBmp();		
		}

		private void btnCH1Pos_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 43,0");
			RefreshScreenBmp();		
		}

		private void btnCH1Pos_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 43,-1");
			RefreshScreenBmp();		
		}

		private void btnCH1Pos_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 43,1");
			RefreshScreenBmp();		
		}

		private void btnCH2Pos_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 44,0");
			RefreshScreenBmp();		
		}

		private void btnCH2Pos_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 44,-1");
			RefreshScreenBmp();		
		}

		private void btnCH2Pos_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 44,1");
			RefreshScreenBmp();		
		}

		private void btnCH3Pos_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 45,0");
			RefreshScreenBmp();		
		}

		private void btnCH3Pos_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 45,-1");
			RefreshScreenBmp();		
		}

		private void btnCH3Pos_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 45,1");
			RefreshScreenBmp();		
		}

		private void btnCH4Pos_Push(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 46,0");
			RefreshScreenBmp();		
		}

		private void btnCH4Pos_RotateRever(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 46,-1");
			RefreshScreenBmp();		
		}

		private void btnCH4Pos_RotateVeer(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 46,1");
			RefreshScreenBmp();		
		}

		private void buttonXF1_Click(object sender, System.EventArgs e)
		{
			// F1 to F6 send n values 1 to 6, in order.
			SendSCPIcmd("$$SY_FP 1,1");
			RefreshScreenBmp();		
		}

		private void buttonXF2_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 2,1");
			RefreshScreenBmp();		
		}

		private void buttonXF3_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 3,1");
			RefreshScreenBmp();		
		}

		private void buttonXF4_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 4,1");
			RefreshScreenBmp();		
		}

		private void buttonXF5_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 5,1");
			RefreshScreenBmp();		
		}

		private void buttonXF6_Click(object sender, System.EventArgs e)
		{
			SendSCPIcmd("$$SY_FP 6,1");
			RefreshScreenBmp();		
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			// Back sends n value 0.
			SendSCPIcmd("$$SY_FP 0,1");
			RefreshScreenBmp();		
		}



    /// <summary>
    /// Creates the controls, fills in their properties, and adds them to the group panels and the
    /// form. Layout is suspended and each ActiveX knob is bracketed by BeginInit and EndInit, so
    /// their OcxState, loaded from the form's resources, is applied before the controls initialize.
    /// This method also wires the Paint, Shown and FormClosed handlers that drive the screen
    /// refresh cycle.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_2000VirtualPanel));
        this.groupPanelHorizontal = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.labelX2 = new DevComponents.DotNetBar.LabelX();
        this.labelX1 = new DevComponents.DotNetBar.LabelX();
        this.btnZoom = new DevComponents.DotNetBar.ButtonX();
        this.btnHoriz = new DevComponents.DotNetBar.ButtonX();
        this.btnHorizPos = new AxROTATEBUTTONLib.AxRotateButton();
        this.btnDivZoom = new AxROTATEBUTTONLib.AxRotateButton();
        this.groupPanelRunControl = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.btnWaveGen = new DevComponents.DotNetBar.ButtonX();
        this.btnRunStop = new DevComponents.DotNetBar.ButtonX();
        this.btnDefault = new DevComponents.DotNetBar.ButtonX();
        this.btnAutoSetup = new DevComponents.DotNetBar.ButtonX();
        this.groupPanelIntensity = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.labelX4 = new DevComponents.DotNetBar.LabelX();
        this.btnIntensity = new AxROTATEBUTTONLib.AxRotateButton();
        this.groupPanelTrigger = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.btnSingle = new DevComponents.DotNetBar.ButtonX();
        this.btnTrigLevel = new AxROTATEBUTTONLib.AxRotateButton();
        this.label13 = new System.Windows.Forms.Label();
        this.labelX3 = new DevComponents.DotNetBar.LabelX();
        this.btnSetup = new DevComponents.DotNetBar.ButtonX();
        this.btnNormal = new DevComponents.DotNetBar.ButtonX();
        this.btnAuto = new DevComponents.DotNetBar.ButtonX();
        this.groupPanelMenu = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.btnPrint = new DevComponents.DotNetBar.ButtonX();
        this.btnHelp = new DevComponents.DotNetBar.ButtonX();
        this.btnMeasure = new DevComponents.DotNetBar.ButtonX();
        this.btnSave = new DevComponents.DotNetBar.ButtonX();
        this.btnCursor = new DevComponents.DotNetBar.ButtonX();
        this.btnAcquire = new DevComponents.DotNetBar.ButtonX();
        this.btnUtility = new DevComponents.DotNetBar.ButtonX();
        this.btnDisplay = new DevComponents.DotNetBar.ButtonX();
        this.groupPanelVertical = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.label11 = new System.Windows.Forms.Label();
        this.labelX5 = new DevComponents.DotNetBar.LabelX();
        this.btnMathDiv = new AxROTATEBUTTONLib.AxRotateButton();
        this.btnMathPos = new AxROTATEBUTTONLib.AxRotateButton();
        this.btnMath = new DevComponents.DotNetBar.ButtonX();
        this.btnRef = new DevComponents.DotNetBar.ButtonX();
        this.label12 = new System.Windows.Forms.Label();
        this.btnDecode = new DevComponents.DotNetBar.ButtonX();
        this.btnDigital = new DevComponents.DotNetBar.ButtonX();
        this.labelScreen = new System.Windows.Forms.Label();
        this.groupPanelVertical2 = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.label10 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.labelX10 = new DevComponents.DotNetBar.LabelX();
        this.label6 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.labelX11 = new DevComponents.DotNetBar.LabelX();
        this.labelX12 = new DevComponents.DotNetBar.LabelX();
        this.labelX13 = new DevComponents.DotNetBar.LabelX();
        this.btnCH4Variable = new AxROTATEBUTTONLib.AxRotateButton();
        this.btnCH4 = new DevComponents.DotNetBar.ButtonX();
        this.btnCH3Variable = new AxROTATEBUTTONLib.AxRotateButton();
        this.btnCH3 = new DevComponents.DotNetBar.ButtonX();
        this.btnCH2Variable = new AxROTATEBUTTONLib.AxRotateButton();
        this.btnCH4Position = new AxROTATEBUTTONLib.AxRotateButton();
        this.btnCH2 = new DevComponents.DotNetBar.ButtonX();
        this.btnCH3Position = new AxROTATEBUTTONLib.AxRotateButton();
        this.btnCH1Variable = new AxROTATEBUTTONLib.AxRotateButton();
        this.btnCH2Position = new AxROTATEBUTTONLib.AxRotateButton();
        this.btnCH1 = new DevComponents.DotNetBar.ButtonX();
        this.btnCH1Position = new AxROTATEBUTTONLib.AxRotateButton();
        this.buttonXF1 = new DevComponents.DotNetBar.ButtonX();
        this.buttonXF2 = new DevComponents.DotNetBar.ButtonX();
        this.buttonXF3 = new DevComponents.DotNetBar.ButtonX();
        this.buttonXF4 = new DevComponents.DotNetBar.ButtonX();
        this.buttonXF5 = new DevComponents.DotNetBar.ButtonX();
        this.buttonXF6 = new DevComponents.DotNetBar.ButtonX();
        this.btnBack = new DevComponents.DotNetBar.ButtonX();
        this.groupPanelHorizontal.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnHorizPos)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnDivZoom)).BeginInit();
        this.groupPanelRunControl.SuspendLayout();
        this.groupPanelIntensity.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnIntensity)).BeginInit();
        this.groupPanelTrigger.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnTrigLevel)).BeginInit();
        this.groupPanelMenu.SuspendLayout();
        this.groupPanelVertical.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnMathDiv)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnMathPos)).BeginInit();
        this.groupPanelVertical2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH4Variable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH3Variable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH2Variable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH4Position)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH3Position)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH1Variable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH2Position)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH1Position)).BeginInit();
        this.SuspendLayout();
        // 
        // groupPanelHorizontal
        // 
        this.groupPanelHorizontal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.groupPanelHorizontal.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanelHorizontal.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanelHorizontal.Controls.Add(this.label2);
        this.groupPanelHorizontal.Controls.Add(this.label1);
        this.groupPanelHorizontal.Controls.Add(this.labelX2);
        this.groupPanelHorizontal.Controls.Add(this.labelX1);
        this.groupPanelHorizontal.Controls.Add(this.btnZoom);
        this.groupPanelHorizontal.Controls.Add(this.btnHoriz);
        this.groupPanelHorizontal.Controls.Add(this.btnHorizPos);
        this.groupPanelHorizontal.Controls.Add(this.btnDivZoom);
        this.groupPanelHorizontal.Location = new System.Drawing.Point(617, 5);
        this.groupPanelHorizontal.Name = "groupPanelHorizontal";
        this.groupPanelHorizontal.Size = new System.Drawing.Size(299, 110);
        this.groupPanelHorizontal.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.groupPanelHorizontal.Style.BackColorGradientAngle = 90;
        this.groupPanelHorizontal.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
        this.groupPanelHorizontal.TabIndex = 0;
        this.groupPanelHorizontal.Text = "HORIZONTAL";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("SimSun", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label2.Location = new System.Drawing.Point(235, 3);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(30, 10);
        this.label2.TabIndex = 10;
        this.label2.Text = "◀   ▶";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(5, 6);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(17, 60);
        this.label1.TabIndex = 10;
        this.label1.Text = "ns\r\n↑\r\n\r\n↓\r\ns";
        // 
        // labelX2
        // 
        this.labelX2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.labelX2.Location = new System.Drawing.Point(227, 70);
        this.labelX2.Name = "labelX2";
        this.labelX2.Size = new System.Drawing.Size(61, 12);
        this.labelX2.TabIndex = 3;
        this.labelX2.Text = "Position";
        this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
        // 
        // labelX1
        // 
        this.labelX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.labelX1.Location = new System.Drawing.Point(39, 70);
        this.labelX1.Name = "labelX1";
        this.labelX1.Size = new System.Drawing.Size(38, 12);
        this.labelX1.TabIndex = 3;
        this.labelX1.Text = "Zoom";
        this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
        // 
        // btnZoom
        // 
        this.btnZoom.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.btnZoom.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnZoom.Location = new System.Drawing.Point(160, 22);
        this.btnZoom.Name = "btnZoom";
        this.btnZoom.Size = new System.Drawing.Size(49, 23);
        this.btnZoom.TabIndex = 2;
        this.btnZoom.Text = "Zoom";
        this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
        // 
        // btnHoriz
        // 
        this.btnHoriz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnHoriz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.btnHoriz.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnHoriz.Location = new System.Drawing.Point(104, 22);
        this.btnHoriz.Name = "btnHoriz";
        this.btnHoriz.Size = new System.Drawing.Size(49, 23);
        this.btnHoriz.TabIndex = 1;
        this.btnHoriz.Text = "Horiz";
        this.btnHoriz.Click += new System.EventHandler(this.btnHoriz_Click);
        // 
        // btnHorizPos
        // 
        this.btnHorizPos.Enabled = true;
        this.btnHorizPos.Location = new System.Drawing.Point(227, 18);
        this.btnHorizPos.Name = "btnHorizPos";
        this.btnHorizPos.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnHorizPos.OcxState")));
        this.btnHorizPos.Size = new System.Drawing.Size(58, 49);
        this.btnHorizPos.TabIndex = 0;
        this.btnHorizPos.RotateVeer += new System.EventHandler(this.btnHorizPos_RotateVeer);
        this.btnHorizPos.Push += new System.EventHandler(this.btnHorizPos_Push);
        this.btnHorizPos.RotateRever += new System.EventHandler(this.btnHorizPos_RotateRever);
        // 
        // btnDivZoom
        // 
        this.btnDivZoom.Enabled = true;
        this.btnDivZoom.Location = new System.Drawing.Point(25, 0);
        this.btnDivZoom.Name = "btnDivZoom";
        this.btnDivZoom.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnDivZoom.OcxState")));
        this.btnDivZoom.Size = new System.Drawing.Size(67, 71);
        this.btnDivZoom.TabIndex = 0;
        this.btnDivZoom.RotateVeer += new System.EventHandler(this.btnDivZoom_RotateVeer);
        this.btnDivZoom.Push += new System.EventHandler(this.btnDivZoom_Push);
        this.btnDivZoom.RotateRever += new System.EventHandler(this.btnDivZoom_RotateRever);
        // 
        // groupPanelRunControl
        // 
        this.groupPanelRunControl.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanelRunControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanelRunControl.Controls.Add(this.btnWaveGen);
        this.groupPanelRunControl.Controls.Add(this.btnRunStop);
        this.groupPanelRunControl.Controls.Add(this.btnDefault);
        this.groupPanelRunControl.Controls.Add(this.btnAutoSetup);
        this.groupPanelRunControl.Location = new System.Drawing.Point(925, 5);
        this.groupPanelRunControl.Name = "groupPanelRunControl";
        this.groupPanelRunControl.Size = new System.Drawing.Size(189, 110);
        this.groupPanelRunControl.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.groupPanelRunControl.Style.BackColorGradientAngle = 90;
        this.groupPanelRunControl.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
        this.groupPanelRunControl.TabIndex = 1;
        this.groupPanelRunControl.Text = "RUN CONTROL";
        // 
        // btnWaveGen
        // 
        this.btnWaveGen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnWaveGen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnWaveGen.Location = new System.Drawing.Point(101, 43);
        this.btnWaveGen.Name = "btnWaveGen";
        this.btnWaveGen.Size = new System.Drawing.Size(75, 23);
        this.btnWaveGen.TabIndex = 3;
        this.btnWaveGen.Text = "Wave Gen";
        this.btnWaveGen.Click += new System.EventHandler(this.btnWaveGen_Click);
        // 
        // btnRunStop
        // 
        this.btnRunStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnRunStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnRunStop.Location = new System.Drawing.Point(101, 5);
        this.btnRunStop.Name = "btnRunStop";
        this.btnRunStop.Size = new System.Drawing.Size(75, 23);
        this.btnRunStop.TabIndex = 2;
        this.btnRunStop.Text = "Run/Stop";
        this.btnRunStop.Click += new System.EventHandler(this.btnRunStop_Click);
        // 
        // btnDefault
        // 
        this.btnDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnDefault.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnDefault.Font = new System.Drawing.Font("SimSun", 9F);
        this.btnDefault.Location = new System.Drawing.Point(9, 43);
        this.btnDefault.Name = "btnDefault";
        this.btnDefault.Size = new System.Drawing.Size(75, 23);
        this.btnDefault.TabIndex = 1;
        this.btnDefault.Text = "Default";
        this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
        // 
        // btnAutoSetup
        // 
        this.btnAutoSetup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnAutoSetup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnAutoSetup.Location = new System.Drawing.Point(9, 5);
        this.btnAutoSetup.Name = "btnAutoSetup";
        this.btnAutoSetup.Size = new System.Drawing.Size(75, 23);
        this.btnAutoSetup.TabIndex = 0;
        this.btnAutoSetup.Text = "Auto Setup";
        this.btnAutoSetup.Click += new System.EventHandler(this.btnAutoScale_Click);
        // 
        // groupPanelIntensity
        // 
        this.groupPanelIntensity.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanelIntensity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanelIntensity.Controls.Add(this.labelX4);
        this.groupPanelIntensity.Controls.Add(this.btnIntensity);
        this.groupPanelIntensity.Location = new System.Drawing.Point(616, 121);
        this.groupPanelIntensity.Name = "groupPanelIntensity";
        this.groupPanelIntensity.Size = new System.Drawing.Size(110, 93);
        this.groupPanelIntensity.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.groupPanelIntensity.Style.BackColorGradientAngle = 90;
        this.groupPanelIntensity.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
        this.groupPanelIntensity.TabIndex = 2;
        // 
        // labelX4
        // 
        this.labelX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.labelX4.Location = new System.Drawing.Point(-3, 13);
        this.labelX4.Name = "labelX4";
        this.labelX4.Size = new System.Drawing.Size(108, 12);
        this.labelX4.TabIndex = 3;
        this.labelX4.Text = "Intensity/Adjust";
        this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
        // 
        // btnIntensity
        // 
        this.btnIntensity.Enabled = true;
        this.btnIntensity.Location = new System.Drawing.Point(24, 31);
        this.btnIntensity.Name = "btnIntensity";
        this.btnIntensity.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnIntensity.OcxState")));
        this.btnIntensity.Size = new System.Drawing.Size(58, 49);
        this.btnIntensity.TabIndex = 0;
        this.btnIntensity.RotateVeer += new System.EventHandler(this.btnIntensity_RotateVeer);
        this.btnIntensity.Push += new System.EventHandler(this.btnIntensity_Push);
        this.btnIntensity.RotateRever += new System.EventHandler(this.btnIntensity_RotateRever);
        // 
        // groupPanelTrigger
        // 
        this.groupPanelTrigger.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanelTrigger.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanelTrigger.Controls.Add(this.btnSingle);
        this.groupPanelTrigger.Controls.Add(this.btnTrigLevel);
        this.groupPanelTrigger.Controls.Add(this.label13);
        this.groupPanelTrigger.Controls.Add(this.labelX3);
        this.groupPanelTrigger.Controls.Add(this.btnSetup);
        this.groupPanelTrigger.Controls.Add(this.btnNormal);
        this.groupPanelTrigger.Controls.Add(this.btnAuto);
        this.groupPanelTrigger.Location = new System.Drawing.Point(732, 120);
        this.groupPanelTrigger.Name = "groupPanelTrigger";
        this.groupPanelTrigger.Size = new System.Drawing.Size(185, 93);
        this.groupPanelTrigger.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.groupPanelTrigger.Style.BackColorGradientAngle = 90;
        this.groupPanelTrigger.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
        this.groupPanelTrigger.TabIndex = 3;
        this.groupPanelTrigger.Text = "TRIGGER";
        // 
        // btnSingle
        // 
        this.btnSingle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnSingle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnSingle.Location = new System.Drawing.Point(126, 38);
        this.btnSingle.Name = "btnSingle";
        this.btnSingle.Size = new System.Drawing.Size(49, 23);
        this.btnSingle.TabIndex = 2;
        this.btnSingle.Text = "Single";
        this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
        // 
        // btnTrigLevel
        // 
        this.btnTrigLevel.Enabled = true;
        this.btnTrigLevel.Location = new System.Drawing.Point(0, 16);
        this.btnTrigLevel.Name = "btnTrigLevel";
        this.btnTrigLevel.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnTrigLevel.OcxState")));
        this.btnTrigLevel.Size = new System.Drawing.Size(58, 49);
        this.btnTrigLevel.TabIndex = 0;
        this.btnTrigLevel.RotateVeer += new System.EventHandler(this.btnTrigLevel_RotateVeer);
        this.btnTrigLevel.Push += new System.EventHandler(this.btnTrigLevel_Push);
        this.btnTrigLevel.RotateRever += new System.EventHandler(this.btnTrigLevel_RotateRever);
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Font = new System.Drawing.Font("SimSun", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label13.Location = new System.Drawing.Point(53, 22);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(11, 35);
        this.label13.TabIndex = 11;
        this.label13.Text = "▲\r\n\r\n\r\n\r\n▼";
        // 
        // labelX3
        // 
        this.labelX3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.labelX3.Location = new System.Drawing.Point(8, 2);
        this.labelX3.Name = "labelX3";
        this.labelX3.Size = new System.Drawing.Size(38, 12);
        this.labelX3.TabIndex = 3;
        this.labelX3.Text = "Level";
        this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
        // 
        // btnSetup
        // 
        this.btnSetup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnSetup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnSetup.Location = new System.Drawing.Point(126, 6);
        this.btnSetup.Name = "btnSetup";
        this.btnSetup.Size = new System.Drawing.Size(49, 23);
        this.btnSetup.TabIndex = 1;
        this.btnSetup.Text = "Setup";
        this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
        // 
        // btnNormal
        // 
        this.btnNormal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnNormal.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnNormal.Location = new System.Drawing.Point(72, 38);
        this.btnNormal.Name = "btnNormal";
        this.btnNormal.Size = new System.Drawing.Size(49, 23);
        this.btnNormal.TabIndex = 1;
        this.btnNormal.Text = "Normal";
        this.btnNormal.Click += new System.EventHandler(this.btnNormal_Click);
        // 
        // btnAuto
        // 
        this.btnAuto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnAuto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnAuto.Location = new System.Drawing.Point(72, 6);
        this.btnAuto.Name = "btnAuto";
        this.btnAuto.Size = new System.Drawing.Size(49, 23);
        this.btnAuto.TabIndex = 1;
        this.btnAuto.Text = "Auto";
        this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
        // 
        // groupPanelMenu
        // 
        this.groupPanelMenu.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanelMenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanelMenu.Controls.Add(this.btnPrint);
        this.groupPanelMenu.Controls.Add(this.btnHelp);
        this.groupPanelMenu.Controls.Add(this.btnMeasure);
        this.groupPanelMenu.Controls.Add(this.btnSave);
        this.groupPanelMenu.Controls.Add(this.btnCursor);
        this.groupPanelMenu.Controls.Add(this.btnAcquire);
        this.groupPanelMenu.Controls.Add(this.btnUtility);
        this.groupPanelMenu.Controls.Add(this.btnDisplay);
        this.groupPanelMenu.Location = new System.Drawing.Point(616, 217);
        this.groupPanelMenu.Name = "groupPanelMenu";
        this.groupPanelMenu.Size = new System.Drawing.Size(301, 100);
        this.groupPanelMenu.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.groupPanelMenu.Style.BackColorGradientAngle = 90;
        this.groupPanelMenu.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
        this.groupPanelMenu.TabIndex = 4;
        this.groupPanelMenu.Text = "MENU";
        // 
        // btnPrint
        // 
        this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnPrint.Location = new System.Drawing.Point(8, 44);
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new System.Drawing.Size(49, 23);
        this.btnPrint.TabIndex = 1;
        this.btnPrint.Text = "Print";
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // btnHelp
        // 
        this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnHelp.Location = new System.Drawing.Point(8, 8);
        this.btnHelp.Name = "btnHelp";
        this.btnHelp.Size = new System.Drawing.Size(49, 23);
        this.btnHelp.TabIndex = 1;
        this.btnHelp.Text = "Help";
        this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
        // 
        // btnMeasure
        // 
        this.btnMeasure.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnMeasure.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnMeasure.Location = new System.Drawing.Point(80, 44);
        this.btnMeasure.Name = "btnMeasure";
        this.btnMeasure.Size = new System.Drawing.Size(49, 23);
        this.btnMeasure.TabIndex = 1;
        this.btnMeasure.Text = "Measure";
        this.btnMeasure.Click += new System.EventHandler(this.btnMeasure_Click);
        // 
        // btnSave
        // 
        this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnSave.Location = new System.Drawing.Point(224, 44);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(49, 23);
        this.btnSave.TabIndex = 1;
        this.btnSave.Text = "Save";
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnCursor
        // 
        this.btnCursor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnCursor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnCursor.Location = new System.Drawing.Point(80, 8);
        this.btnCursor.Name = "btnCursor";
        this.btnCursor.Size = new System.Drawing.Size(49, 23);
        this.btnCursor.TabIndex = 1;
        this.btnCursor.Text = "Cursors";
        this.btnCursor.Click += new System.EventHandler(this.btnCursor_Click);
        // 
        // btnAcquire
        // 
        this.btnAcquire.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnAcquire.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnAcquire.Location = new System.Drawing.Point(152, 44);
        this.btnAcquire.Name = "btnAcquire";
        this.btnAcquire.Size = new System.Drawing.Size(49, 23);
        this.btnAcquire.TabIndex = 1;
        this.btnAcquire.Text = "Acquire";
        this.btnAcquire.Click += new System.EventHandler(this.btnAcquire_Click);
        // 
        // btnUtility
        // 
        this.btnUtility.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnUtility.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnUtility.Location = new System.Drawing.Point(224, 8);
        this.btnUtility.Name = "btnUtility";
        this.btnUtility.Size = new System.Drawing.Size(49, 23);
        this.btnUtility.TabIndex = 1;
        this.btnUtility.Text = "Utility";
        this.btnUtility.Click += new System.EventHandler(this.btnUtility_Click);
        // 
        // btnDisplay
        // 
        this.btnDisplay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnDisplay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnDisplay.Location = new System.Drawing.Point(152, 8);
        this.btnDisplay.Name = "btnDisplay";
        this.btnDisplay.Size = new System.Drawing.Size(49, 23);
        this.btnDisplay.TabIndex = 1;
        this.btnDisplay.Text = "Display";
        this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
        // 
        // groupPanelVertical
        // 
        this.groupPanelVertical.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanelVertical.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanelVertical.Controls.Add(this.label11);
        this.groupPanelVertical.Controls.Add(this.labelX5);
        this.groupPanelVertical.Controls.Add(this.btnMathDiv);
        this.groupPanelVertical.Controls.Add(this.btnMathPos);
        this.groupPanelVertical.Controls.Add(this.btnMath);
        this.groupPanelVertical.Controls.Add(this.btnRef);
        this.groupPanelVertical.Controls.Add(this.label12);
        this.groupPanelVertical.Controls.Add(this.btnDecode);
        this.groupPanelVertical.Controls.Add(this.btnDigital);
        this.groupPanelVertical.Location = new System.Drawing.Point(925, 121);
        this.groupPanelVertical.Name = "groupPanelVertical";
        this.groupPanelVertical.Size = new System.Drawing.Size(189, 196);
        this.groupPanelVertical.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.groupPanelVertical.Style.BackColorGradientAngle = 90;
        this.groupPanelVertical.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
        this.groupPanelVertical.TabIndex = 5;
        this.groupPanelVertical.Text = "VERTICAL";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label11.Location = new System.Drawing.Point(168, 109);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(14, 36);
        this.label11.TabIndex = 11;
        this.label11.Text = "▲\r\n\r\n\r\n▼";
        // 
        // labelX5
        // 
        this.labelX5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.labelX5.Location = new System.Drawing.Point(115, 153);
        this.labelX5.Name = "labelX5";
        this.labelX5.Size = new System.Drawing.Size(61, 12);
        this.labelX5.TabIndex = 3;
        this.labelX5.Text = "Position";
        this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
        // 
        // btnMathDiv
        // 
        this.btnMathDiv.Enabled = true;
        this.btnMathDiv.Location = new System.Drawing.Point(112, 3);
        this.btnMathDiv.Name = "btnMathDiv";
        this.btnMathDiv.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnMathDiv.OcxState")));
        this.btnMathDiv.Size = new System.Drawing.Size(67, 71);
        this.btnMathDiv.TabIndex = 0;
        this.btnMathDiv.RotateVeer += new System.EventHandler(this.btnMathDiv_RotateVeer);
        this.btnMathDiv.Push += new System.EventHandler(this.btnMathDiv_Push);
        this.btnMathDiv.RotateRever += new System.EventHandler(this.btnMathDiv_RotateRever);
        // 
        // btnMathPos
        // 
        this.btnMathPos.Enabled = true;
        this.btnMathPos.Location = new System.Drawing.Point(116, 103);
        this.btnMathPos.Name = "btnMathPos";
        this.btnMathPos.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnMathPos.OcxState")));
        this.btnMathPos.Size = new System.Drawing.Size(58, 49);
        this.btnMathPos.TabIndex = 0;
        this.btnMathPos.RotateVeer += new System.EventHandler(this.btnMathPos_RotateVeer);
        this.btnMathPos.Push += new System.EventHandler(this.btnMathPos_Push);
        this.btnMathPos.RotateRever += new System.EventHandler(this.btnMathPos_RotateRever);
        // 
        // btnMath
        // 
        this.btnMath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnMath.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnMath.Location = new System.Drawing.Point(13, 98);
        this.btnMath.Name = "btnMath";
        this.btnMath.Size = new System.Drawing.Size(75, 23);
        this.btnMath.TabIndex = 0;
        this.btnMath.Text = "Math";
        this.btnMath.Click += new System.EventHandler(this.btnMath_Click);
        // 
        // btnRef
        // 
        this.btnRef.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnRef.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnRef.Location = new System.Drawing.Point(13, 134);
        this.btnRef.Name = "btnRef";
        this.btnRef.Size = new System.Drawing.Size(75, 23);
        this.btnRef.TabIndex = 0;
        this.btnRef.Text = "Ref";
        this.btnRef.Click += new System.EventHandler(this.btnRef_Click);
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(95, 24);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(17, 36);
        this.label12.TabIndex = 10;
        this.label12.Text = "↑\r\n\r\n↓";
        // 
        // btnDecode
        // 
        this.btnDecode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnDecode.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnDecode.Location = new System.Drawing.Point(13, 10);
        this.btnDecode.Name = "btnDecode";
        this.btnDecode.Size = new System.Drawing.Size(75, 23);
        this.btnDecode.TabIndex = 0;
        this.btnDecode.Text = "Decode";
        this.btnDecode.Click += new System.EventHandler(this.btnDecode_Click);
        // 
        // btnDigital
        // 
        this.btnDigital.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnDigital.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnDigital.Location = new System.Drawing.Point(13, 46);
        this.btnDigital.Name = "btnDigital";
        this.btnDigital.Size = new System.Drawing.Size(75, 23);
        this.btnDigital.TabIndex = 0;
        this.btnDigital.Text = "Digital";
        this.btnDigital.Click += new System.EventHandler(this.btnDigital_Click);
        // 
        // labelScreen
        // 
        this.labelScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.labelScreen.Location = new System.Drawing.Point(4, 22);
        this.labelScreen.Name = "labelScreen";
        this.labelScreen.Size = new System.Drawing.Size(67, 30);
        this.labelScreen.TabIndex = 7;
        this.labelScreen.Text = "label1";
        this.labelScreen.Visible = false;
        // 
        // groupPanelVertical2
        // 
        this.groupPanelVertical2.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanelVertical2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanelVertical2.Controls.Add(this.label10);
        this.groupPanelVertical2.Controls.Add(this.label9);
        this.groupPanelVertical2.Controls.Add(this.label8);
        this.groupPanelVertical2.Controls.Add(this.label7);
        this.groupPanelVertical2.Controls.Add(this.labelX10);
        this.groupPanelVertical2.Controls.Add(this.label6);
        this.groupPanelVertical2.Controls.Add(this.label5);
        this.groupPanelVertical2.Controls.Add(this.label4);
        this.groupPanelVertical2.Controls.Add(this.label3);
        this.groupPanelVertical2.Controls.Add(this.labelX11);
        this.groupPanelVertical2.Controls.Add(this.labelX12);
        this.groupPanelVertical2.Controls.Add(this.labelX13);
        this.groupPanelVertical2.Controls.Add(this.btnCH4Variable);
        this.groupPanelVertical2.Controls.Add(this.btnCH4);
        this.groupPanelVertical2.Controls.Add(this.btnCH3Variable);
        this.groupPanelVertical2.Controls.Add(this.btnCH3);
        this.groupPanelVertical2.Controls.Add(this.btnCH2Variable);
        this.groupPanelVertical2.Controls.Add(this.btnCH4Position);
        this.groupPanelVertical2.Controls.Add(this.btnCH2);
        this.groupPanelVertical2.Controls.Add(this.btnCH3Position);
        this.groupPanelVertical2.Controls.Add(this.btnCH1Variable);
        this.groupPanelVertical2.Controls.Add(this.btnCH2Position);
        this.groupPanelVertical2.Controls.Add(this.btnCH1);
        this.groupPanelVertical2.Controls.Add(this.btnCH1Position);
        this.groupPanelVertical2.Location = new System.Drawing.Point(617, 323);
        this.groupPanelVertical2.Name = "groupPanelVertical2";
        this.groupPanelVertical2.Size = new System.Drawing.Size(497, 195);
        this.groupPanelVertical2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.groupPanelVertical2.Style.BackColorGradientAngle = 90;
        this.groupPanelVertical2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
        this.groupPanelVertical2.TabIndex = 6;
        this.groupPanelVertical2.Text = "VERTICAL";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label10.Location = new System.Drawing.Point(462, 108);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(14, 36);
        this.label10.TabIndex = 11;
        this.label10.Text = "▲\r\n\r\n\r\n▼";
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label9.Location = new System.Drawing.Point(339, 108);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(14, 36);
        this.label9.TabIndex = 11;
        this.label9.Text = "▲\r\n\r\n\r\n▼";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label8.Location = new System.Drawing.Point(215, 108);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(14, 36);
        this.label8.TabIndex = 11;
        this.label8.Text = "▲\r\n\r\n\r\n▼";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Font = new System.Drawing.Font("SimSun", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label7.Location = new System.Drawing.Point(90, 108);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(14, 36);
        this.label7.TabIndex = 11;
        this.label7.Text = "▲\r\n\r\n\r\n▼";
        // 
        // labelX10
        // 
        this.labelX10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.labelX10.Location = new System.Drawing.Point(406, 158);
        this.labelX10.Name = "labelX10";
        this.labelX10.Size = new System.Drawing.Size(61, 12);
        this.labelX10.TabIndex = 3;
        this.labelX10.Text = "Position";
        this.labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(382, 9);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(17, 60);
        this.label6.TabIndex = 10;
        this.label6.Text = "v\r\n↑\r\n\r\n↓\r\nmv";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(258, 9);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(17, 60);
        this.label5.TabIndex = 10;
        this.label5.Text = "v\r\n↑\r\n\r\n↓\r\nmv";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(134, 9);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(17, 60);
        this.label4.TabIndex = 10;
        this.label4.Text = "v\r\n↑\r\n\r\n↓\r\nmv";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(11, 9);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(17, 60);
        this.label3.TabIndex = 10;
        this.label3.Text = "v\r\n↑\r\n\r\n↓\r\nmv";
        // 
        // labelX11
        // 
        this.labelX11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.labelX11.Location = new System.Drawing.Point(282, 158);
        this.labelX11.Name = "labelX11";
        this.labelX11.Size = new System.Drawing.Size(61, 12);
        this.labelX11.TabIndex = 3;
        this.labelX11.Text = "Position";
        this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
        // 
        // labelX12
        // 
        this.labelX12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.labelX12.Location = new System.Drawing.Point(158, 158);
        this.labelX12.Name = "labelX12";
        this.labelX12.Size = new System.Drawing.Size(61, 12);
        this.labelX12.TabIndex = 3;
        this.labelX12.Text = "Position";
        this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
        // 
        // labelX13
        // 
        this.labelX13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.labelX13.Location = new System.Drawing.Point(34, 158);
        this.labelX13.Name = "labelX13";
        this.labelX13.Size = new System.Drawing.Size(61, 12);
        this.labelX13.TabIndex = 3;
        this.labelX13.Text = "Position";
        this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
        // 
        // btnCH4Variable
        // 
        this.btnCH4Variable.Enabled = true;
        this.btnCH4Variable.Location = new System.Drawing.Point(403, 3);
        this.btnCH4Variable.Name = "btnCH4Variable";
        this.btnCH4Variable.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH4Variable.OcxState")));
        this.btnCH4Variable.Size = new System.Drawing.Size(67, 71);
        this.btnCH4Variable.TabIndex = 0;
        this.btnCH4Variable.RotateVeer += new System.EventHandler(this.btnCH4Div_RotateVeer);
        this.btnCH4Variable.Push += new System.EventHandler(this.btnCH4Div_Push);
        this.btnCH4Variable.RotateRever += new System.EventHandler(this.btnCH4Div_RotateRever);
        // 
        // btnCH4
        // 
        this.btnCH4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnCH4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnCH4.Location = new System.Drawing.Point(412, 75);
        this.btnCH4.Name = "btnCH4";
        this.btnCH4.Size = new System.Drawing.Size(49, 23);
        this.btnCH4.TabIndex = 1;
        this.btnCH4.Text = "CH4";
        this.btnCH4.Click += new System.EventHandler(this.btnCH4_Click);
        // 
        // btnCH3Variable
        // 
        this.btnCH3Variable.Enabled = true;
        this.btnCH3Variable.Location = new System.Drawing.Point(279, 3);
        this.btnCH3Variable.Name = "btnCH3Variable";
        this.btnCH3Variable.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH3Variable.OcxState")));
        this.btnCH3Variable.Size = new System.Drawing.Size(67, 71);
        this.btnCH3Variable.TabIndex = 0;
        this.btnCH3Variable.RotateVeer += new System.EventHandler(this.btnCH3Div_RotateVeer);
        this.btnCH3Variable.Push += new System.EventHandler(this.btnCH3Div_Push);
        this.btnCH3Variable.RotateRever += new System.EventHandler(this.btnCH3Div_RotateRever);
        // 
        // btnCH3
        // 
        this.btnCH3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnCH3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnCH3.Location = new System.Drawing.Point(288, 75);
        this.btnCH3.Name = "btnCH3";
        this.btnCH3.Size = new System.Drawing.Size(49, 23);
        this.btnCH3.TabIndex = 1;
        this.btnCH3.Text = "CH3";
        this.btnCH3.Click += new System.EventHandler(this.btnCH3_Click);
        // 
        // btnCH2Variable
        // 
        this.btnCH2Variable.Enabled = true;
        this.btnCH2Variable.Location = new System.Drawing.Point(155, 3);
        this.btnCH2Variable.Name = "btnCH2Variable";
        this.btnCH2Variable.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH2Variable.OcxState")));
        this.btnCH2Variable.Size = new System.Drawing.Size(67, 71);
        this.btnCH2Variable.TabIndex = 0;
        this.btnCH2Variable.RotateVeer += new System.EventHandler(this.btnCH2Div_RotateVeer);
        this.btnCH2Variable.Push += new System.EventHandler(this.btnCH2Div_Push);
        this.btnCH2Variable.RotateRever += new System.EventHandler(this.btnCH2Div_RotateRever);
        // 
        // btnCH4Position
        // 
        this.btnCH4Position.Enabled = true;
        this.btnCH4Position.Location = new System.Drawing.Point(405, 103);
        this.btnCH4Position.Name = "btnCH4Position";
        this.btnCH4Position.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH4Position.OcxState")));
        this.btnCH4Position.Size = new System.Drawing.Size(63, 49);
        this.btnCH4Position.TabIndex = 0;
        this.btnCH4Position.RotateVeer += new System.EventHandler(this.btnCH4Pos_RotateVeer);
        this.btnCH4Position.Push += new System.EventHandler(this.btnCH4Pos_Push);
        this.btnCH4Position.RotateRever += new System.EventHandler(this.btnCH4Pos_RotateRever);
        // 
        // btnCH2
        // 
        this.btnCH2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnCH2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnCH2.Location = new System.Drawing.Point(164, 75);
        this.btnCH2.Name = "btnCH2";
        this.btnCH2.Size = new System.Drawing.Size(49, 23);
        this.btnCH2.TabIndex = 1;
        this.btnCH2.Text = "CH2";
        this.btnCH2.Click += new System.EventHandler(this.btnCH2_Click);
        // 
        // btnCH3Position
        // 
        this.btnCH3Position.Enabled = true;
        this.btnCH3Position.Location = new System.Drawing.Point(281, 103);
        this.btnCH3Position.Name = "btnCH3Position";
        this.btnCH3Position.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH3Position.OcxState")));
        this.btnCH3Position.Size = new System.Drawing.Size(63, 49);
        this.btnCH3Position.TabIndex = 0;
        this.btnCH3Position.RotateVeer += new System.EventHandler(this.btnCH3Pos_RotateVeer);
        this.btnCH3Position.Push += new System.EventHandler(this.btnCH3Pos_Push);
        this.btnCH3Position.RotateRever += new System.EventHandler(this.btnCH3Pos_RotateRever);
        // 
        // btnCH1Variable
        // 
        this.btnCH1Variable.Enabled = true;
        this.btnCH1Variable.Location = new System.Drawing.Point(31, 3);
        this.btnCH1Variable.Name = "btnCH1Variable";
        this.btnCH1Variable.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH1Variable.OcxState")));
        this.btnCH1Variable.Size = new System.Drawing.Size(67, 71);
        this.btnCH1Variable.TabIndex = 0;
        this.btnCH1Variable.RotateVeer += new System.EventHandler(this.btnCH1Div_RotateVeer);
        this.btnCH1Variable.Push += new System.EventHandler(this.btnCH1Div_Push);
        this.btnCH1Variable.RotateRever += new System.EventHandler(this.btnCH1Div_RotateRever);
        // 
        // btnCH2Position
        // 
        this.btnCH2Position.Enabled = true;
        this.btnCH2Position.Location = new System.Drawing.Point(157, 103);
        this.btnCH2Position.Name = "btnCH2Position";
        this.btnCH2Position.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH2Position.OcxState")));
        this.btnCH2Position.Size = new System.Drawing.Size(63, 49);
        this.btnCH2Position.TabIndex = 0;
        this.btnCH2Position.RotateVeer += new System.EventHandler(this.btnCH2Pos_RotateVeer);
        this.btnCH2Position.Push += new System.EventHandler(this.btnCH2Pos_Push);
        this.btnCH2Position.RotateRever += new System.EventHandler(this.btnCH2Pos_RotateRever);
        // 
        // btnCH1
        // 
        this.btnCH1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnCH1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnCH1.Location = new System.Drawing.Point(40, 75);
        this.btnCH1.Name = "btnCH1";
        this.btnCH1.Size = new System.Drawing.Size(49, 23);
        this.btnCH1.TabIndex = 1;
        this.btnCH1.Text = "CH1";
        this.btnCH1.Click += new System.EventHandler(this.btnCH1_Click);
        // 
        // btnCH1Position
        // 
        this.btnCH1Position.Enabled = true;
        this.btnCH1Position.Location = new System.Drawing.Point(33, 103);
        this.btnCH1Position.Name = "btnCH1Position";
        this.btnCH1Position.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("btnCH1Position.OcxState")));
        this.btnCH1Position.Size = new System.Drawing.Size(63, 49);
        this.btnCH1Position.TabIndex = 0;
        this.btnCH1Position.RotateVeer += new System.EventHandler(this.btnCH1Pos_RotateVeer);
        this.btnCH1Position.Push += new System.EventHandler(this.btnCH1Pos_Push);
        this.btnCH1Position.RotateRever += new System.EventHandler(this.btnCH1Pos_RotateRever);
        // 
        // buttonXF1
        // 
        this.buttonXF1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.buttonXF1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.buttonXF1.Location = new System.Drawing.Point(37, 495);
        this.buttonXF1.Name = "buttonXF1";
        this.buttonXF1.Size = new System.Drawing.Size(42, 23);
        this.buttonXF1.TabIndex = 8;
        this.buttonXF1.Text = "F1";
        this.buttonXF1.Click += new System.EventHandler(this.buttonXF1_Click);
        // 
        // buttonXF2
        // 
        this.buttonXF2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.buttonXF2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.buttonXF2.Location = new System.Drawing.Point(125, 495);
        this.buttonXF2.Name = "buttonXF2";
        this.buttonXF2.Size = new System.Drawing.Size(42, 23);
        this.buttonXF2.TabIndex = 8;
        this.buttonXF2.Text = "F2";
        this.buttonXF2.Click += new System.EventHandler(this.buttonXF2_Click);
        // 
        // buttonXF3
        // 
        this.buttonXF3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.buttonXF3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
        this.buttonXF3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.buttonXF3.Location = new System.Drawing.Point(213, 495);
        this.buttonXF3.Name = "buttonXF3";
        this.buttonXF3.Size = new System.Drawing.Size(42, 23);
        this.buttonXF3.TabIndex = 8;
        this.buttonXF3.Text = "F3";
        this.buttonXF3.Click += new System.EventHandler(this.buttonXF3_Click);
        // 
        // buttonXF4
        // 
        this.buttonXF4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.buttonXF4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.buttonXF4.Location = new System.Drawing.Point(301, 495);
        this.buttonXF4.Name = "buttonXF4";
        this.buttonXF4.Size = new System.Drawing.Size(42, 23);
        this.buttonXF4.TabIndex = 8;
        this.buttonXF4.Text = "F4";
        this.buttonXF4.Click += new System.EventHandler(this.buttonXF4_Click);
        // 
        // buttonXF5
        // 
        this.buttonXF5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.buttonXF5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.buttonXF5.Location = new System.Drawing.Point(389, 495);
        this.buttonXF5.Name = "buttonXF5";
        this.buttonXF5.Size = new System.Drawing.Size(42, 23);
        this.buttonXF5.TabIndex = 8;
        this.buttonXF5.Text = "F5";
        this.buttonXF5.Click += new System.EventHandler(this.buttonXF5_Click);
        // 
        // buttonXF6
        // 
        this.buttonXF6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.buttonXF6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.buttonXF6.Location = new System.Drawing.Point(477, 495);
        this.buttonXF6.Name = "buttonXF6";
        this.buttonXF6.Size = new System.Drawing.Size(42, 23);
        this.buttonXF6.TabIndex = 8;
        this.buttonXF6.Text = "F6";
        this.buttonXF6.Click += new System.EventHandler(this.buttonXF6_Click);
        // 
        // btnBack
        // 
        this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnBack.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        this.btnBack.Location = new System.Drawing.Point(555, 495);
        this.btnBack.Name = "btnBack";
        this.btnBack.Size = new System.Drawing.Size(41, 23);
        this.btnBack.TabIndex = 9;
        this.btnBack.Text = "Back";
        this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
        // 
        // _2000VirtualPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
        this.ClientSize = new System.Drawing.Size(1123, 534);
        this.Controls.Add(this.btnBack);
        this.Controls.Add(this.buttonXF6);
        this.Controls.Add(this.buttonXF5);
        this.Controls.Add(this.buttonXF4);
        this.Controls.Add(this.buttonXF3);
        this.Controls.Add(this.buttonXF2);
        this.Controls.Add(this.buttonXF1);
        this.Controls.Add(this.labelScreen);
        this.Controls.Add(this.groupPanelVertical2);
        this.Controls.Add(this.groupPanelVertical);
        this.Controls.Add(this.groupPanelMenu);
        this.Controls.Add(this.groupPanelTrigger);
        this.Controls.Add(this.groupPanelIntensity);
        this.Controls.Add(this.groupPanelRunControl);
        this.Controls.Add(this.groupPanelHorizontal);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.Name = "_2000VirtualPanel";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "2000VirtualPanel";
        this.Paint += new System.Windows.Forms.PaintEventHandler(this._2000VirtualPanel_Paint);
        this.Shown += new System.EventHandler(this._2000VirtualPanel_Shown);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this._2000VirtualPanel_FormClosed);
        this.groupPanelHorizontal.ResumeLayout(false);
        this.groupPanelHorizontal.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnHorizPos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnDivZoom)).EndInit();
        this.groupPanelRunControl.ResumeLayout(false);
        this.groupPanelIntensity.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.btnIntensity)).EndInit();
        this.groupPanelTrigger.ResumeLayout(false);
        this.groupPanelTrigger.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnTrigLevel)).EndInit();
        this.groupPanelMenu.ResumeLayout(false);
        this.groupPanelVertical.ResumeLayout(false);
        this.groupPanelVertical.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnMathDiv)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnMathPos)).EndInit();
        this.groupPanelVertical2.ResumeLayout(false);
        this.groupPanelVertical2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH4Variable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH3Variable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH2Variable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH4Position)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH3Position)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH1Variable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH2Position)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCH1Position)).EndInit();
        this.ResumeLayout(false);

    }
	}
}
