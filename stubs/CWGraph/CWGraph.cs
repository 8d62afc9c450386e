/*
 * Stand-in for the objects of the NI Measurement Studio CW graph ActiveX control (CWUIControlsLib):
 * axes, plots, annotations and the enums that WaveformGraphCtrl, WaveChGraphModel and
 * CursorLineModel use. Written from how this repo calls them; every change repaints the owning
 * AxCWGraph.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using AxCWUIControlsLib;

namespace CWUIControlsLib
{
    public enum CWLineStyles
    {
        cwLineNone = 0,
        cwLineSolid = 1,
        cwLineStepXY = 2,
        cwLineStepYX = 3,
        cwLineDash = 4,
        cwLineDot = 5,
        cwLineDashDot = 6,
        cwLineDashDotDot = 7
    }

    public enum CWPointStyles
    {
        cwPointNone = 0,
        cwPointEmptySquare = 1,
        cwPointSolidSquare = 2,
        cwPointAsterisk = 3,
        cwPointDottedEmptySquare = 4,
        cwPointDottedSolidSquare = 5,
        cwPointSolidDiamond = 6,
        cwPointEmptySquareWithX = 7,
        cwPointEmptySquareWithCross = 8,
        cwPointEmptyCircle = 9,
        cwPointSolidCircle = 10,
        cwPointDottedEmptyCircle = 11,
        cwPointDottedSolidCircle = 12,
        cwPointX = 13,
        cwPointBoldX = 14,
        cwPointSmallX = 15,
        cwPointCross = 16,
        cwPointBoldCross = 17,
        cwPointSmallCross = 18,
        cwPointSmallEmptySquare = 19,
        cwPointSmallSolidSquare = 20,
        cwPointSimpleDot = 21
    }

    public enum CWGraphTrackModes
    {
        cwGTrackPlotAreaEvents = 0,
        cwGTrackAllEvents = 1,
        cwGTrackDragCursor = 2
    }

    /// <summary>
    /// Base of every graph object: a change repaints the graph that owns it.
    /// </summary>
    public abstract class CWObject
    {
        internal AxCWGraph m_owner;

        internal CWObject(AxCWGraph owner)
        {
            m_owner = owner;
        }

        internal void Changed()
        {
            m_owner.Invalidate();
        }
    }

    public class CWLabels : CWObject
    {
        private int m_width = 5;
        private bool m_left = true;
        private bool m_right;

        internal CWLabels(AxCWGraph owner) : base(owner) { }

        /// <summary>
        /// Label column width in characters.
        /// </summary>
        public int Width { get { return m_width; } set { m_width = value; Changed(); } }

        public bool Left { get { return m_left; } set { m_left = value; Changed(); } }

        public bool Right { get { return m_right; } set { m_right = value; Changed(); } }
    }

    public class CWTicks : CWObject
    {
        private int m_major = 8;
        private int m_minor;

        internal CWTicks(AxCWGraph owner) : base(owner) { }

        public int MajorDivisions { get { return m_major; } set { m_major = value; Changed(); } }

        /// <summary>
        /// Minor divisions inside each major division (0 = none).
        /// </summary>
        public int MinorDivisions { get { return m_minor; } set { m_minor = value; Changed(); } }
    }

    public class CWAxis : CWObject
    {
        private double m_min;
        private double m_max = 10.0;
        private string m_format = ".##k\"\"";
        private bool m_visible = true;

        internal CWAxis(AxCWGraph owner) : base(owner)
        {
            Labels = new CWLabels(owner);
            Ticks = new CWTicks(owner);
        }

        /// <summary>
        /// Boxed double.
        /// </summary>
        public object Minimum { get { return m_min; } }

        public object Maximum { get { return m_max; } }

        internal double Min { get { return m_min; } }

        internal double Max { get { return m_max; } }

        /// <summary>
        /// Accepts any numeric type (ints too) and stores doubles.
        /// </summary>
        public void SetMinMax(object min, object max)
        {
            m_min = Convert.ToDouble(min, CultureInfo.InvariantCulture);
            m_max = Convert.ToDouble(max, CultureInfo.InvariantCulture);
            Changed();
        }

        /// <summary>
        /// Engineering format: the '#' after '.' give the most decimals, 'k' asks for an SI prefix,
        /// a quoted text is the unit; for example ".##k\"\"" shows 0.0015 as "1.5m".
        /// </summary>
        public string FormatString { get { return m_format; } set { m_format = value; Changed(); } }

        public CWLabels Labels { get; private set; }

        public CWTicks Ticks { get; private set; }

        public bool Visible { get { return m_visible; } set { m_visible = value; Changed(); } }

        internal string Format(double v)
        {
            string fmt = m_format ?? "";
            string unit = "";
            int q = fmt.IndexOf('"');
            if (q >= 0)
            {
                int q2 = fmt.IndexOf('"', q + 1);
                unit = q2 > q ? fmt.Substring(q + 1, q2 - q - 1) : fmt.Substring(q + 1);
                fmt = fmt.Substring(0, q);
            }
            int decimals = 0;
            foreach (char c in fmt)
            {
                if (c == '#')
                {
                    decimals++;
                }
            }
            string prefix = "";
            if (fmt.IndexOf('k') >= 0 && v != 0.0)
            {
                int e3 = (int)Math.Floor(Math.Log10(Math.Abs(v)) / 3.0);
                e3 = Math.Max(-4, Math.Min(4, e3));
                double m = Math.Round(v / Math.Pow(1000.0, e3), decimals);
                // Rounding may carry into the next prefix, e.g. 999.999m becomes 1.
                if (Math.Abs(m) >= 1000.0 && e3 < 4)
                {
                    e3++;
                    m = Math.Round(v / Math.Pow(1000.0, e3), decimals);
                }
                v = m;
                prefix = "pnµm kMGT".Substring(e3 + 4, 1).Trim();
            }
            return v.ToString("0." + new string('#', decimals), CultureInfo.InvariantCulture) + prefix + unit;
        }
    }

    public class CWAxes
    {
        private readonly List<CWAxis> m_list = new List<CWAxis>();

        internal CWAxes(AxCWGraph owner)
        {
            // 1 = X; 2 = hidden normalised Y (0..1); 3-6 = the channels' Y axes.
            for (int i = 0; i < 6; i++)
            {
                CWAxis axis = new CWAxis(owner);
                if (i == 1)
                {
                    axis.SetMinMax(0.0, 1.0);
                    axis.Visible = false;
                }
                m_list.Add(axis);
            }
        }

        /// <summary>
        /// 1-based index.
        /// </summary>
        public CWAxis Item(object index)
        {
            return m_list[Convert.ToInt32(index) - 1];
        }

        internal int Count { get { return m_list.Count; } }
    }

    public class CWPlot : CWObject
    {
        private uint m_lineColor = 0x00FFFFFF;
        private uint m_pointColor = 0x00FFFFFF;
        private CWLineStyles m_lineStyle = CWLineStyles.cwLineSolid;
        private CWPointStyles m_pointStyle = CWPointStyles.cwPointNone;
        private bool m_visible = true;

        internal CWPlot(AxCWGraph owner, CWAxis xAxis, CWAxis yAxis) : base(owner)
        {
            XAxis = xAxis;
            YAxis = yAxis;
        }

        internal CWAxis XAxis { get; private set; }

        internal CWAxis YAxis { get; private set; }

        internal double[] XData { get; private set; }

        internal double[] YData { get; private set; }

        /// <summary>
        /// 0x00BBGGRR.
        /// </summary>
        public uint LineColor { get { return m_lineColor; } set { m_lineColor = value; Changed(); } }

        public uint PointColor { get { return m_pointColor; } set { m_pointColor = value; Changed(); } }

        public CWLineStyles LineStyle { get { return m_lineStyle; } set { m_lineStyle = value; Changed(); } }

        public CWPointStyles PointStyle { get { return m_pointStyle; } set { m_pointStyle = value; Changed(); } }

        public bool Visible { get { return m_visible; } set { m_visible = value; Changed(); } }

        public void ClearData()
        {
            XData = null;
            YData = null;
            Changed();
        }

        /// <summary>
        /// Replaces the plot's data with the x/y double arrays.
        /// </summary>
        public void PlotXvsY(object xData, object yData)
        {
            XData = (double[])xData;
            YData = (double[])yData;
            Changed();
        }
    }

    public class CWPlots
    {
        private readonly AxCWGraph m_owner;
        private readonly List<CWPlot> m_list = new List<CWPlot>();

        internal CWPlots(AxCWGraph owner, CWAxes axes)
        {
            m_owner = owner;
            // Plots 1-4 (the channels) use X axis 1 and Y axes 3-6.
            for (int i = 0; i < 4; i++)
            {
                m_list.Add(new CWPlot(owner, axes.Item(1), axes.Item(3 + i)));
            }
        }

        public CWPlot Item(object index)
        {
            return m_list[Convert.ToInt32(index) - 1];
        }

        /// <summary>
        /// A new plot on axes 1 and 2 (the normalised Y axis).
        /// </summary>
        public CWPlot Add()
        {
            CWPlot plot = new CWPlot(m_owner, m_owner.Axes.Item(1), m_owner.Axes.Item(2));
            m_list.Add(plot);
            m_owner.Invalidate();
            return plot;
        }

        internal List<CWPlot> List { get { return m_list; } }
    }

    public class CWShape : CWObject
    {
        private object m_x;
        private object m_y;

        internal CWShape(AxCWGraph owner) : base(owner) { }

        /// <summary>
        /// double[2]: the rectangle's corners in axis-1 units.
        /// </summary>
        public object XCoordinates { get { return m_x; } set { m_x = value; Changed(); } }

        /// <summary>
        /// double[2]: the rectangle's corners in axis-2 units.
        /// </summary>
        public object YCoordinates { get { return m_y; } set { m_y = value; Changed(); } }
    }

    public class CWAnnotation : CWObject
    {
        private bool m_visible;

        internal CWAnnotation(AxCWGraph owner) : base(owner)
        {
            Shape = new CWShape(owner);
        }

        public bool Visible { get { return m_visible; } set { m_visible = value; Changed(); } }

        public CWShape Shape { get; private set; }
    }

    public class CWAnnotations
    {
        private readonly List<CWAnnotation> m_list = new List<CWAnnotation>();

        internal CWAnnotations(AxCWGraph owner)
        {
            // One rectangle annotation on axes 1/2, hidden.
            m_list.Add(new CWAnnotation(owner));
        }

        public CWAnnotation Item(object index)
        {
            return m_list[Convert.ToInt32(index) - 1];
        }

        internal List<CWAnnotation> List { get { return m_list; } }
    }
}
