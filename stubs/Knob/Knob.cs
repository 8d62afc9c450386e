/*
 * Stand-in for the rotary knob control of the virtual front panels (SgltKnob.Knob), written from
 * how the VirtualPanel* classes and VirtualPanelProxy use it. Dragging round the centre or turning
 * the wheel raises one RotateCW/RotateACW per KnobAngleStep degrees (one per wheel notch); a click
 * without a drag raises KnobPush.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SgltKnob
{
    public class Knob : UserControl
    {
        private const int DragThreshold = 3;

        private float m_angleStep = 15F;
        private float m_gearAngle = 15F;
        private int m_gearCount = 9;
        private int m_knobWidth = 50;
        private Color m_faceColor = Color.CornflowerBlue;
        private Color m_indicatorColor = Color.CornflowerBlue;

        // Indicator angle in degrees, clockwise from the top.
        private float m_angle;
        private bool m_mouseDown;
        private bool m_dragged;
        private Point m_downPoint;
        private double m_lastMouseAngle;
        private double m_dragAccum;
        private int m_wheelAccum;

        public event EventHandler KnobPush;

        public event EventHandler RotateCW;

        public event EventHandler RotateACW;

        public Knob()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Degrees of turn per detent (one rotate event).
        /// </summary>
        public float KnobAngleStep
        {
            get { return m_angleStep; }
            set { m_angleStep = Math.Max(1F, value); }
        }

        /// <summary>
        /// Arc width in degrees of each grip tooth on the rim.
        /// </summary>
        public float KnobGearAngle
        {
            get { return m_gearAngle; }
            set { m_gearAngle = value; Invalidate(); }
        }

        /// <summary>
        /// Number of grip teeth around the rim.
        /// </summary>
        public int KnobGearCount
        {
            get { return m_gearCount; }
            set { m_gearCount = value; Invalidate(); }
        }

        /// <summary>
        /// Knob diameter in pixels, centred in the control.
        /// </summary>
        public int KnobWidth
        {
            get { return m_knobWidth; }
            set { m_knobWidth = value; Invalidate(); }
        }

        public Color KnobFaceColor
        {
            get { return m_faceColor; }
            set { m_faceColor = value; Invalidate(); }
        }

        public Color KnobIndicatorColor
        {
            get { return m_indicatorColor; }
            set { m_indicatorColor = value; Invalidate(); }
        }

        private void Rotate(int detents)
        {
            m_angle = (m_angle + detents * m_angleStep) % 360F;
            Invalidate();
            if (detents > 0)
            {
                RotateCW?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                RotateACW?.Invoke(this, EventArgs.Empty);
            }
        }

        private double MouseAngle(Point p)
        {
            // Clockwise from the top, in degrees (screen Y grows downward).
            return Math.Atan2(p.X - Width / 2.0, Height / 2.0 - p.Y) * 180.0 / Math.PI;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Focus();
            m_mouseDown = true;
            m_dragged = false;
            m_downPoint = e.Location;
            m_lastMouseAngle = MouseAngle(e.Location);
            m_dragAccum = 0.0;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!m_mouseDown)
            {
                return;
            }
            if (Math.Abs(e.X - m_downPoint.X) > DragThreshold || Math.Abs(e.Y - m_downPoint.Y) > DragThreshold)
            {
                m_dragged = true;
            }
            double a = MouseAngle(e.Location);
            double delta = a - m_lastMouseAngle;
            if (delta > 180.0)
            {
                delta -= 360.0;
            }
            else if (delta < -180.0)
            {
                delta += 360.0;
            }
            m_lastMouseAngle = a;
            if (!m_dragged)
            {
                return;
            }
            m_dragAccum += delta;
            while (m_dragAccum >= m_angleStep)
            {
                m_dragAccum -= m_angleStep;
                Rotate(1);
            }
            while (m_dragAccum <= -m_angleStep)
            {
                m_dragAccum += m_angleStep;
                Rotate(-1);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left || !m_mouseDown)
            {
                return;
            }
            m_mouseDown = false;
            if (!m_dragged)
            {
                KnobPush?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Wheel up turns clockwise; one detent per notch (120).
            m_wheelAccum += e.Delta;
            while (m_wheelAccum >= 120)
            {
                m_wheelAccum -= 120;
                Rotate(1);
            }
            while (m_wheelAccum <= -120)
            {
                m_wheelAccum += 120;
                Rotate(-1);
            }
            HandledMouseEventArgs he = e as HandledMouseEventArgs;
            if (he != null)
            {
                he.Handled = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float d = Math.Max(8, Math.Min(m_knobWidth, Math.Min(Width, Height) - 2));
            float cx = Width / 2F, cy = Height / 2F, r = d / 2F;
            Color face = Enabled ? m_faceColor : Color.Gray;

            // Grip teeth on the rim, turning with the knob.
            using (SolidBrush rim = new SolidBrush(Color.FromArgb(70, 70, 70)))
            {
                g.FillEllipse(rim, cx - r * 0.9F, cy - r * 0.9F, r * 1.8F, r * 1.8F);
                for (int i = 0; i < m_gearCount; i++)
                {
                    float start = m_angle + i * 360F / Math.Max(1, m_gearCount) - 90F - m_gearAngle / 2F;
                    g.FillPie(rim, cx - r, cy - r, 2 * r, 2 * r, start, m_gearAngle);
                }
            }

            // Face with a light-to-dark shading.
            RectangleF faceRect = new RectangleF(cx - r * 0.78F, cy - r * 0.78F, r * 1.56F, r * 1.56F);
            using (LinearGradientBrush fill = new LinearGradientBrush(faceRect,
                ControlPaint.LightLight(face), ControlPaint.Dark(face), 45F))
            {
                g.FillEllipse(fill, faceRect);
            }

            // Indicator dot at the knob's angle, ringed in white so it shows on any face colour.
            double rad = m_angle * Math.PI / 180.0;
            float ir = Math.Max(3F, r * 0.14F);
            float ix = cx + (float)Math.Sin(rad) * r * 0.55F;
            float iy = cy - (float)Math.Cos(rad) * r * 0.55F;
            using (SolidBrush ind = new SolidBrush(Enabled ? m_indicatorColor : Color.DarkGray))
            using (Pen ring = new Pen(Color.White, 1.5F))
            {
                g.FillEllipse(ind, ix - ir, iy - ir, 2 * ir, 2 * ir);
                g.DrawEllipse(ring, ix - ir, iy - ir, 2 * ir, 2 * ir);
            }
        }
    }
}
