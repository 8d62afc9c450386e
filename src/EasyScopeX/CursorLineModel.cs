/*
 * Manages one cursor drawn as a two-point plot line. X cursors draw a vertical segment and Y
 * cursors draw a horizontal one. Both span the stored X and Y ranges. Pos is always clamped into
 * its own axis range by SetPos, which is also the only method that redraws. The range-change
 * methods keep the cursor at the same fraction of its axis, so it stays put on screen while the
 * scale changes.
 */
using System;
using CWUIControlsLib;

namespace EasyScopeX
{
	public class CursorLineModel
	{
		public CWPlot Line { get; set; }

		/// <summary>
		/// Visibility of the plot line is the cursor's enabled state; disabled cursors ignore range
		/// changes and never report IsNear.
		/// </summary>
		public bool Enable
		{
			get
			{
				return this.Line.Visible;
			}
			set
			{
				this.Line.Visible = value;
			}
		}

		public bool IsInit { get; set; }

		public CursorLineType Type { get; set; }

		public double Pos { get; set; }

		public double XMin { get; set; }

		public double XMax { get; set; }

		public double YMin { get; set; }

		public double YMax { get; set; }

		public CursorLineModel(CursorLineType type, CWPlot plot)
		{
			this.Line = plot;
			this.Type = type;
			this.XMin = 0.0;
			this.XMax = 1.0;
			this.YMin = 0.0;
			this.YMax = 1.0;
			// Pos starts as a fraction of the default 0..1 range: the first cursor of a pair sits
			// at one third and the second at two thirds.
			if (this.Type == CursorLineType.X1 || this.Type == CursorLineType.Y1)
			{
				this.Line.LineStyle = (CWLineStyles)4;
				this.Pos = 0.3333333333333333;
			}
			else if (this.Type == CursorLineType.X2 || this.Type == CursorLineType.Y2)
			{
				this.Line.LineStyle = (CWLineStyles)6;
				this.Pos = 0.6666666666666666;
			}
			this.Line.LineColor = 16777215U;
			this.Line.PointStyle = (CWPointStyles)0;
			this.Line.Visible = false;
		}

		public void InitRange(double xmin, double xmax, double ymin, double ymax)
		{
			this.XMin = xmin;
			this.XMax = xmax;
			this.YMin = ymin;
			this.YMax = ymax;
		}

		public void ChangeRange(double xmin, double xmax, double ymin, double ymax)
		{
			if (!this.Enable)
			{
				return;
			}
			// Both fractions use the old range, so that range must have nonzero width; only the
			// fraction matching the cursor's axis is used. Example: X range 0..10 with Pos 5 gives
			// 0.5, and a new range 0..100 moves Pos to 50.
			double num = (this.Pos - this.XMin) / (this.XMax - this.XMin);
			double num2 = (this.Pos - this.YMin) / (this.YMax - this.YMin);
			this.InitRange(xmin, xmax, ymin, ymax);
			if (this.Type == CursorLineType.X1 || this.Type == CursorLineType.X2)
			{
				this.SetPos((this.XMax - this.XMin) * num + this.XMin);
				return;
			}
			if (this.Type == CursorLineType.Y1 || this.Type == CursorLineType.Y2)
			{
				this.SetPos((this.YMax - this.YMin) * num2 + this.YMin);
			}
		}

		public void ChangeXRange(double xmin, double xmax)
		{
			if (!this.Enable)
			{
				return;
			}
			double num = (this.Pos - this.XMin) / (this.XMax - this.XMin);
			this.XMin = xmin;
			this.XMax = xmax;
			if (this.Type == CursorLineType.X1 || this.Type == CursorLineType.X2)
			{
				this.SetPos((this.XMax - this.XMin) * num + this.XMin);
				return;
			}
			// The range change does not move a Y cursor, but the call redraws its horizontal
			// segment across the new X span.
			this.SetPos(this.Pos);
		}

		public void ChangeYRange(double ymin, double ymax)
		{
			if (!this.Enable)
			{
				return;
			}
			double num = (this.Pos - this.YMin) / (this.YMax - this.YMin);
			this.YMin = ymin;
			this.YMax = ymax;
			if (this.Type == CursorLineType.Y1 || this.Type == CursorLineType.Y2)
			{
				this.SetPos((this.YMax - this.YMin) * num + this.YMin);
				return;
			}
			// The range change does not move an X cursor, but the call redraws its vertical
			// segment over the new Y span.
			this.SetPos(this.Pos);
		}

		/// <summary>
		/// Places the pair at the one-third and two-thirds points of the current range; for example
		/// XMin 0 and XMax 9 put X1 at 3 and X2 at 6.
		/// </summary>
		public void InitPos()
		{
			this.IsInit = true;
			if (this.Type == CursorLineType.X1)
			{
				this.SetPos((this.XMax - this.XMin) / 3.0 + this.XMin);
				return;
			}
			if (this.Type == CursorLineType.X2)
			{
				this.SetPos(this.XMax - (this.XMax - this.XMin) / 3.0);
				return;
			}
			if (this.Type == CursorLineType.Y1)
			{
				this.SetPos((this.YMax - this.YMin) / 3.0 + this.YMin);
				return;
			}
			if (this.Type == CursorLineType.Y2)
			{
				this.SetPos(this.YMax - (this.YMax - this.YMin) / 3.0);
			}
		}

		/// <summary>
		/// Hit test: true when the cursor is enabled and Pos lies strictly within scale of d.
		/// </summary>
		public bool IsNear(double d, double scale)
		{
			return this.Enable && Math.Abs(this.Pos - d) < scale;
		}

		public void SetPos(double d)
		{
			if (this.Type == CursorLineType.X1 || this.Type == CursorLineType.X2)
			{
				if (d < this.XMin)
				{
					d = this.XMin;
				}
				else if (d > this.XMax)
				{
					d = this.XMax;
				}
				this.Pos = d;
				// An X cursor is drawn from (d, YMin) to (d, YMax).
				this.Line.PlotXvsY(new double[] { d, d }, new double[] { this.YMin, this.YMax });
				return;
			}
			if (this.Type == CursorLineType.Y1 || this.Type == CursorLineType.Y2)
			{
				if (d < this.YMin)
				{
					d = this.YMin;
				}
				else if (d > this.YMax)
				{
					d = this.YMax;
				}
				this.Pos = d;
				this.Line.PlotXvsY(new double[] { this.XMin, this.XMax }, new double[] { d, d });
			}
		}

		public double GetPos()
		{
			return this.Pos;
		}
	}
}
