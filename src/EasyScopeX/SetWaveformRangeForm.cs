/*
 * Builds a range dialog from the channel models and the time-axis limits passed in, wrapping each
 * axis's text boxes and panels in a RangePanel. The time axis is always enabled and filled. Each
 * listed channel is enabled, filled and shown, or hidden, with the dialog shrunk by its panel
 * height. Callers read the ranges back through XRange and the Ch1Range–Ch4Range properties after
 * OK, which is set only when every RangePanel passes VerifyInput.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EasyScopeX
{
    public partial class SetWaveformRangeForm : DevComponents.DotNetBar.Office2007Form
    {
        public RangePanel XRange { get; set; }
        public List<RangePanel> ChRangeList { get; set; }

        /// <summary>
        /// Ch1Range to Ch4Range rely on the constructor adding the channel panels in CH1 to CH4
        /// order at indexes 0 to 3.
        /// </summary>
        public RangePanel Ch1Range
        {
            get { return ChRangeList[0]; }
        }

        public RangePanel Ch2Range
        {
            get { return ChRangeList[1]; }
        }

        public RangePanel Ch3Range
        {
            get { return ChRangeList[2]; }
        }

        public RangePanel Ch4Range
        {
            get { return ChRangeList[3]; }
        }
        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="modelList">The list of waveform channel model</param>
        /// <param name="xmin">The x axis min value</param>
        /// <param name="xmax">The x axis max value</param>
        /// <param name="xDivNum">The x axis division number</param>
        public SetWaveformRangeForm(List<WaveChGraphModel> modelList, double xmin, double xmax, int xDivNum)
        {
            InitializeComponent();
            MyResManager.ExecuteLocalization(Localize);
#region Setup Range Form

            // The time axis takes the caller's division count and the unit "s", while every
            // channel below gets a fixed 8 divisions and "V".
            XRange = new RangePanel(xPanel, xMinMaxPanel, xCenterScalePanel, xminTb, xmaxTb, xCenterTb, xScaleTb, xDivNum, "s");
            ChRangeList = new List<RangePanel>();
            ChRangeList.Add(new RangePanel(ch1Panel, ch1MinMaxPanel, ch1CenterScalePanel, ch1YMinTb, ch1YMaxTb, ch1YCenterTb, ch1YScaleTb, 8, "V"));
            ChRangeList.Add(new RangePanel(ch2Panel, ch2MinMaxPanel, ch2CenterScalePanel, ch2YMinTb, ch2YMaxTb, ch2YCenterTb, ch2YScaleTb, 8, "V"));
            ChRangeList.Add(new RangePanel(ch3Panel, ch3MinMaxPanel, ch3CenterScalePanel, ch3YMinTb, ch3YMaxTb, ch3YCenterTb, ch3YScaleTb, 8, "V"));
            ChRangeList.Add(new RangePanel(ch4Panel, ch4MinMaxPanel, ch4CenterScalePanel, ch4YMinTb, ch4YMaxTb, ch4YCenterTb, ch4YScaleTb, 8, "V"));

            XRange.Enable = true;
            XRange.SetMinMax(xmin, xmax);
            // For each enabled axis, InitEvent is called only after SetMinMax has filled in the
            // starting limits.
            XRange.InitEvent();

            foreach (var model in modelList)
            {
                // The cast value of ChType is used directly as the list index, so it must be 0 to
                // 3 or the indexer throws.
                var curRange = ChRangeList[(int)model.ChType];
                curRange.Enable = model.Enable;
                curRange.MPanel.Visible = model.Enable;
                if (model.Enable)
                {
                    curRange.SetMinMax(model.YAxisMin, model.YAxisMax);
                    curRange.InitEvent();
                }
                else
                {
                    // Each disabled channel takes its panel height (50 in the designer) off both
                    // chPanel and the form, so two disabled channels shrink both by 100.
                    chPanel.Height = chPanel.Height - curRange.MPanel.Height;
                    this.Height = this.Height - curRange.MPanel.Height;
                }
            }
            chPanel.Visible = ChRangeList.Exists(c => c.Enable);
#endregion Setup Range Form

            okBtn.Click += OkBtnOnClick;
            cancelBtn.Click += (sender, args) => { DialogResult = DialogResult.Cancel; };
        }

        private void Localize()
        {
            var resManager = MyResManager.GetResourceManager("SetWaveformRange");
            if (resManager != null)
            {
                this.Text = resManager.GetString("Set Range");
                ch1Lb.Text = resManager.GetString("CH1");
                ch2Lb.Text = resManager.GetString("CH2");
                ch3Lb.Text = resManager.GetString("CH3");
                ch4Lb.Text = resManager.GetString("CH4");
                okBtn.Text = resManager.GetString("OK");
                cancelBtn.Text = resManager.GetString("Cancel");
            }
        }
        private void OkBtnOnClick(object sender, EventArgs eventArgs)
        {
            // Disabled channels are checked too, and on failure DialogResult stays unset so the
            // dialog remains open.
            if (!XRange.VerifyInput() || ChRangeList.Exists(ch => !ch.VerifyInput()))
            {
                ExceptionHandler.DisplayException("Error input parameters!");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
