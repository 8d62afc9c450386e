/*
 * Edits one axis range in two linked forms, min/max or center with a per-division scale, through
 * two pairs of text boxes. Only one pair is editable at a time. Each setter recomputes the other
 * pair from DivNum and rewrites all four boxes, and clicking a box of the other pair commits the
 * typed pair before the read-only state swaps. Once InitEvent has attached the handlers, arrow
 * keys and the mouse wheel step the center or move the scale through a 1-2-5 sequence.
 */
using System;
using System.Windows.Forms;

namespace EasyScopeX
{
    public class RangePanel
    {
        /// <summary>
        /// Number of divisions the whole range spans.
        /// </summary>
        public int DivNum { get; set; }

        public double Min { get; set; }

        public double Max { get; set; }

        public double Center { get; set; }

        public double Scale { get; set; }

        public string Unit { get; set; }

        public bool Enable { get; set; }

        /// <summary>
        /// True when min/max is the editable pair.
        /// </summary>
        public bool RangeModeFlag { get; set; }

        public Panel MPanel { get; set; }

        /// <summary>
        /// 最大，最小ポニール
        /// </summary>
        public Panel MinMaxPanel { get; set; }

        /// <summary>
        /// 中心，スケール　ポニール
        /// </summary>
        public Panel CenterScalePanel { get; set; }

        /// <summary>
        /// 最小テキストボニクス
        /// </summary>
        public TextBox MinTb { get; set; }

        /// <summary>
        /// 最大テキストボニクス
        /// </summary>
        public TextBox MaxTb { get; set; }

        /// <summary>
        /// 中心テキストボニクス
        /// </summary>
        public TextBox CenterTb { get; set; }

        /// <summary>
        /// スケールテキストボニクス
        /// </summary>
        public TextBox ScaleTb { get; set; }

        public RangePanel(Panel panel, Panel minMaxPanel, Panel centerScalePanel, TextBox minTb, TextBox maxTb, TextBox centerTb, TextBox scaleTb, int divNum, string unit)
        {
            MPanel = panel;
            MinMaxPanel = minMaxPanel;
            CenterScalePanel = centerScalePanel;
            MinTb = minTb;
            MaxTb = maxTb;
            CenterTb = centerTb;
            ScaleTb = scaleTb;
            DivNum = divNum;
            Unit = unit;
            SetMode(true);
        }

        public void InitEvent()
        {
            MinTb.Click += (sender, args) => { ChangeMode(true); };
            MaxTb.Click += (sender, args) => { ChangeMode(true); };
            CenterTb.Click += (sender, args) => { ChangeMode(false); };
            ScaleTb.Click += (sender, args) => { ChangeMode(false); };

            // Up or Down moves the scale to the next larger or smaller 1-2-5 value while keeping
            // Center, so Min and Max widen or narrow around it.
            ScaleTb.KeyDown += (sender, args) =>
            {
                if (args.KeyCode == Keys.Down)
                {
                    SetCenterScale(Center, GetZoomScale(Scale, false));
                }
                else if (args.KeyCode == Keys.Up)
                {
                    SetCenterScale(Center, GetZoomScale(Scale, true));
                }
            };

            ScaleTb.MouseWheel += (sender, args) =>
            {
                SetCenterScale(Center, GetZoomScale(Scale, args.Delta > 0));
            };

            // Each step moves Center by Scale/50, e.g. 0.4 for Scale 20, and Min and Max follow.
            CenterTb.KeyDown += (sender, args) =>
            {
                if (args.KeyCode == Keys.Down)
                {
                    SetCenterScale(Center - Scale / 50, Scale);
                }
                else if (args.KeyCode == Keys.Up)
                {
                    SetCenterScale(Center + Scale / 50, Scale);
                }
            };

            CenterTb.MouseWheel += (sender, args) =>
            {
                SetCenterScale(Center + (args.Delta > 0 ? Scale / 50 : -Scale / 50), Scale);
            };
        }

        /// <summary>
        /// 標準値 n-f/10 0<f<9 -2<=n<=0
        /// 格式整列
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        private double CalcSequenceStandardValue(int n)
        {
            // n mod 3 picks the mantissa 1, 2 or 5 (0*0+1, 1*1+1, 2*2+1), and floor(n/3) picks the
            // power of ten, so n=4 gives 20. The C# remainder is negative for negative n, so the
            // else branch shifts it into 0..2: n=-1 gives 5*0.1 = 0.5.
            if (n > 0)
            {
                return (n % 3 * (n % 3) + 1) * Math.Pow(10, Math.Floor(n / 3.0));
            }
            else
            {
                return ((n % 3 + 3) % 3 * ((n % 3 + 3) % 3) + 1) * Math.Pow(10, Math.Floor(n / 3.0));
            }
        }
        /// <summary>
        /// 標準値の番号を計算する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int CalcSequenceStandardN(double value)
        {
            //1の水準を最低とみられる
            int k = (int)Math.Floor(Math.Log10(value));
            // Searches from index 3k, the decade's 1, and stops at the first entry the value
            // exceeds by at most a small tolerance (n/3 is integer division). For 20, k=1: n=3
            // gives 10, which is too far below, and n=4 gives 20. A value between entries, like
            // 30, stops at the next larger one, n=5 (50).
            int n = 3 * k;
            for (; n < 3 * k + 5; n++)
            {
                //現在の差分
                if (value - CalcSequenceStandardValue(n) <= Math.Pow(10, n / 3 - 2))
                {
                    break;
                }
            }
            return n;
        }

        /// <summary>
        /// 標準値に基づいては次(に)標準値を選択肢
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="bZoom"></param>
        /// <returns></returns>
        private double GetZoomScale(double scale, bool bZoom)
        {
            // Non-positive scales reset to 1, since the logarithm needs a positive value. For
            // example, 20 is index 4, so zooming in gives 50 and zooming out gives 10.
            if (scale > 0)
            {
                int n = CalcSequenceStandardN(scale);
                n += bZoom ? 1 : -1;
                return CalcSequenceStandardValue(n);
            }
            else
            {
                return 1;
            }
        }

        public void SetText()
        {
            MinTb.Text = Util.DataToSIStr(Min) + Unit;
            MaxTb.Text = Util.DataToSIStr(Max) + Unit;
            CenterTb.Text = Util.DataToSIStr(Center) + Unit;
            ScaleTb.Text = Util.DataToSIStr(Scale) + Unit;
        }

        public void SetMode(bool flag)
        {
            RangeModeFlag = flag;

            MinTb.ReadOnly = !RangeModeFlag;
            MaxTb.ReadOnly = !RangeModeFlag;
            CenterTb.ReadOnly = RangeModeFlag;
            ScaleTb.ReadOnly = RangeModeFlag;
        }

        public void ChangeMode(bool flag)
        {
            // The pair being left is parsed first so text typed there is kept; the recompute
            // rewrites the other pair, and then the read-only state flips.
            if (flag == RangeModeFlag) return;
            if (RangeModeFlag)
            {
                SetMinMax();
                SetMode(false);
            }
            else
            {
                SetCenterScale();
                SetMode(true);
            }
        }

        #region Param Field

        ///   <summary>
        /// Min Max=>Center Scale
        ///   </summary>
        public void SetMinMax()
        {
            SetMinMax(Util.StrToData(MinTb.Text), Util.StrToData(MaxTb.Text));
        }

        ///   <summary>
        /// Center Scale=>Min Max
        ///   </summary>
        public void SetCenterScale()
        {
            SetCenterScale(Util.StrToData(CenterTb.Text), Util.StrToData(ScaleTb.Text));
        }

        /// <summary>
        /// With DivNum 10, min -5 and max 5 give Center 0 and Scale 1; SetCenterScale reverses
        /// this.
        /// </summary>
        public void SetMinMax(double min, double max)
        {
            Min = min;
            Max = max;
            Center = 0.5 * (Min + Max);
            Scale = (Max - Min) / DivNum;
            SetText();
        }

        public void SetCenterScale(double center, double scale)
        {
            Center = center;
            Scale = scale;
            Min = Center - 0.5 * Scale * DivNum;
            Max = Center + 0.5 * Scale * DivNum;
            SetText();
        }

        /// <summary>
        /// A disabled panel always passes. Otherwise the editable pair is re-read from its boxes,
        /// and the range fails when Min is not below Max, which includes a zero or negative scale.
        /// </summary>
        public bool VerifyInput()
        {
            if (Enable)
            {
                if (RangeModeFlag)
                {
                    SetMinMax();
                }
                else
                {
                    SetCenterScale();
                }

                if (Min >= Max)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
