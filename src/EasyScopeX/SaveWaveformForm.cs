/*
 * The save-waveform dialog: one SaveWaveformSetting row per channel of the graph (a check box, and
 * total/start/end/step boxes shown while it is checked) and a "Save time" option. Save checks every
 * row, asks for a file and writes, as text: each chosen channel's properties, a header line of the
 * column names, then one line per saved sample index with the chosen channels side by side.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace EasyScopeX
{
    public class SaveWaveformForm : Form
    {
        private List<SaveWaveformSetting> m_settingList = new List<SaveWaveformSetting>();
        private CheckBox m_showTimeCb;

        public SaveWaveformForm(List<WaveChGraphModel> modelList)
        {
            Text = "Save Waveform";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            int y = 12;
            foreach (WaveChGraphModel model in modelList)
            {
                string ch = ScopeCommon.GetScpChString(model.ChType);
                CheckBoxX cb = new CheckBoxX { Name = "ch" + ch + "Cb", Text = "CH" + ch, Location = new Point(12, y + 2), Size = new Size(60, 22) };
                Panel panel = new Panel { Location = new Point(76, y), Size = new Size(520, 28) };
                TextBox total = AddBox(panel, "Total:", "ch" + ch + "TotalTb", 0);
                TextBox start = AddBox(panel, "Start:", "ch" + ch + "StartTb", 130);
                TextBox end = AddBox(panel, "End:", "ch" + ch + "EndTb", 260);
                TextBox step = AddBox(panel, "Step:", "ch" + ch + "StepTb", 390);
                total.ReadOnly = true;
                Controls.Add(cb);
                Controls.Add(panel);

                SaveWaveformSetting setting = new SaveWaveformSetting(model.ChType, panel, cb, total, start, end, step);
                setting.SetModel(model.Enable ? model.Model : null);
                m_settingList.Add(setting);
                y += 34;
            }

            m_showTimeCb = new CheckBox { Name = "showTimeCb", Text = "Save time", Checked = true, Location = new Point(12, y + 6), AutoSize = true };
            Button saveBtn = new Button { Name = "saveBtn", Text = "Save", Location = new Point(414, y + 4), Size = new Size(86, 28) };
            Button cancelBtn = new Button { Name = "cancelBtn", Text = "Cancel", Location = new Point(510, y + 4), Size = new Size(86, 28) };
            cancelBtn.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { m_showTimeCb, saveBtn, cancelBtn });
            CancelButton = cancelBtn;
            ClientSize = new Size(608, y + 44);

            saveBtn.Click += SaveBtnOnClick;
        }

        private static TextBox AddBox(Panel panel, string text, string name, int x)
        {
            Label label = new Label { Text = text, Location = new Point(x, 6), Size = new Size(44, 18) };
            TextBox tb = new TextBox { Name = name, Location = new Point(x + 44, 2), Size = new Size(76, 22) };
            panel.Controls.AddRange(new Control[] { label, tb });
            return tb;
        }

        /// <summary>
        /// Refuses a bad range in any row, or no channel chosen, with a message and keeps the dialog
        /// open; otherwise asks for the file, writes it and closes with OK.
        /// </summary>
        private void SaveBtnOnClick(object sender, EventArgs eventArgs)
        {
            if (m_settingList.Exists(s => !s.VerifyInput()) || !m_settingList.Exists(s => s.Valid && s.Enable))
            {
                ExceptionHandler.DisplayException("Error input parameters!");
                return;
            }
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Text files (*.txt)|*.txt|Data files (*.dat)|*.dat|All files (*.*)|*.*";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            List<SaveWaveformSetting> chosen = m_settingList.Where(s => s.Valid && s.Enable).ToList();
            bool showTime = m_showTimeCb.Checked;
            using (StreamWriter sw = new StreamWriter(dlg.FileName))
            {
                sw.NewLine = "\n";
                foreach (SaveWaveformSetting s in chosen)
                {
                    sw.Write(s.GetPropertiesString());
                }
                sw.WriteLine(string.Join(",", chosen.Select(s => s.GetColumnHeader(showTime))));
                // A channel with fewer rows gets empty cells once its range is used up.
                int rows = chosen.Max(s => s.SaveTotal);
                for (int i = 0; i < rows; i++)
                {
                    sw.WriteLine(string.Join(",", chosen.Select(s => s.GetSaveString(i, showTime))));
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
