/*
 * A Windows Forms panel where a command typed into a text box is sent on Enter by raising
 * ExcuteCmdEventHandler, then recorded in a CmdManager history and cleared from the box. Up and
 * Down walk that history and Tab completes the last typed line from it, all through the one shared
 * CmdManager. The host reports outcomes back through UpdateHistoryCmd and UpdateResult, which post
 * their work to the UI thread with BeginInvoke. Replies are shown as ASCII text or as a
 * 16-bytes-per-row hex dump, chosen by the mode set with SetEncodingMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;

namespace EasyScopeX
{
    public class SendCmdCtrl : UserControl, ISendCmdView
    {
        /// <summary>
        /// Only "ASCII" and "HEX" make UpdateResult show reply bytes; any other value shows just
        /// the echoed command.
        /// </summary>
        private string m_encodingMode;
        private Font m_hexFont;
        private Color m_hexColor;
        /// <summary>
        /// Shared by the arrow, Tab and Enter handlers; ClearHistory empties it along with the
        /// history box.
        /// </summary>
        private CmdManager m_cmdMng;

        private IContainer components;
        private SplitContainer splitContainer3;
        private RichTextBox resultRTb;
        private SplitContainer splitContainer5;
        private Panel panel2;
        private Panel panel1;
        private Button cmdFileBtn;
        private Label sendCmdLb;
        private Panel panel4;
        private RichTextBox historyCmdRTb;
        private Panel panel3;
        private Label historyCmdLb;
        private TextBox cmdTb;
        private ContextMenuStrip resultCMS;
        private ToolStripMenuItem resultClearToolStripMenuItem;
        private ContextMenuStrip historyCMS;
        private ToolStripMenuItem historyCleartoolStripMenuItem;
        private ToolStripMenuItem resultCopyToolStripMenuItem;
        private ToolStripMenuItem historyCopyToolStripMenuItem;

        public SendCmdCtrl()
        {
            InitializeComponent();

            MyResManager.ExecuteLocalization(Localize);
            m_encodingMode = "ASCII";

            cmdTb.KeyDown += CmdTbOnKeyDown;
            cmdTb.KeyUp += CmdTbOnKeyUp;

            //解决下载软件运行中文本输入法会崩溃问题
            cmdTb.ImeMode = ImeMode.Disable;

            cmdTb.KeyPress += CmdTbOnKeyPress;

            historyCmdRTb.DoubleClick += HistoryCmdRTbOnDoubleClick;
            cmdFileBtn.Click += CmdFileBtnOnClick;

            resultRTb.ContextMenuStrip = resultCMS;
            historyCmdRTb.ContextMenuStrip = historyCMS;

            resultCopyToolStripMenuItem.Click += (sender, args) => resultRTb.Copy();
            resultClearToolStripMenuItem.Click += (sender, args) => ClearResult();

            historyCopyToolStripMenuItem.Click += (sender, args) => historyCmdRTb.Copy();
            historyCleartoolStripMenuItem.Click += (sender, args) => ClearHistory();

            // This must follow InitializeComponent, which sets the control font to 12 world units,
            // so the hex font is 14 units.
            m_hexFont = new Font("Consolas", Font.Size + 2, FontStyle.Regular, GraphicsUnit.World);
            m_hexColor = Color.FromArgb(213, 243, 244);

            m_cmdMng = new CmdManager();
        }

        /// <summary>
        /// If no resource manager is found, the labels and menu items keep their designer text.
        /// </summary>
        private void Localize()
        {
            System.Resources.ResourceManager rm = MyResManager.GetResourceManager("SendCmd");
            if (rm != null)
            {
                sendCmdLb.Text = rm.GetString("Command to send");
                cmdFileBtn.Text = rm.GetString("Command File");
                historyCmdLb.Text = rm.GetString("History Command");

                historyCopyToolStripMenuItem.Text = rm.GetString("Copy");
                historyCleartoolStripMenuItem.Text = rm.GetString("Clear");

                resultCopyToolStripMenuItem.Text = rm.GetString("Copy");
                resultClearToolStripMenuItem.Text = rm.GetString("Clear");
            }
        }

        /// <summary>
        /// Takes the history line holding the caret and appends it to the command box, on a new
        /// line when the box already has non-blank text, so several past commands can be gathered
        /// and sent together.
        /// </summary>
        private void HistoryCmdRTbOnDoubleClick(object sender, EventArgs e)
        {
            if (historyCmdRTb.Lines.Length > 0)
            {
                string lastCmd = historyCmdRTb.Lines[historyCmdRTb.GetLineFromCharIndex(historyCmdRTb.SelectionStart)];
                string currCmd = cmdTb.Text;
                if (currCmd.Trim() != "")
                {
                    cmdTb.AppendText("\n");
                }
                cmdTb.AppendText(lastCmd);
            }
        }

        /// <summary>
        /// AcceptsTab lets Tab reach KeyDown for completion; marking the key press handled stops a
        /// tab character from being inserted.
        /// </summary>
        private void CmdTbOnKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\t')
            {
                e.Handled = true;
            }
        }

        private void CmdTbOnKeyDown(object sender, KeyEventArgs e)
        {
            // Enter without Ctrl only moves the caret to the end here, so the newline lands after
            // the text; the send itself happens in CmdTbOnKeyUp.
            if (!e.Control && e.KeyCode == Keys.Return)
            {
                cmdTb.SelectionLength = 0;
                cmdTb.SelectionStart = cmdTb.TextLength;
                return;
            }

            if (e.KeyCode == Keys.Down)
            {
                // Recall works only while the box holds at most one line, so multi-line text, such
                // as a loaded file, is not replaced and the arrows move the caret as usual.
                if (cmdTb.Lines.Count() <= 1)
                {
                    string tmp = cmdTb.Text.Trim().Trim('\n');
                    string output = tmp.Trim('\r');

                    cmdTb.Clear();
                    cmdTb.Text = m_cmdMng.GetNextCmd(output);
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (cmdTb.Lines.Count() <= 1)
                {
                    string tmp = cmdTb.Text.Trim().Trim('\n');
                    string output = tmp.Trim('\r');

                    cmdTb.Clear();
                    cmdTb.Text = m_cmdMng.GetPreCmd(output);
                }
            }
            else if (e.KeyCode == Keys.Tab)
            {
                // Completion touches only the last line: for "A\n*I", lastCmd is "*I", Remove
                // keeps "A\n", and the newest history entry starting with "*I" (any case) is
                // appended, or "*I" itself if none matches.
                if (cmdTb.Lines.Count() >= 1)
                {
                    string lastCmd = cmdTb.Lines.Last();
                    string currCmd = cmdTb.Text;
                    if (lastCmd.Length > 0 && currCmd.Length >= lastCmd.Length)
                    {
                        cmdTb.Text = currCmd.Remove(currCmd.Length - lastCmd.Length) + m_cmdMng.GetSimilarCmd(lastCmd);
                        cmdTb.SelectionStart = cmdTb.TextLength;
                    }
                }
            }
        }


        /// <summary>
        /// The whole file replaces the box contents and is sent as one multi-line command on the
        /// next Enter.
        /// </summary>
        private void CmdFileBtnOnClick(object sender, EventArgs eventArgs)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "setup files (*.txt)|*.txt";
            fileDialog.FileName = "*.txt";
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = fileDialog.FileName;
                string tmp = File.ReadAllText(path);
                cmdTb.Text = tmp;
            }
        }

        /// <summary>
        /// Trim drops the newline that Enter just inserted. The event is raised even for empty
        /// text; SetCmd then stores nothing for it.
        /// </summary>
        private void CmdTbOnKeyUp(object sender, KeyEventArgs e)
        {
            if (!e.Control && e.KeyCode == Keys.Return)
            {
                string tmp = cmdTb.Text.Trim().Trim('\n');
                string cmd = tmp.Trim('\r');

                if (ExcuteCmdEventHandler != null)
                {
                    ExcuteCmdEventHandler(cmd, EventArgs.Empty);
                }

                m_cmdMng.SetCmd(cmd);

                cmdTb.Clear();
            }
        }

        /// <summary>
        /// Handlers receive the command string as sender, not this control, and EventArgs.Empty.
        /// </summary>
        public event EventHandler ExcuteCmdEventHandler;

        /// <summary>
        /// Affects only replies passed to UpdateResult after this call; text already shown is not
        /// reformatted.
        /// </summary>
        public void SetEncodingMode(string encodingMode)
        {
            m_encodingMode = encodingMode;
        }

        public void SetCmdText(string cmd)
        {
            cmdTb.Clear();
            cmdTb.Text = cmd;
        }

        /// <summary>
        /// Posts to the UI thread, so it may be called from any thread once the control's handle
        /// exists. A failed command is colored red by selecting exactly the span just appended.
        /// </summary>
        public void UpdateHistoryCmd(string cmd, bool bSuccess)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                int start = historyCmdRTb.TextLength;
                historyCmdRTb.AppendText(cmd);
                // Appended text takes the color at the end of the box, so a success is colored
                // too; otherwise every line after a failure stays red.
                historyCmdRTb.SelectionStart = start;
                historyCmdRTb.SelectionLength = historyCmdRTb.TextLength - start;
                historyCmdRTb.SelectionColor = bSuccess ? historyCmdRTb.ForeColor : Color.Red;
                historyCmdRTb.AppendText("\n");
                historyCmdRTb.ScrollToCaret();
            }));

        }

        /// <summary>
        /// Echoes the command with a "&gt;&gt;&gt;" prefix per line, each line trimmed: "A\r\nB"
        /// becomes "&gt;&gt;&gt;A\n&gt;&gt;&gt;B\n". The echo is blue on success and red on
        /// failure; a null cmd echoes as "&gt;&gt;&gt;".
        /// </summary>
        public void UpdateResult(string cmd, byte[] result, bool bSuccess)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                int start = resultRTb.TextLength;
                string cmdTmp = ">>>" + cmd + "\n";

                if (cmd != null && cmd.Contains("\n"))
                {
                    string[] splits = cmd.Split('\n');
                    if (splits.Length > 0)
                    {
                        cmdTmp = "";
                        foreach (var tmp in splits)
                        {
                            cmdTmp += ">>>" + tmp.Trim() + "\n";
                        }
                    }

                }

                resultRTb.AppendText(cmdTmp);
                resultRTb.SelectionStart = start;
                resultRTb.SelectionLength = resultRTb.TextLength - start;
                resultRTb.SelectionColor = bSuccess ? Color.Blue : Color.Red;

                // Reply bytes are shown only for a successful command with a non-empty result.
                if (bSuccess && result != null && result.Length > 0)
                {
                    if (m_encodingMode == "ASCII")
                    {
                        // Bytes above 127 are decoded by the ASCII encoding as '?'.
                        resultRTb.AppendText(Encoding.ASCII.GetString(result));
                        // A newline is added only if the reply did not already end with one, so
                        // the next echo starts on its own line.
                        if (resultRTb.Lines[resultRTb.Lines.Length - 1].Length > 0)
                        {
                            resultRTb.AppendText("\n");
                        }
                    }
                    else if (m_encodingMode == "HEX")
                    {
                        // The hex block gets the monospaced font and tinted background, so its
                        // columns line up and stand apart from the text around it.
                        int start1 = resultRTb.TextLength;
                        resultRTb.AppendText(ConvertResultToHex(result));
                        resultRTb.SelectionStart = start1;
                        resultRTb.SelectionLength = resultRTb.TextLength - start1;
                        resultRTb.SelectionFont = m_hexFont;
                        resultRTb.SelectionBackColor = m_hexColor;
                        resultRTb.AppendText("\n");
                    }
                }
                else
                {
                    // Adds a newline only when the last line holds text.
                    if (resultRTb.Lines[resultRTb.Lines.Length - 1].Length > 0)
                    {
                        resultRTb.AppendText("\n");
                    }
                }
                resultRTb.ScrollToCaret();
            }));
        }

        public void Clear()
        {
            cmdTb.Clear();
        }

        public void ClearHistory()
        {
            historyCmdRTb.Clear();
            m_cmdMng.Clear();
        }

        public void ClearResult()
        {
            resultRTb.Clear();
        }

        /// <summary>
        /// Builds rows of 16 bytes: each byte as two hex digits padded to three characters, an
        /// extra space after the eighth, then six spaces and an ASCII column. len counts the bytes
        /// not yet placed in a full row, and once fewer than 16 remain the else branch builds the
        /// final partial row. For 20 bytes, the first row closes at i=15 and len becomes 4; at i=19
        /// count reaches 4, twelve blank cells and one space pad the row, and bytes 16 to 19 form
        /// the ASCII column.
        /// </summary>
        private string ConvertResultToHex(byte[] result)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string str = "";
            int count = 0;
            int len = result.Length;

            for (int i = 0; i < result.Length; i++)
            {
                if (len >= 16)
                {
                    str = result[i].ToString("X2");
                    sb.Append(string.Format("{0,-3}", str));
                    count++;
                    if (count == 8)
                    {
                        sb.Append(" ");
                    }
                    if (count >= 16)
                    {
                        sb.Append("      ");
                        for (int j = 0; j < 16; j++)
                        {
                            // i-15+j walks the 16 bytes of the row that has just closed at index
                            // i.
                            str = AscllToChar(result[i - 15 + j]);
                            sb.Append(str);
                        }
                        sb.Append("\n");
                        count = 0;
                        len -= 16;
                    }
                }
                else
                {
                    str = result[i].ToString("X2");
                    sb.Append(string.Format("{0,-3}", str));
                    count++;
                    if (count == 8)
                    {
                        sb.Append(" ");
                    }
                    if (count >= len)
                    {
                        // Blank cells stand in for the missing bytes, and the extra space below
                        // replaces the mid-row gap when fewer than eight were written, so the
                        // ASCII column aligns with full rows.
                        for (int n = 0; n < 16 - len; n++)
                        {
                            sb.Append(string.Format("{0,-3}", " "));
                        }
                        if (count < 8) sb.Append(" ");
                        sb.Append("      ");
                        for (int n = 0; n < len; n++)
                        {
                            // i-len+1 is the first byte of the partial row, because i is its last
                            // byte.
                            str = AscllToChar(result[i - len + 1 + n]);
                            sb.Append(str);
                        }
                    }
                }
            }

            if (sb.Length == 0)
            {
                return "";
            }
            else
            {
                return sb.ToString();
            }

        }

        /// <summary>
        /// Printable bytes 32 to 126 become their character; every other byte becomes ".".
        /// </summary>
        private string AscllToChar(byte asciiCode)
        {
            if (asciiCode >= 0 && asciiCode <= 255)
            {
                string strCharacter = ".";
                if (asciiCode >= 32 && asciiCode < 127)
                {
                    System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                    byte[] byteArray = new byte[] { asciiCode };
                    strCharacter = asciiEncoding.GetString(byteArray);
                }
                return strCharacter;
            }
            else
            {
                throw new Exception("ASCII Code is not valid.");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top split holds the command box under its label and file button on the left and the
        /// history box on the right; the replies box fills the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.splitContainer3 = new SplitContainer();
            this.splitContainer5 = new SplitContainer();
            this.panel2 = new Panel();
            this.cmdTb = new TextBox();
            this.panel1 = new Panel();
            this.cmdFileBtn = new Button();
            this.sendCmdLb = new Label();
            this.panel4 = new Panel();
            this.historyCmdRTb = new RichTextBox();
            this.panel3 = new Panel();
            this.historyCmdLb = new Label();
            this.resultRTb = new RichTextBox();
            this.resultCMS = new ContextMenuStrip(this.components);
            this.resultCopyToolStripMenuItem = new ToolStripMenuItem();
            this.resultClearToolStripMenuItem = new ToolStripMenuItem();
            this.historyCMS = new ContextMenuStrip(this.components);
            this.historyCopyToolStripMenuItem = new ToolStripMenuItem();
            this.historyCleartoolStripMenuItem = new ToolStripMenuItem();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.resultCMS.SuspendLayout();
            this.historyCMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.Location = new Point(0, 0);
            this.splitContainer3.Margin = new Padding(3, 6, 3, 6);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer5);
            this.splitContainer3.Panel2.Controls.Add(this.resultRTb);
            this.splitContainer3.Size = new Size(681, 380);
            this.splitContainer3.SplitterDistance = 210;
            this.splitContainer3.SplitterWidth = 8;
            this.splitContainer3.TabIndex = 1;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = DockStyle.Fill;
            this.splitContainer5.Location = new Point(0, 0);
            this.splitContainer5.Margin = new Padding(3, 6, 3, 6);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.panel2);
            this.splitContainer5.Panel1.Controls.Add(this.panel1);
            this.splitContainer5.Panel2.Controls.Add(this.panel4);
            this.splitContainer5.Panel2.Controls.Add(this.panel3);
            this.splitContainer5.Size = new Size(677, 206);
            this.splitContainer5.SplitterDistance = 347;
            this.splitContainer5.SplitterWidth = 7;
            this.splitContainer5.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdTb);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 34);
            this.panel2.Margin = new Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(2, 0, 0, 0);
            this.panel2.Size = new Size(347, 172);
            this.panel2.TabIndex = 1;
            // 
            // cmdTb
            // 
            this.cmdTb.AcceptsTab = true;
            this.cmdTb.Dock = DockStyle.Fill;
            this.cmdTb.Location = new Point(2, 0);
            this.cmdTb.Multiline = true;
            this.cmdTb.Name = "cmdTb";
            this.cmdTb.Size = new Size(345, 172);
            this.cmdTb.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdFileBtn);
            this.panel1.Controls.Add(this.sendCmdLb);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(347, 34);
            this.panel1.TabIndex = 0;
            // 
            // cmdFileBtn
            // 
            this.cmdFileBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdFileBtn.ForeColor = Color.Black;
            this.cmdFileBtn.Location = new Point(200, 4);
            this.cmdFileBtn.Margin = new Padding(3, 6, 3, 6);
            this.cmdFileBtn.Name = "cmdFileBtn";
            this.cmdFileBtn.Size = new Size(126, 25);
            this.cmdFileBtn.TabIndex = 2;
            this.cmdFileBtn.Text = "Command File";
            this.cmdFileBtn.UseVisualStyleBackColor = true;
            // 
            // sendCmdLb
            // 
            this.sendCmdLb.Dock = DockStyle.Left;
            this.sendCmdLb.ForeColor = Color.Black;
            this.sendCmdLb.Location = new Point(0, 0);
            this.sendCmdLb.Name = "sendCmdLb";
            this.sendCmdLb.Padding = new Padding(2, 0, 0, 0);
            this.sendCmdLb.Size = new Size(148, 34);
            this.sendCmdLb.TabIndex = 1;
            this.sendCmdLb.Text = "Command to send";
            this.sendCmdLb.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.historyCmdRTb);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 34);
            this.panel4.Margin = new Padding(3, 4, 3, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(323, 172);
            this.panel4.TabIndex = 1;
            // 
            // historyCmdRTb
            // 
            this.historyCmdRTb.Dock = DockStyle.Fill;
            this.historyCmdRTb.Location = new Point(0, 0);
            this.historyCmdRTb.Margin = new Padding(3, 6, 3, 6);
            this.historyCmdRTb.Name = "historyCmdRTb";
            this.historyCmdRTb.ReadOnly = true;
            this.historyCmdRTb.Size = new Size(323, 172);
            this.historyCmdRTb.TabIndex = 1;
            this.historyCmdRTb.Text = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.historyCmdLb);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Margin = new Padding(3, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(323, 34);
            this.panel3.TabIndex = 0;
            // 
            // historyCmdLb
            // 
            this.historyCmdLb.Dock = DockStyle.Left;
            this.historyCmdLb.ForeColor = Color.Black;
            this.historyCmdLb.Location = new Point(0, 0);
            this.historyCmdLb.Name = "historyCmdLb";
            this.historyCmdLb.Padding = new Padding(2, 0, 0, 0);
            this.historyCmdLb.Size = new Size(136, 34);
            this.historyCmdLb.TabIndex = 4;
            this.historyCmdLb.Text = "History Command";
            this.historyCmdLb.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // resultRTb
            // 
            this.resultRTb.BackColor = Color.White;
            this.resultRTb.Dock = DockStyle.Fill;
            this.resultRTb.Location = new Point(0, 0);
            this.resultRTb.Margin = new Padding(3, 6, 3, 6);
            this.resultRTb.Name = "resultRTb";
            this.resultRTb.ReadOnly = true;
            this.resultRTb.Size = new Size(677, 158);
            this.resultRTb.TabIndex = 0;
            this.resultRTb.Text = "";
            // 
            // resultCMS
            // 
            this.resultCMS.Items.AddRange(new ToolStripItem[] {
            this.resultCopyToolStripMenuItem,
            this.resultClearToolStripMenuItem});
            this.resultCMS.Name = "resultCMS";
            this.resultCMS.Size = new Size(107, 48);
            // 
            // resultCopyToolStripMenuItem
            // 
            this.resultCopyToolStripMenuItem.Name = "resultCopyToolStripMenuItem";
            this.resultCopyToolStripMenuItem.Size = new Size(106, 22);
            this.resultCopyToolStripMenuItem.Text = "Copy";
            // 
            // resultClearToolStripMenuItem
            // 
            this.resultClearToolStripMenuItem.Name = "resultClearToolStripMenuItem";
            this.resultClearToolStripMenuItem.Size = new Size(106, 22);
            this.resultClearToolStripMenuItem.Text = "Clear";
            // 
            // historyCMS
            // 
            this.historyCMS.Items.AddRange(new ToolStripItem[] {
            this.historyCopyToolStripMenuItem,
            this.historyCleartoolStripMenuItem});
            this.historyCMS.Name = "resultCMS";
            this.historyCMS.Size = new Size(107, 48);
            // 
            // historyCopyToolStripMenuItem
            // 
            this.historyCopyToolStripMenuItem.Name = "historyCopyToolStripMenuItem";
            this.historyCopyToolStripMenuItem.Size = new Size(106, 22);
            this.historyCopyToolStripMenuItem.Text = "Copy";
            // 
            // historyCleartoolStripMenuItem
            // 
            this.historyCleartoolStripMenuItem.Name = "historyCleartoolStripMenuItem";
            this.historyCleartoolStripMenuItem.Size = new Size(106, 22);
            this.historyCleartoolStripMenuItem.Text = "Clear";
            // 
            // SendCmdCtrl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.splitContainer3);
            this.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.World);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "SendCmdCtrl";
            this.Size = new Size(681, 380);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.resultCMS.ResumeLayout(false);
            this.historyCMS.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Keeps up to 50 sent commands, oldest first, plus a navigation list that is rebuilt whenever
    /// browsing starts after a send or a clear.
    /// </summary>
    public class CmdManager
    {
        /// <summary>
        /// Navigation list: index 0 is the text typed before browsing began, then the history
        /// newest first. Edits to recalled entries are kept here until SetCmd or Clear.
        /// </summary>
        private List<string> m_CmdList;

        private List<string> m_historyCmdList;
        /// <summary>
        /// -1 means no browsing is in progress; the next Up or Down rebuilds m_CmdList.
        /// </summary>
        private int m_index;

        public CmdManager()
        {
            m_CmdList = new List<string>();
            m_historyCmdList = new List<string>();
            m_index = -1;
        }

        public void Clear()
        {
            m_historyCmdList.Clear();
            m_CmdList.Clear();
            m_index = -1;
        }

        /// <summary>
        /// A multi-line command is stored line by line, blank lines included, dropping the oldest
        /// entry whenever 50 are held. Any browsing in progress ends.
        /// </summary>
        public void SetCmd(string cmd)
        {
            cmd = cmd.Trim().Replace("\r", "");
            if (cmd.Contains('\n'))
            {
                var strs = cmd.Split('\n');
                foreach (var str in strs)
                {
                    if (m_historyCmdList.Count >= 50)
                    {
                        m_historyCmdList.RemoveAt(0);
                    }
                    m_historyCmdList.Add(str.Trim());
                }
            }
            else if (cmd.Length > 0)
            {
                if (m_historyCmdList.Count >= 50)
                {
                    m_historyCmdList.RemoveAt(0);
                }
                m_historyCmdList.Add(cmd);
            }
            m_CmdList.Clear();
            m_index = -1;
        }

        /// <summary>
        /// Searches newest first with a case-insensitive prefix match; returns the input unchanged
        /// when nothing matches.
        /// </summary>
        public string GetSimilarCmd(string cmd)
        {
            foreach (var his in m_historyCmdList.AsEnumerable().Reverse())
            {
                if (his.StartsWith(cmd, true, System.Globalization.CultureInfo.InvariantCulture))
                {
                    return his;
                }
            }
            return cmd;
        }

        /// <summary>
        /// With history [A,B,C] and draft "x", the list becomes [x,C,B,A]; "x" is stored at 0 and
        /// "C" returned. Each further call stores the shown text at the current slot and steps
        /// toward older entries, stopping at the oldest. With empty history the draft itself comes
        /// back.
        /// </summary>
        public string GetPreCmd(string currCmd)
        {
            if (m_index < 0)
            {
                m_CmdList.Clear();
                m_CmdList.AddRange(m_historyCmdList);
                m_CmdList.Reverse();
                m_CmdList.Insert(0, currCmd);
                m_index = 0;
            }
            if (m_index >= m_CmdList.Count) { m_index = m_CmdList.Count - 1; }

            m_CmdList[m_index] = currCmd;
            m_index++;

            if (m_index >= m_CmdList.Count) { m_index = m_CmdList.Count - 1; }
            return m_CmdList[m_index];
        }

        /// <summary>
        /// Stores the shown text at the current slot and steps back toward the draft at index 0,
        /// where it stops; called before any Up, it returns the draft unchanged.
        /// </summary>
        public string GetNextCmd(string currCmd)
        {
            if (m_index < 0)
            {
                m_CmdList.Clear();
                m_CmdList.AddRange(m_historyCmdList);
                m_CmdList.Reverse();
                m_CmdList.Insert(0, currCmd);
                m_index = 0;
            }

            if (m_index >= m_CmdList.Count) { m_index = m_CmdList.Count - 1; }
            m_CmdList[m_index] = currCmd;
            m_index--;
            if (m_index < 0) { m_index = 0; }
            return m_CmdList[m_index];
        }
    }

}
