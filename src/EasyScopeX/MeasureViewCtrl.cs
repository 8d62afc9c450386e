/*
 * The measurement table under the waveform graph: one row per channel (CH1 to CH4, in channel
 * order) and one column per measurement, each cell holding the value with its unit as
 * ScopeMeasViewModel gives it ("****" for an invalid reading). A channel's row is replaced by its
 * next model and all rows go on Clear.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyScopeX
{
    public class MeasureViewCtrl : UserControl
    {
        private DataGridView m_grid;
        /// <summary>
        /// The last model of each channel, indexed by (int)ScpCh; null means no row.
        /// </summary>
        private ScopeMeasViewModel[] m_models = new ScopeMeasViewModel[4];

        public MeasureViewCtrl()
        {
            m_grid = new DataGridView();
            m_grid.Dock = DockStyle.Fill;
            m_grid.ReadOnly = true;
            m_grid.AllowUserToAddRows = false;
            m_grid.AllowUserToDeleteRows = false;
            m_grid.AllowUserToResizeRows = false;
            m_grid.RowHeadersVisible = false;
            m_grid.BackgroundColor = SystemColors.Window;
            m_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            m_grid.Columns.Add("Channel", "Channel");
            Controls.Add(m_grid);
            // The handle is made here, on the UI thread, so that worker-thread updates can be
            // queued with BeginInvoke even while the measure panel has never been shown.
            CreateHandle();
        }

        /// <summary>
        /// Shows the model's values in its channel's row. It may be called from any thread: the
        /// update is queued to the UI thread with BeginInvoke.
        /// </summary>
        public void UpdateMeasModel(ScopeMeasViewModel model)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => UpdateMeasModel(model)));
                return;
            }
            m_models[(int)model.ChType] = model;
            // A column is added for each measurement name not shown yet, in the model's order.
            foreach (ScpMeasure m in model.KeyList)
            {
                if (!m_grid.Columns.Contains(m.ToString()))
                {
                    m_grid.Columns.Add(m.ToString(), m.ToString());
                }
            }
            ShowRows();
        }

        public void Clear()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Clear));
                return;
            }
            for (int i = 0; i < m_models.Length; i++)
            {
                m_models[i] = null;
            }
            m_grid.Rows.Clear();
        }

        /// <summary>
        /// The height that shows the header and four channel rows above the horizontal scroll
        /// bar.
        /// </summary>
        public int GetMaxHeight()
        {
            return m_grid.ColumnHeadersHeight + 4 * m_grid.RowTemplate.Height
                + SystemInformation.HorizontalScrollBarHeight + 4;
        }

        private void ShowRows()
        {
            m_grid.Rows.Clear();
            foreach (ScopeMeasViewModel model in m_models)
            {
                if (model == null)
                {
                    continue;
                }
                int row = m_grid.Rows.Add();
                m_grid.Rows[row].Cells[0].Value = "CH" + ScopeCommon.GetScpChString(model.ChType);
                for (int i = 0; i < model.KeyList.Count && i < model.ValueList.Count; i++)
                {
                    m_grid.Rows[row].Cells[model.KeyList[i].ToString()].Value = model.ValueList[i];
                }
            }
            m_grid.AutoResizeColumns();
        }
    }
}
