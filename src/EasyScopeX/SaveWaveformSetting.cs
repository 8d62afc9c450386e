/*
 * Binds one scope channel's save options to a checkbox, a panel and four text boxes, and turns a
 * chosen sample range into comma-separated text. The constructor hides the panel and wires the
 * checkbox to Enable and to panel visibility. SetModel attaches a waveform and fills the boxes
 * with its full range. The row getters read Start, End and Step, which VerifyInput sets from the
 * text boxes. GetColumnHeader and GetPropertiesString supply the header text and a block of
 * capture metadata.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EasyScopeX
{
    public class SaveWaveformSetting
    {
        /// <summary>
        /// The panel holds the range boxes and is visible only while the checkbox is checked.
        /// </summary>
        Panel m_panel;
        DevComponents.DotNetBar.Controls.CheckBoxX m_cb;
        TextBox m_totalTb;
        TextBox m_startTb;
        TextBox m_endTb;
        TextBox m_stepTb;

        public ScpCh ChType { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// True only after SetModel received a non-null model.
        /// </summary>
        public bool Valid { get; set; }
        public WaveformGraphDataModel Model { get; set; }
        public bool Enable { get; set; }
        /// <summary>
        /// Rows from Start to End inclusive, every Step samples; for example, 0 to 9 with step 4
        /// gives 3 rows (samples 0, 4 and 8).
        /// </summary>
        public int SaveTotal
        {
            get { return (End - Start) / Step + 1; }
        }
        public int Start { get; set; }
        public int End { get; set; }
        public int Step { get; set; }

        public SaveWaveformSetting(ScpCh ch,
                            Panel panel, DevComponents.DotNetBar.Controls.CheckBoxX cb,
                            TextBox total, TextBox start, TextBox end, TextBox step)
        {
            ChType = ch;
            m_panel = panel;
            m_cb = cb;
            m_totalTb = total;
            m_startTb = start;
            m_endTb = end;
            m_stepTb = step;

            // The panel starts hidden and unchecked, and the handler is attached after this, so
            // these two assignments do not run it.
            m_panel.Visible = false;
            m_cb.Checked = false;
            m_cb.CheckedChanged += (sender, args) =>
                                    {
                                        Enable = m_cb.Checked;
                                        m_panel.Visible = m_cb.Checked;
                                    };
        }

        public void SetModel(WaveformGraphDataModel model)
        {
            // A null model disables the checkbox but leaves Model, Name and the text boxes as they
            // were.
            if (null != model)
            {
                Valid = true;
                Name = "Channel" + ScopeCommon.GetScpChString(ChType);

                m_cb.Enabled = true;
                // The defaults cover every sample; a model of 1000 points gives start 0, end 999
                // and step 1.
                m_totalTb.Text = model.Count.ToString();
                m_startTb.Text = "0";
                m_endTb.Text = (model.Count - 1).ToString();
                m_stepTb.Text = "1";
                Model = model;
            }
            else
            {
                m_cb.Enabled = false;
                Valid = false;
            }
        }

        public bool VerifyInput()
        {
            // An invalid or unchecked channel passes without any check, so it never blocks the
            // save, and Start, End and Step keep their earlier values.
            if (Valid && Enable)
            {
                if (Util.VerifyInputDataStr(m_startTb.Text) &&
                     Util.VerifyInputDataStr(m_endTb.Text) &&
                     Util.VerifyInputDataStr(m_stepTb.Text))
                {
                    // The cast drops any fraction of the parsed number toward zero.
                    Start = (int)Util.StrToData(m_startTb.Text);
                    End = (int)Util.StrToData(m_endTb.Text);
                    Step = (int)Util.StrToData(m_stepTb.Text);
                    // With 100 samples, start 10, end 50 and step 20 pass, while an end of 100 or
                    // a step of 0 fails.
                    if (Start < 0 ||
                        End < 0 ||
                        Step < 1 ||
                        End < Start ||
                        Start >= Model.Count ||
                        End >= Model.Count ||
                        Step > Model.Count)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        public string GetSaveString(int i, bool bShowTime)
        {
            // Row i maps to sample Start + i * Step; with start 10, step 20 and end 50, rows 0 to
            // 2 give samples 10, 30 and 50, and row 3 gives 70, which is past End and so yields an
            // empty cell.
            int saveIndex = Start + i * Step;
            if (saveIndex <= End)
            {
                if (bShowTime)
                {
                    double tmpTime = Model.GetTimeAt(saveIndex);
                    // Values keep at most six decimal places, while times use the default double
                    // formatting; both use '.' whatever the culture, so the commas split columns.
                    return tmpTime.ToString(CultureInfo.InvariantCulture) + "," + Model.GetValueAt(saveIndex).ToString("0.######", CultureInfo.InvariantCulture);
                }
                else
                {
                    return Model.GetValueAt(saveIndex).ToString("0.######", CultureInfo.InvariantCulture);
                }
            }
            else
            {
                if (bShowTime)
                {
                    // The lone comma fills both the time and value cells, so later columns stay
                    // aligned.
                    return ",";
                }
                else
                {
                    return "";
                }
            }
        }

        public string GetTimeString(int i)
        {
            int saveIndex = Start + i * Step;
            if (saveIndex <= End)
            {
                // Uses the same invariant culture as GetSaveString, so the decimal point is always
                // '.'.
                return Model.GetTimeAt(saveIndex).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                return "";
            }
        }

        public string GetValueString(int i)
        {
            int saveIndex = Start + i * Step;
            if (saveIndex <= End)
            {
                // Unlike GetSaveString, this uses default double formatting with no six-decimal
                // limit.
                return Model.GetValueAt(saveIndex).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                return "";
            }
        }

        public string GetColumnHeader(bool bShowTime)
        {
            if (bShowTime)
            {
                // With times shown, each channel takes two columns, and the header names both of
                // them.
                return "ch" + ScopeCommon.GetScpChString(ChType) + "_time(s),ch" + ScopeCommon.GetScpChString(ChType) + "_value(V)";
            }
            else
            {
                return "ch" + ScopeCommon.GetScpChString(ChType) + "_value(V)";
            }
        }

        public string GetPropertiesString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Channel:");
            sb.Append(Name);
            sb.Append("\n");

            sb.Append("Capture Time:");
            sb.Append(Model.CaptureTime.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            sb.Append("\n");

            sb.Append("Length:");
            sb.Append(Model.Count.ToString());
            sb.Append("\n");

            sb.Append("Sample Rate:");
            // The sample rate is the reciprocal of Interval; an Interval of 1e-6 seconds gives 1e6
            // before SI formatting.
            sb.Append(Util.DataToSIStr(1d / Model.Interval) + "Sa/s");
            sb.Append("\n");

            sb.Append("Interval:");
            sb.Append(Util.DataToSIStr(Model.Interval) + "s");
            sb.Append("\n");

            sb.Append("Time Base:");
            sb.Append(Util.DataToSIStr(Model.TimeDiv) + "s/div");
            sb.Append("\n");

            sb.Append("Delay:");
            sb.Append(Util.DataToSIStr(Model.TimeCenter) + "s");
            sb.Append("\n");

            sb.Append("Vertical Sensitivity:");
            sb.Append(Util.DataToSIStr(Model.Vdiv) + "V/div");
            sb.Append("\n");

            sb.Append("Vertical Offset:");
            // The offset is shown as the negated VCenter.
            sb.Append(Util.DataToSIStr(-Model.VCenter) + "V");
            sb.Append("\n");

            return sb.ToString();
        }
    }
}
