/*
 * Takes oscilloscope commands typed into textBox1 or read line by line from a .txt file. Each
 * command is passed to ExecuteCmd, then the end of richTextBox2 is brought into view and the line
 * is appended to richTextBoxHistoryCmd. Every command is followed by a 500 ms pause. The file also
 * redraws the selected channel's waveform over its full range and disposes the designer
 * components.
 */
using System;
using System.Windows.Forms;
using System.IO;
using NationalInstruments.VisaNS;
using System.Linq;
using System.Threading;
using AxCWUIControlsLib;
using CWUIControlsLib;
using DevComponents.DotNetBar;
using System.Windows.Input;
using Cursors = System.Windows.Forms.Cursors;
using Cursor = System.Windows.Forms.Cursor;

namespace EasyScope
{
    public partial class frmMain : Office2007RibbonForm
    {
        /// <summary>
        /// 按下回车键执行命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Collects the text of lines that have no '\r', which is normally only the unfinished
            // last line; for "abc\r\ndef", "abc\r" is executed and "def" stays in the box.
            string command = "";
            var lines = textBox1.Text.Split('\n');
            for (int i = 0; i < lines.Count(); i++)
            {
                // In a multiline TextBox, Enter inserts "\r\n", so after splitting on '\n' a
                // finished line keeps its trailing '\r'.
                if (lines[i].Contains('\r'))
                {
                    //命令行执行
                    ExecuteCmd(lines[i]);
                    //添加延时
                    System.Threading.Thread.Sleep(500);

                    //切换到其他控件
                    richTextBox2.Focus();
                    // Focusing the output box with the caret at its end keeps the newest output in
                    // view.
                    richTextBox2.SelectionStart = richTextBox2.Text.Length;
                    richTextBox2.SelectionLength = 0;

                    //保留释放到历史命令
                    richTextBoxHistoryCmd.AppendText(lines[i]);
                    richTextBoxHistoryCmd.Focus();
                    richTextBoxHistoryCmd.SelectionStart = richTextBoxHistoryCmd.Text.Length;
                    richTextBoxHistoryCmd.SelectionLength = 0;
                }
                else
                {
                    command += lines[i];
                }
            }
            //清空原有命令
            if (textBox1.Text.Contains('\n'))
                textBox1.Clear();
            // Assigning Text can raise TextChanged again, but command holds no '\r', so the nested
            // call executes nothing.
            textBox1.Text = command;

            //追踪到最近命令
            textBox1.Focus();
            // Puts the caret after the kept fragment so typing continues where it left off.
            textBox1.SelectionStart = textBox1.Text.Length;
            textBox1.SelectionLength = 0;
        }

        //命令文件选择
        private void btnSelCmdFile_Click(object sender, EventArgs e)
        {
            //命令文件选择
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "setup files (*.txt)|*.txt";
            openFileDialog.FileName = "*.txt";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string txtFilePath = openFileDialog.FileName;
                using (System.IO.StreamReader txtFileReader = new System.IO.StreamReader(txtFilePath))
                {
                    // ReadLine strips the line terminators, and lines run in file order, empty
                    // ones included.
                    string cmd = txtFileReader.ReadLine();
                    while (cmd != null)
                    {
                        //命令执行
                        ExecuteCmd(cmd);
                        // The terminator is added back only for the history box, so each command
                        // appears there on its own line.
                        if (!cmd.Contains("\r\n"))
                            cmd = cmd + "\r\n";

                        //追踪到最近命令
                        richTextBox2.Focus();
                        richTextBox2.SelectionStart = richTextBox2.Text.Length;
                        richTextBox2.SelectionLength = 0;

                        //保留释放到历史命令
                        richTextBoxHistoryCmd.AppendText(cmd);
                        richTextBoxHistoryCmd.Focus();
                        richTextBoxHistoryCmd.SelectionStart = richTextBoxHistoryCmd.Text.Length;
                        richTextBoxHistoryCmd.SelectionLength = 0;

                        //添加延时
                        System.Threading.Thread.Sleep(500);
                        cmd = txtFileReader.ReadLine();
                    }
                }

            }
        }

        /// <summary>
        /// 绘制波形
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowAll_Click(object sender, EventArgs e)
        {
            // A true result from CheckDeviceStatus cancels the redraw.
            if (CheckDeviceStatus())
                return;
            // CHwave is indexed by channel number, from 1 to 4.
            if (selectCHindex < 1 || selectCHindex > 4)
                return;
            CWave cWave = CHwave[selectCHindex];
            
            if (cWave != null)
            {
                // The Y range is ±maxamp shifted down by yoffset; with maxamp 5 and yoffset 1 it
                // runs from -6 to 4.
                WGraph.Axes.Item(2).SetMinMax(-maxamp - yoffset, maxamp - yoffset);
                WGraph.Axes.Item(1).Minimum = 0;
                WGraph.Axes.Item(1).Maximum = cWave.wavelen - 1;
                // A first x of 0 and an increment of 1 make each x value equal the sample index,
                // so 1000 samples fill 0 to 999.
                WGraph.Plots.Item(selectCHindex).PlotY(cWave.wavedata, 0, 1);
                // The zoom bounds are reset to match the full axis.
                xposzoommin = 0;
                xposzoommax = cWave.wavelen - 1;

                HsliderItem.Enabled = false;
                VsliderItem.Enabled = false;
                // With cursors on, the graph reports all events; otherwise it only tracks cursor
                // drags.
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
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
