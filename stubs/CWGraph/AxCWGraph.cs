/*
 * Stand-in for the NI Measurement Studio CW graph ActiveX control as WinForms hosts it
 * (AxCWUIControlsLib.AxCWGraph) and its plot-area mouse event classes. A plain Control that draws
 * the axes, grid, plots and the rectangle annotation itself, and reports mouse input in axis units.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CWUIControlsLib;

namespace AxCWUIControlsLib
{
    /// <summary>
    /// button: 1 left, 2 right, 16 middle (a mask of the held buttons during a move); shift: 1 with
    /// Shift held; xPos/yPos: boxed doubles in axis-1/axis-2 units.
    /// </summary>
    public class _DCWGraphEvents_PlotAreaMouseDownEvent
    {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;

        public _DCWGraphEvents_PlotAreaMouseDownEvent(short button, short shift, object xPos, object yPos)
        {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }

    public class _DCWGraphEvents_PlotAreaMouseMoveEvent
    {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;

        public _DCWGraphEvents_PlotAreaMouseMoveEvent(short button, short shift, object xPos, object yPos)
        {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }

    public class _DCWGraphEvents_PlotAreaMouseUpEvent
    {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;

        public _DCWGraphEvents_PlotAreaMouseUpEvent(short button, short shift, object xPos, object yPos)
        {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }

    public class AxCWGraph : Control, ISupportInitialize
    {
        private static readonly Color PlotBackColor = Color.Black;
        private static readonly Color GridColor = Color.FromArgb(90, 90, 90);
        private static readonly Color LabelColor = Color.FromArgb(220, 220, 220);
        private const int TickLength = 4;
        private const int Gap = 8;

        public AxCWGraph()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.FromArgb(40, 40, 40);
            ForeColor = LabelColor;
            Axes = new CWAxes(this);
            Plots = new CWPlots(this, Axes);
            Annotations = new CWAnnotations(this);
        }

        public event EventHandler<_DCWGraphEvents_PlotAreaMouseDownEvent> PlotAreaMouseDown;

        public event EventHandler<_DCWGraphEvents_PlotAreaMouseMoveEvent> PlotAreaMouseMove;

        public event EventHandler<_DCWGraphEvents_PlotAreaMouseUpEvent> PlotAreaMouseUp;

        public CWAxes Axes { get; private set; }

        public CWPlots Plots { get; private set; }

        public CWAnnotations Annotations { get; private set; }

        /// <summary>
        /// TrackMode is only stored, and nothing in this stub reads it. The plot-area mouse events
        /// below are therefore raised in every mode, while the CW graph raises them only in the
        /// track modes meant for plot-area events.
        /// </summary>
        public CWGraphTrackModes TrackMode { get; set; }

        /// <summary>
        /// The designer's saved ActiveX state; accepted and ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// BeginInit and EndInit are empty in this stub. AxHost, which the generated ActiveX
        /// wrapper derives from, implements them around the designer's setup of the hosted control.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// A snapshot of the graph as drawn now.
        /// </summary>
        public Image ControlImage()
        {
            Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Draw(g);
            }
            return bmp;
        }

        #region Mouse

        private static short ButtonCode(MouseButtons b)
        {
            short code = 0;
            if ((b & MouseButtons.Left) != 0)
            {
                code |= 1;
            }
            if ((b & MouseButtons.Right) != 0)
            {
                code |= 2;
            }
            if ((b & MouseButtons.Middle) != 0)
            {
                code |= 16;
            }
            return code;
        }

        private static short ShiftCode()
        {
            return (short)((Control.ModifierKeys & Keys.Shift) != 0 ? 1 : 0);
        }

        /// <summary>
        /// Pixel to axis-1/axis-2 units, extrapolated outside the plot area.
        /// </summary>
        private void ToAxisUnits(Point p, out double x, out double y)
        {
            Rectangle r = GetPlotRect();
            CWAxis xa = Axes.Item(1);
            CWAxis ya = Axes.Item(2);
            x = xa.Min + (p.X - r.Left) * (xa.Max - xa.Min) / Math.Max(1, r.Width);
            y = ya.Min + (r.Bottom - p.Y) * (ya.Max - ya.Min) / Math.Max(1, r.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
            double x, y;
            ToAxisUnits(e.Location, out x, out y);
            // This stub raises the event for a press anywhere in the control, label margins
            // included, where the coordinates are extrapolated past the axis limits. The CW graph
            // ties its plot-area events to the plot area.
            PlotAreaMouseDown?.Invoke(this, new _DCWGraphEvents_PlotAreaMouseDownEvent(ButtonCode(e.Button), ShiftCode(), x, y));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            double x, y;
            ToAxisUnits(e.Location, out x, out y);
            PlotAreaMouseMove?.Invoke(this, new _DCWGraphEvents_PlotAreaMouseMoveEvent(ButtonCode(Control.MouseButtons), ShiftCode(), x, y));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            double x, y;
            ToAxisUnits(e.Location, out x, out y);
            PlotAreaMouseUp?.Invoke(this, new _DCWGraphEvents_PlotAreaMouseUpEvent(ButtonCode(e.Button), ShiftCode(), x, y));
        }

        #endregion

        #region Drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
        }

        private float m_charWidth;

        protected override void OnFontChanged(EventArgs e)
        {
            m_charWidth = 0f;
            base.OnFontChanged(e);
        }

        /// <summary>
        /// Tick, gap and Labels.Width characters plus one for the sign.
        /// </summary>
        private int LabelColumnWidth(CWAxis axis)
        {
            if (m_charWidth <= 0f)
            {
                m_charWidth = TextRenderer.MeasureText("0000000000", Font).Width / 10f;
            }
            return TickLength + 2 + (int)((axis.Labels.Width + 1) * m_charWidth);
        }

        /// <summary>
        /// The visible Y axes (2-6), in the order their label columns are stacked outward.
        /// </summary>
        private IEnumerable<CWAxis> VisibleYAxes()
        {
            for (int i = 2; i <= Axes.Count; i++)
            {
                if (Axes.Item(i).Visible)
                {
                    yield return Axes.Item(i);
                }
            }
        }

        private Rectangle GetPlotRect()
        {
            int left = Gap, right = Gap;
            foreach (CWAxis axis in VisibleYAxes())
            {
                if (axis.Labels.Left)
                {
                    left += LabelColumnWidth(axis);
                }
                if (axis.Labels.Right)
                {
                    right += LabelColumnWidth(axis);
                }
            }
            // Room for half of an X label at each end.
            int half = Axes.Item(1).Visible ? LabelColumnWidth(Axes.Item(1)) / 2 : 0;
            left = Math.Max(left, half);
            right = Math.Max(right, half);
            int top = Font.Height / 2 + 4;
            int bottom = Axes.Item(1).Visible ? Font.Height + TickLength + 6 : Gap;
            return new Rectangle(left, top, Math.Max(1, Width - left - right), Math.Max(1, Height - top - bottom));
        }

        private static Color ToColor(uint bgr)
        {
            return Color.FromArgb((int)(bgr & 0xFF), (int)((bgr >> 8) & 0xFF), (int)((bgr >> 16) & 0xFF));
        }

        private static float Clamp(double v)
        {
            if (double.IsNaN(v))
            {
                return 0f;
            }
            return (float)Math.Max(-100000.0, Math.Min(100000.0, v));
        }

        private static float MapX(CWAxis a, Rectangle r, double v)
        {
            return Clamp(r.Left + (v - a.Min) / (a.Max - a.Min) * r.Width);
        }

        private static float MapY(CWAxis a, Rectangle r, double v)
        {
            return Clamp(r.Bottom - (v - a.Min) / (a.Max - a.Min) * r.Height);
        }

        /// <summary>
        /// Tick values: major divisions, each split into minor divisions; isMajor tells them apart.
        /// </summary>
        private static List<KeyValuePair<double, bool>> TickValues(CWAxis a)
        {
            List<KeyValuePair<double, bool>> list = new List<KeyValuePair<double, bool>>();
            int major = Math.Max(1, a.Ticks.MajorDivisions);
            int minor = Math.Max(1, a.Ticks.MinorDivisions);
            int n = major * minor;
            double span = a.Max - a.Min;
            for (int i = 0; i <= n; i++)
            {
                double v = a.Min + span * i / n;
                // Values that should be zero come out as tiny remainders.
                if (Math.Abs(v) < Math.Abs(span) * 1e-9)
                {
                    v = 0.0;
                }
                list.Add(new KeyValuePair<double, bool>(v, i % minor == 0));
            }
            return list;
        }

        private Color AxisColor(CWAxis axis)
        {
            foreach (CWPlot plot in Plots.List)
            {
                if (plot.YAxis == axis && plot.Visible)
                {
                    return ToColor(plot.LineColor);
                }
            }
            return LabelColor;
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            Rectangle r = GetPlotRect();
            CWAxis xAxis = Axes.Item(1);
            using (SolidBrush plotBack = new SolidBrush(PlotBackColor))
            {
                g.FillRectangle(plotBack, r);
            }

            // Grid: X from axis 1, Y from the first visible channel axis (8 divisions if none).
            CWAxis gridY = null;
            foreach (CWAxis axis in VisibleYAxes())
            {
                if (axis != Axes.Item(2))
                {
                    gridY = axis;
                    break;
                }
            }
            using (Pen grid = new Pen(GridColor) { DashStyle = DashStyle.Dot })
            {
                foreach (KeyValuePair<double, bool> t in TickValues(xAxis))
                {
                    float px = MapX(xAxis, r, t.Key);
                    g.DrawLine(grid, px, r.Top, px, r.Bottom);
                }
                if (gridY != null)
                {
                    foreach (KeyValuePair<double, bool> t in TickValues(gridY))
                    {
                        float py = MapY(gridY, r, t.Key);
                        g.DrawLine(grid, r.Left, py, r.Right, py);
                    }
                }
                else
                {
                    for (int i = 0; i <= 8; i++)
                    {
                        float py = r.Bottom - r.Height * i / 8f;
                        g.DrawLine(grid, r.Left, py, r.Right, py);
                    }
                }
            }

            // X axis: ticks and labels below the plot.
            if (xAxis.Visible)
            {
                using (Pen pen = new Pen(LabelColor))
                using (SolidBrush brush = new SolidBrush(LabelColor))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
                {
                    float lastRight = float.MinValue;
                    foreach (KeyValuePair<double, bool> t in TickValues(xAxis))
                    {
                        float px = MapX(xAxis, r, t.Key);
                        g.DrawLine(pen, px, r.Bottom, px, r.Bottom + (t.Value ? TickLength : TickLength / 2));
                        if (t.Value)
                        {
                            // A label that would overlap the previous one is left out.
                            string text = xAxis.Format(t.Key);
                            float w = g.MeasureString(text, Font).Width;
                            if (px - w / 2 > lastRight + 2)
                            {
                                g.DrawString(text, Font, brush, px, r.Bottom + TickLength + 1, sf);
                                lastRight = px + w / 2;
                            }
                        }
                    }
                }
            }

            // Y axes: label columns stacked outward on the side(s) each axis asks for.
            int leftEdge = r.Left, rightEdge = r.Right;
            foreach (CWAxis axis in VisibleYAxes())
            {
                if (axis.Labels.Left)
                {
                    DrawYAxis(g, axis, r, leftEdge, true);
                    leftEdge -= LabelColumnWidth(axis);
                }
                if (axis.Labels.Right)
                {
                    DrawYAxis(g, axis, r, rightEdge, false);
                    rightEdge += LabelColumnWidth(axis);
                }
            }

            // Plots, clipped to the plot area; the plots added later (cursors) come out on top.
            GraphicsState state = g.Save();
            g.SetClip(r);
            g.SmoothingMode = SmoothingMode.None;
            foreach (CWPlot plot in Plots.List)
            {
                DrawPlot(g, plot, r);
            }

            // Annotation rectangles in axes 1/2 units.
            foreach (CWAnnotation ann in Annotations.List)
            {
                double[] xs = ann.Shape.XCoordinates as double[];
                double[] ys = ann.Shape.YCoordinates as double[];
                if (!ann.Visible || xs == null || ys == null || xs.Length < 2 || ys.Length < 2)
                {
                    continue;
                }
                float x1 = MapX(xAxis, r, xs[0]), x2 = MapX(xAxis, r, xs[1]);
                float y1 = MapY(Axes.Item(2), r, ys[0]), y2 = MapY(Axes.Item(2), r, ys[1]);
                RectangleF rect = RectangleF.FromLTRB(Math.Min(x1, x2), Math.Min(y1, y2), Math.Max(x1, x2), Math.Max(y1, y2));
                using (SolidBrush fill = new SolidBrush(Color.FromArgb(50, 255, 255, 255)))
                using (Pen pen = new Pen(Color.White) { DashStyle = DashStyle.Dash })
                {
                    g.FillRectangle(fill, rect);
                    g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                }
            }
            g.Restore(state);

            using (Pen frame = new Pen(GridColor))
            {
                g.DrawRectangle(frame, r);
            }
        }

        private void DrawYAxis(Graphics g, CWAxis axis, Rectangle r, int edge, bool left)
        {
            Color c = AxisColor(axis);
            int dir = left ? -1 : 1;
            using (Pen pen = new Pen(c))
            using (SolidBrush brush = new SolidBrush(c))
            using (StringFormat sf = new StringFormat
            {
                Alignment = left ? StringAlignment.Far : StringAlignment.Near,
                LineAlignment = StringAlignment.Center
            })
            {
                g.DrawLine(pen, edge, r.Top, edge, r.Bottom);
                foreach (KeyValuePair<double, bool> t in TickValues(axis))
                {
                    float py = MapY(axis, r, t.Key);
                    g.DrawLine(pen, edge, py, edge + dir * (t.Value ? TickLength : TickLength / 2), py);
                    if (t.Value)
                    {
                        g.DrawString(axis.Format(t.Key), Font, brush, edge + dir * (TickLength + 1), py, sf);
                    }
                }
            }
        }

        private void DrawPlot(Graphics g, CWPlot plot, Rectangle r)
        {
            double[] xs = plot.XData, ys = plot.YData;
            if (!plot.Visible || xs == null || ys == null)
            {
                return;
            }
            int n = Math.Min(xs.Length, ys.Length);
            if (n == 0)
            {
                return;
            }
            PointF[] pts = new PointF[n];
            for (int i = 0; i < n; i++)
            {
                pts[i] = new PointF(MapX(plot.XAxis, r, xs[i]), MapY(plot.YAxis, r, ys[i]));
            }

            if (plot.LineStyle != CWLineStyles.cwLineNone && n > 1)
            {
                PointF[] line = pts;
                if (plot.LineStyle == CWLineStyles.cwLineStepXY || plot.LineStyle == CWLineStyles.cwLineStepYX)
                {
                    // A step: along X then Y (StepXY) or along Y then X (StepYX).
                    line = new PointF[2 * n - 1];
                    for (int i = 0; i < n; i++)
                    {
                        line[2 * i] = pts[i];
                        if (i + 1 < n)
                        {
                            line[2 * i + 1] = plot.LineStyle == CWLineStyles.cwLineStepXY ?
                                new PointF(pts[i + 1].X, pts[i].Y) : new PointF(pts[i].X, pts[i + 1].Y);
                        }
                    }
                }
                using (Pen pen = new Pen(ToColor(plot.LineColor)))
                {
                    switch (plot.LineStyle)
                    {
                        case CWLineStyles.cwLineDash: pen.DashStyle = DashStyle.Dash; break;
                        case CWLineStyles.cwLineDot: pen.DashStyle = DashStyle.Dot; break;
                        case CWLineStyles.cwLineDashDot: pen.DashStyle = DashStyle.DashDot; break;
                        case CWLineStyles.cwLineDashDotDot: pen.DashStyle = DashStyle.DashDotDot; break;
                    }
                    g.DrawLines(pen, line);
                }
            }

            if (plot.PointStyle != CWPointStyles.cwPointNone)
            {
                using (Pen pen = new Pen(ToColor(plot.PointColor)))
                using (Pen bold = new Pen(ToColor(plot.PointColor), 2f))
                using (SolidBrush brush = new SolidBrush(ToColor(plot.PointColor)))
                {
                    foreach (PointF p in pts)
                    {
                        DrawPoint(g, plot.PointStyle, p, pen, bold, brush);
                    }
                }
            }
        }

        private static void DrawPoint(Graphics g, CWPointStyles style, PointF p, Pen pen, Pen bold, Brush brush)
        {
            float s = 3f;
            float x = p.X, y = p.Y;
            switch (style)
            {
                case CWPointStyles.cwPointEmptySquare:
                    g.DrawRectangle(pen, x - s, y - s, 2 * s, 2 * s);
                    break;
                case CWPointStyles.cwPointSolidSquare:
                    g.FillRectangle(brush, x - s, y - s, 2 * s + 1, 2 * s + 1);
                    break;
                case CWPointStyles.cwPointAsterisk:
                    g.DrawLine(pen, x - s, y, x + s, y);
                    g.DrawLine(pen, x, y - s, x, y + s);
                    g.DrawLine(pen, x - s, y - s, x + s, y + s);
                    g.DrawLine(pen, x - s, y + s, x + s, y - s);
                    break;
                case CWPointStyles.cwPointDottedEmptySquare:
                    g.DrawRectangle(pen, x - s, y - s, 2 * s, 2 * s);
                    g.FillRectangle(brush, x, y, 1, 1);
                    break;
                case CWPointStyles.cwPointDottedSolidSquare:
                    g.FillRectangle(brush, x - s, y - s, 2 * s + 1, 2 * s + 1);
                    g.FillRectangle(Brushes.Black, x, y, 1, 1);
                    break;
                case CWPointStyles.cwPointSolidDiamond:
                    g.FillPolygon(brush, new[] { new PointF(x, y - s - 1), new PointF(x + s + 1, y), new PointF(x, y + s + 1), new PointF(x - s - 1, y) });
                    break;
                case CWPointStyles.cwPointEmptySquareWithX:
                    g.DrawRectangle(pen, x - s, y - s, 2 * s, 2 * s);
                    g.DrawLine(pen, x - s, y - s, x + s, y + s);
                    g.DrawLine(pen, x - s, y + s, x + s, y - s);
                    break;
                case CWPointStyles.cwPointEmptySquareWithCross:
                    g.DrawRectangle(pen, x - s, y - s, 2 * s, 2 * s);
                    g.DrawLine(pen, x - s, y, x + s, y);
                    g.DrawLine(pen, x, y - s, x, y + s);
                    break;
                case CWPointStyles.cwPointEmptyCircle:
                    g.DrawEllipse(pen, x - s, y - s, 2 * s, 2 * s);
                    break;
                case CWPointStyles.cwPointSolidCircle:
                    g.FillEllipse(brush, x - s, y - s, 2 * s + 1, 2 * s + 1);
                    break;
                case CWPointStyles.cwPointDottedEmptyCircle:
                    g.DrawEllipse(pen, x - s, y - s, 2 * s, 2 * s);
                    g.FillRectangle(brush, x, y, 1, 1);
                    break;
                case CWPointStyles.cwPointDottedSolidCircle:
                    g.FillEllipse(brush, x - s, y - s, 2 * s + 1, 2 * s + 1);
                    g.FillRectangle(Brushes.Black, x, y, 1, 1);
                    break;
                case CWPointStyles.cwPointX:
                case CWPointStyles.cwPointBoldX:
                case CWPointStyles.cwPointSmallX:
                    {
                        float k = style == CWPointStyles.cwPointSmallX ? 2f : s;
                        Pen xp = style == CWPointStyles.cwPointBoldX ? bold : pen;
                        g.DrawLine(xp, x - k, y - k, x + k, y + k);
                        g.DrawLine(xp, x - k, y + k, x + k, y - k);
                    }
                    break;
                case CWPointStyles.cwPointCross:
                case CWPointStyles.cwPointBoldCross:
                case CWPointStyles.cwPointSmallCross:
                    {
                        float k = style == CWPointStyles.cwPointSmallCross ? 2f : s;
                        Pen cp = style == CWPointStyles.cwPointBoldCross ? bold : pen;
                        g.DrawLine(cp, x - k, y, x + k, y);
                        g.DrawLine(cp, x, y - k, x, y + k);
                    }
                    break;
                case CWPointStyles.cwPointSmallEmptySquare:
                    g.DrawRectangle(pen, x - 2, y - 2, 4, 4);
                    break;
                case CWPointStyles.cwPointSmallSolidSquare:
                    g.FillRectangle(brush, x - 2, y - 2, 5, 5);
                    break;
                case CWPointStyles.cwPointSimpleDot:
                    g.FillRectangle(brush, x, y, 1, 1);
                    break;
            }
        }

        #endregion
    }
}
