/*
 * Ties one channel's waveform data to a plot line and its own Y axis. SetWaveform stores the data,
 * enables the object and computes the original eight-division voltage range. Plot resamples the
 * data for the visible time window. The Y-axis setters clamp centre and span and adapt the label
 * format to the zoom level. GetCursorDispModel turns cursor positions into readings. Enable is set
 * only by SetWaveform and cleared only by Clear, and most methods do nothing while it is false.
 */
using System;
using System.Drawing;
using CWUIControlsLib;

namespace EasyScopeX
{
	public class WaveChGraphModel
	{
		public bool Enable { get; set; }

		public bool FixedYAxis { get; set; }

		public WaveformGraphDataModel Model { get; set; }

		public ScpCh ChType { get; set; }

		public CWPlot Line { get; set; }

		public CWAxis YAxis { get; set; }

		public WaveChGraphModel(ScpCh ch, CWPlot line, CWAxis yaxis)
		{
			this.ChType = ch;
			this.Line = line;
			this.YAxis = yaxis;
			// Until a waveform arrives the axis is a hidden -4..4 range with no labels on either
			// side.
			this.YAxis.SetMinMax(-4, 4);
			this.YAxis.FormatString = ".##k\"\"";
			this.YAxis.Labels.Width = 7;
			this.YAxis.Labels.Left = false;
			this.YAxis.Labels.Right = false;
			this.YAxis.Visible = false;
		}

		public void Clear()
		{
			this.Enable = false;
			this.Visible = false;
			this.Line.ClearData();
		}

		public bool Visible
		{
			get
			{
				return this.m_bVisible;
			}
			set
			{
				// Unchanged values return early, so the line and axis are only touched on a real
				// change.
				if (this.m_bVisible == value)
				{
					return;
				}
				this.m_bVisible = value;
				this.Line.Visible = this.m_bVisible;
				this.YAxis.Visible = this.m_bVisible;
			}
		}

		public Color LineColor
		{
			get
			{
				return this.m_lineColor;
			}
			set
			{
				this.m_lineColor = value;
				this.Line.LineColor = Util.ColorToBGRuint(value);
			}
		}

		public void SetStyle(Color lc, string ls, Color pc, string ps)
		{
			this.m_lineColor = lc;
			this.Line.LineColor = Util.ColorToBGRuint(lc);
			this.Line.PointColor = Util.ColorToBGRuint(pc);
			// Display names become enum names by removing spaces and adding a prefix, for example
			// "Dash Dot" becomes "cwLineDashDot". Names that are not defined leave the current
			// style unchanged.
			ls = "cwLine" + ls.Replace(" ", "");
			ps = "cwPoint" + ps.Replace(" ", "");
			if (Enum.IsDefined(typeof(CWLineStyles), ls))
			{
				this.Line.LineStyle = (CWLineStyles)Enum.Parse(typeof(CWLineStyles), ls);
			}
			if (Enum.IsDefined(typeof(CWPointStyles), ps))
			{
				this.Line.PointStyle = (CWPointStyles)Enum.Parse(typeof(CWPointStyles), ps);
			}
		}

		public void SetWaveform(WaveformGraphDataModel model)
		{
			this.Enable = true;
			// Zeroing the cached window makes the next Plot redraw, unless it is called with
			// exactly 0..0.
			this.m_xmin = 0.0;
			this.m_xmax = 0.0;
			this.Model = model;
			// The original range is VCenter plus or minus four divisions; Vdiv 0.5 with VCenter -1
			// gives -3..1.
			this.m_originalYMin = -4.0 * this.Model.Vdiv + this.Model.VCenter;
			this.m_originalYMax = 4.0 * this.Model.Vdiv + this.Model.VCenter;
			this.m_originalYRange = this.m_originalYMax - this.m_originalYMin;
			this.ResetYAxis();
		}

		public void Plot(double xmin, double xmax)
		{
			if (!this.Enable)
			{
				return;
			}
			// A window equal to the last plotted one skips resampling and redrawing.
			if (Math.Abs(this.m_xmin - xmin) < 1E-30 && Math.Abs(this.m_xmax - xmax) < 1E-30)
			{
				return;
			}
			this.m_xmin = xmin;
			this.m_xmax = xmax;
			// Resampling fills TSamples and VSamples for the window, with 50000 as the count
			// argument.
			this.Model.SampleData(xmin, xmax, 50000);
			this.Line.PlotXvsY(this.Model.TSamples.ToArray(), this.Model.VSamples.ToArray());
		}

		public double YAxisMin
		{
			get
			{
				return (double)this.YAxis.Minimum;
			}
		}

		public double YAxisMax
		{
			get
			{
				return (double)this.YAxis.Maximum;
			}
		}

		public void ResetYAxis()
		{
			if (!this.Enable)
			{
				return;
			}
			this.SetYAxisMinMax(this.m_originalYMin, this.m_originalYMax);
		}

		/// <summary>
		/// min and max are fractions of the current axis; axis -2..2 with 0.25 and 0.75 becomes
		/// -1..1. The result is limited like in SetYAxisMinMax but tick divisions are left as they
		/// are. A fixed axis ignores the call.
		/// </summary>
		public void SetYAxisByPercent(double min, double max)
		{
			if (!this.Enable)
			{
				return;
			}
			if (this.FixedYAxis)
			{
				return;
			}
			double yAxisMin = this.YAxisMin;
			double yAxisMax = this.YAxisMax;
			double num = yAxisMin + min * (yAxisMax - yAxisMin);
			double num2 = yAxisMin + max * (yAxisMax - yAxisMin);
			double num3 = 0.5 * (num2 + num);
			if (num3 < -1000.0)
			{
				num3 = -1000.0;
			}
			else if (num3 > 1000.0)
			{
				num3 = 1000.0;
			}
			if (num2 - num < 8E-06)
			{
				num2 = num3 + 4E-06;
				num = num3 - 4E-06;
			}
			else if (num2 - num > 800.0)
			{
				num2 = num3 + 400.0;
				num = num3 - 400.0;
			}
			this.YAxis.SetMinMax(num, num2);
			int num4 = (int)(Math.Floor(Math.Log10(Math.Max(Math.Abs(num), 
				Math.Abs(num2)))) - Math.Floor(Math.Log10((num2 - num) / 8.0)));
			if (num4 >= 3)
			{
				this.YAxis.FormatString = "." + new string('#', num4) + "k\"\"";
				this.YAxis.Labels.Width = 10;
				return;
			}
			this.YAxis.FormatString = ".##k\"\"";
			this.YAxis.Labels.Width = 7;
		}

		public void SetYAxisMinMax(double min, double max)
		{
			if (!this.Enable)
			{
				return;
			}
			// The centre is clamped to ±1000 and the span is kept between 8e-6 and 800 around it.
			double num = 0.5 * (max + min);
			if (num < -1000.0)
			{
				num = -1000.0;
			}
			else if (num > 1000.0)
			{
				num = 1000.0;
			}
			if (max - min < 8E-06)
			{
				max = num + 4E-06;
				min = num - 4E-06;
			}
			else if (max - min > 800.0)
			{
				max = num + 400.0;
				min = num - 400.0;
			}
			this.YAxis.SetMinMax(min, max);
			// This counts the digits needed to separate the eight divisions at this magnitude. For
			// 999..1001, floor(log10 1001) = 3 and floor(log10 0.25) = -1, giving 4. That selects
			// ".####k" with 2 major and 4 minor ticks.
			int num2 = (int)(Math.Floor(Math.Log10(Math.Max(Math.Abs(min), 
				Math.Abs(max)))) - Math.Floor(Math.Log10((max - min) / 8.0)));
			if (num2 >= 3)
			{
				this.YAxis.FormatString = "." + new string('#', num2) + "k\"\"";
				this.YAxis.Ticks.MajorDivisions = 2;
				this.YAxis.Ticks.MinorDivisions = 4;
				this.YAxis.Labels.Width = 10;
				return;
			}
			this.YAxis.FormatString = ".##k\"\"";
			this.YAxis.Ticks.MajorDivisions = 8;
			this.YAxis.Ticks.MinorDivisions = 0;
			this.YAxis.Labels.Width = 7;
		}

		public void ShowYAxis(int i)
		{
			if (!this.Enable)
			{
				return;
			}
			// Even indexes put labels on the left and odd ones on the right; a negative odd index
			// gives -1 and shows neither.
			this.YAxis.Labels.Left = (i % 2 == 0);
			this.YAxis.Labels.Right = (i % 2 == 1);
		}

		/// <summary>
		/// Maps a voltage to its fraction of the current axis, the inverse of the Y reading in
		/// GetCursorDispModel.
		/// </summary>
		public double GetPos(double d)
		{
			return (d - this.YAxisMin) / (this.YAxisMax - this.YAxisMin);
		}

		public WaveformPropertyModel GetPropertieModel()
		{
			return new WaveformPropertyModel
			{
				ChType = this.Model.Channel,
				Visible = this.Visible,
				IsFixedYAxis = this.FixedYAxis,
				Color = this.LineColor,
				CaptureTime = this.Model.CaptureTime,
				SampleCnt = this.Model.Count.ToString(),
				SampleInterval = Util.DataToSIStr(this.Model.Interval) + "s",
				SampleRate = Util.DataToSIStr(1.0 / this.Model.Interval) + "Sa/s",
				TimeBase = Util.DataToSIStr(this.Model.TimeDiv) + "s/div",
				TimeDelay = Util.DataToSIStr(this.Model.TimeCenter) + "s",
				VerticalDiv = Util.DataToSIStr(this.Model.Vdiv) + "V/div",
				VerticalOffset = Util.DataToSIStr(-this.Model.VCenter) + "V"
			};
		}

		/// <summary>
		/// x1 and x2 are times, while y1 and y2 are fractions of the current Y axis. Any reading
		/// not computed keeps "----", which happens when a flag is false or a time lies outside
		/// TimeMin..TimeMax. The reciprocal is shown only when the cursor gap exceeds 1e-15.
		/// </summary>
		public CursorDispModel GetCursorDispModel(bool xflg, bool yflg, double x1, double x2, double y1, double y2)
		{
			CursorDispModel cursorDispModel = new CursorDispModel();
			cursorDispModel.OriginalYMin = this.m_originalYMin;
			cursorDispModel.OriginalYMax = this.m_originalYMax;
			if (xflg)
			{
				cursorDispModel.X1Value = x1;
				cursorDispModel.X2Value = x2;
				cursorDispModel.DeltaXValue = x2 - x1;
				cursorDispModel.X1 = Util.DataToSIStr(cursorDispModel.X1Value) + "s";
				cursorDispModel.X2 = Util.DataToSIStr(cursorDispModel.X2Value) + "s";
				cursorDispModel.DeltaX = Util.DataToSIStr(cursorDispModel.X2Value - cursorDispModel.X1Value) + "s";
				if (Math.Abs(cursorDispModel.DeltaXValue) > 1E-15)
				{
					cursorDispModel.Delta1XValue = 1.0 / cursorDispModel.DeltaXValue;
					cursorDispModel.Delta1X = Util.DataToSIStr(cursorDispModel.Delta1XValue) + "Hz";
				}
				if (x1 >= this.Model.TimeMin && x1 <= this.Model.TimeMax)
				{
					cursorDispModel.X1Y1Value = this.Model.GetValueAt(x1);
					cursorDispModel.X1Y1 = Util.DataToSIStr(cursorDispModel.X1Y1Value) + "V";
				}
				if (x2 >= this.Model.TimeMin && x2 <= this.Model.TimeMax)
				{
					cursorDispModel.X2Y2Value = this.Model.GetValueAt(x2);
					cursorDispModel.X2Y2 = Util.DataToSIStr(cursorDispModel.X2Y2Value) + "V";
				}
				if (cursorDispModel.X1Y1 != "----" && cursorDispModel.X2Y2 != "----")
				{
					cursorDispModel.DeltaXYValue = cursorDispModel.X2Y2Value - cursorDispModel.X1Y1Value;
					cursorDispModel.DeltaXY = Util.DataToSIStr(cursorDispModel.DeltaXYValue) + "V";
				}
			}
			if (yflg)
			{
				// For axis -2..2, y1 = 0.25 gives -1.
				cursorDispModel.Y1Value = this.YAxisMin + y1 * (this.YAxisMax - this.YAxisMin);
				cursorDispModel.Y2Value = this.YAxisMin + y2 * (this.YAxisMax - this.YAxisMin);
				cursorDispModel.DeltaYValue = cursorDispModel.Y2Value - cursorDispModel.Y1Value;
				cursorDispModel.Y1 = Util.DataToSIStr(cursorDispModel.Y1Value) + "V";
				cursorDispModel.Y2 = Util.DataToSIStr(cursorDispModel.Y2Value) + "V";
				cursorDispModel.DeltaY = Util.DataToSIStr(cursorDispModel.DeltaYValue) + "V";
			}
			return cursorDispModel;
		}

		private double m_originalYMin;

		private double m_originalYMax;

		private double m_originalYRange;

		private Color m_lineColor;

		/// <summary>
		/// m_xmin and m_xmax hold the last plotted window, used by Plot to skip repeat draws.
		/// </summary>
		private double m_xmin;

		private double m_xmax;

		private bool m_bVisible;
	}
}
