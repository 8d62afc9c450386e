/*
 * The save-frames dialog for one SaveWaveformFramesModel: the frame range (within 1 to
 * Header.frame_num), the channels and the CSV path. Save checks them, fills the model and raises
 * SaveFramesEventHandler; the inputs then stay disabled while ScopeService writes the file, and
 * MainForm.UpdateSaveFramesModel closes the dialog when it is done. Closing it earlier stops the
 * save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EasyScopeX
{
    /// <summary>
    /// Never handles the save or closes itself after Save. It hands the filled model to
    /// SaveFramesEventHandler and relies on its owner to close it.
    /// </summary>
    public class SaveFramesForm : Form
    {
        /// <summary>
        /// Starts with an empty delegate so raising it needs no null check, even when nobody has
        /// subscribed.
        /// </summary>
        public event EventHandler SaveFramesEventHandler = delegate { };

        private SaveWaveformFramesModel m_model;
        private TextBox m_startTb;
        private TextBox m_endTb;
        private List<CheckBox> m_chCbList = new List<CheckBox>();
        private TextBox m_pathTb;
        private Button m_browseBtn;
        private Button m_saveBtn;

        public SaveFramesForm(SaveWaveformFramesModel model)
        {
            m_model = model;
            // The model keeps a reference back to this dialog. Per the model's comment, MainForm
            // then closes this form rather than opening another.
            m_model.SaveFramesForm = this;

            Text = "Save Frames";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(440, 170);

            Label framesLb = new Label { Text = "Frames (1 - " + model.Header.frame_num + "):", Location = new Point(12, 16), AutoSize = true };
            m_startTb = new TextBox { Name = "startTb", Text = "1", Location = new Point(150, 12), Size = new Size(70, 22) };
            Label toLb = new Label { Text = "to", Location = new Point(228, 16), AutoSize = true };
            // The defaults cover every frame, so with frame_num 10 the boxes read 1 and 10.
            m_endTb = new TextBox { Name = "endTb", Text = model.Header.frame_num.ToString(), Location = new Point(252, 12), Size = new Size(70, 22) };
            Controls.AddRange(new Control[] { framesLb, m_startTb, toLb, m_endTb });

            Label chLb = new Label { Text = "Channels:", Location = new Point(12, 52), AutoSize = true };
            Controls.Add(chLb);
            // Box i stands for CH(i+1) and is copied to ChFlaglist[i] on Save, so the four boxes
            // and the model's list must stay in the same order.
            for (int i = 0; i < 4; i++)
            {
                // The channels the scope has switched on are checked at first.
                CheckBox cb = new CheckBox { Name = "ch" + (i + 1) + "Cb", Text = "CH" + (i + 1), Location = new Point(150 + 64 * i, 48), AutoSize = true };
                // A null ch_act leaves all four unchecked; otherwise ch_act needs at least four
                // entries.
                cb.Checked = model.Header.ch_act != null && model.Header.ch_act[i] != 0;
                m_chCbList.Add(cb);
                Controls.Add(cb);
            }

            Label pathLb = new Label { Text = "CSV file:", Location = new Point(12, 88), AutoSize = true };
            m_pathTb = new TextBox { Name = "pathTb", Location = new Point(150, 84), Size = new Size(190, 22) };
            m_browseBtn = new Button { Name = "browseBtn", Text = "Browse...", Location = new Point(348, 82), Size = new Size(80, 26) };
            Controls.AddRange(new Control[] { pathLb, m_pathTb, m_browseBtn });

            m_saveBtn = new Button { Name = "saveBtn", Text = "Save", Location = new Point(246, 130), Size = new Size(86, 28) };
            Button cancelBtn = new Button { Name = "cancelBtn", Text = "Cancel", Location = new Point(342, 130), Size = new Size(86, 28) };
            Controls.AddRange(new Control[] { m_saveBtn, cancelBtn });

            m_browseBtn.Click += (sender, args) =>
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "CSV files (*.csv)|*.csv";
                dlg.RestoreDirectory = true;
                // A cancelled dialog keeps whatever path was already typed.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    m_pathTb.Text = dlg.FileName;
                }
            };
            m_saveBtn.Click += SaveBtnOnClick;
            // Close raises FormClosing, so Cancel during a save also stops it.
            cancelBtn.Click += (sender, args) => Close();
            // Closing while the frames are written stops the save after the current channel.
            FormClosing += (sender, args) =>
            {
                if (m_model.IsSaving)
                {
                    m_model.StopSave();
                }
            };
        }

        /// <summary>
        /// A range outside 1 to Header.frame_num, a start after the end, no channel or no path is
        /// refused with a message.
        /// </summary>
        private void SaveBtnOnClick(object sender, EventArgs eventArgs)
        {
            // int.TryParse refuses blanks and non-numbers such as "1.5". With frame_num 10, "3" to
            // "12" fails the end check and "5" to "3" fails the order check, while "4" to "4"
            // passes and saves one frame.
            int start, end;
            if (!int.TryParse(m_startTb.Text.Trim(), out start)
                || !int.TryParse(m_endTb.Text.Trim(), out end)
                || start < 1
                || end > m_model.Header.frame_num
                || start > end
                || !m_chCbList.Exists(cb => cb.Checked)
                || m_pathTb.Text.Trim() == "")
            {
                ExceptionHandler.DisplayException("Error input parameters!");
                return;
            }
            // The model is written only after every check has passed, so a refused click leaves
            // its previous values untouched.
            m_model.StartFrame = start;
            m_model.EndFrame = end;
            for (int i = 0; i < 4; i++)
            {
                // The writer uses these flags to pick which channel each of its calls is for, in
                // CH1 to CH4 order.
                m_model.ChFlaglist[i] = m_chCbList[i].Checked;
            }
            m_model.FilePath = m_pathTb.Text.Trim();

            // Cancel stays enabled so the user can still stop the save; labels are left alone.
            foreach (Control c in Controls)
            {
                if (c is TextBox || c is CheckBox || c == m_browseBtn || c == m_saveBtn)
                {
                    // Nothing in this form enables these again, so a dialog is used for one save
                    // only.
                    c.Enabled = false;
                }
            }
            // Raised last, after the model holds the range, channels and path, because the
            // handlers read them from the model.
            SaveFramesEventHandler(this, EventArgs.Empty);
        }
    }
}
