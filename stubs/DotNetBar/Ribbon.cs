// Stand-in for the DevComponents DotNetBar library: the Office-style forms and the ribbon
// (RibbonControl with its tabs, RibbonPanel, RibbonBar), built on Windows Forms controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A plain form.</summary>
    public class Office2007Form : Form
    {
    }

    /// <summary>A plain form that holds a RibbonControl.</summary>
    public class Office2007RibbonForm : Office2007Form
    {
    }

    /// <summary>A ribbon tab: its header selects it and shows its Panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        private bool m_checked;

        public RibbonPanel Panel { get; set; }

        public bool Checked
        {
            get { return m_checked; }
            set
            {
                m_checked = value;
                RibbonControl ribbon = Owner as RibbonControl;
                if (value && ribbon != null)
                {
                    ribbon.SelectedRibbonTabItem = this;
                }
            }
        }

        internal void SetChecked(bool value)
        {
            m_checked = value;
        }
    }

    /// <summary>
    /// The ribbon: a strip of tab headers (and far-aligned buttons) over the selected tab's panel.
    /// The panels are its child controls, docked to fill the area below the strip.
    /// </summary>
    public class RibbonControl : Control
    {
        private const int StripHeight = 30;
        private static readonly Color s_stripColor = Color.FromArgb(191, 219, 255);
        private static readonly Color s_selectedColor = Color.FromArgb(227, 239, 255);

        private readonly SubItemsCollection m_items;
        private readonly ElementStyle m_backgroundStyle = new ElementStyle();
        private readonly RibbonLocalization m_systemText = new RibbonLocalization();
        private RibbonTabItem m_selected;

        public RibbonControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = s_stripColor;
            ForeColor = SystemColors.ControlText;
            m_items = new SubItemsCollection(OnItemAdded);
        }

        public SubItemsCollection Items
        {
            get { return m_items; }
        }

        public RibbonTabItem SelectedRibbonTabItem
        {
            get { return m_selected; }
            set
            {
                m_selected = value;
                SuspendLayout();
                foreach (BaseItem item in m_items)
                {
                    RibbonTabItem tab = item as RibbonTabItem;
                    if (tab == null)
                    {
                        continue;
                    }
                    bool selected = tab == value;
                    tab.SetChecked(selected);
                    tab.ItemControl.BackColor = selected ? s_selectedColor : s_stripColor;
                    tab.ItemControl.ForeColor = selected ? Color.FromArgb(21, 66, 139) : ForeColor;
                    if (tab.Panel != null)
                    {
                        tab.Panel.Visible = selected;
                    }
                }
                ResumeLayout(true);
            }
        }

        /// <summary>
        /// Nothing in this stub reads this style, and the strip is painted with fixed colours,
        /// whereas DotNetBar paints the ribbon background from BackgroundStyle.
        /// </summary>
        public ElementStyle BackgroundStyle
        {
            get { return m_backgroundStyle; }
        }

        public RibbonLocalization SystemText
        {
            get { return m_systemText; }
        }

        /// <summary>
        /// These settings are only stored in this stub and nothing here reads them, while
        /// DotNetBar's ribbon uses them, for example CaptionVisible to show a caption and
        /// KeyTipsFont to draw key tips.
        /// </summary>
        public bool CanCustomize { get; set; }
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        public override Rectangle DisplayRectangle
        {
            get
            {
                return new Rectangle(Padding.Left, StripHeight + Padding.Top,
                    Math.Max(0, Width - Padding.Horizontal), Math.Max(0, Height - StripHeight - Padding.Vertical));
            }
        }

        private void OnItemAdded(BaseItem item)
        {
            item.Owner = this;
            Button header = item.ItemControl as Button;
            if (header == null)
            {
                return;
            }
            header.FlatStyle = FlatStyle.Flat;
            header.FlatAppearance.BorderSize = 0;
            header.BackColor = s_stripColor;
            header.Padding = new Padding(6, 0, 6, 0);
            header.TabStop = false;
            Controls.Add(header);

            RibbonTabItem tab = item as RibbonTabItem;
            if (tab != null)
            {
                tab.Click += (sender, args) => SelectedRibbonTabItem = tab;
                if (tab.Checked || m_selected == null)
                {
                    SelectedRibbonTabItem = tab;
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Tab headers from the left, far-aligned buttons from the right, all on the strip.
            int left = 4;
            List<Control> far = new List<Control>();
            foreach (BaseItem item in m_items)
            {
                Control c = item.ItemControl;
                if (c == null || !item.Visible)
                {
                    continue;
                }
                if (item.ItemAlignment == eItemAlignment.Far)
                {
                    far.Add(c);
                    continue;
                }
                Size size = c.GetPreferredSize(Size.Empty);
                c.SetBounds(left, 3, size.Width, StripHeight - 3);
                left += size.Width + 2;
            }
            int right = Width - 4;
            for (int i = far.Count - 1; i >= 0; i--)
            {
                Size size = far[i].GetPreferredSize(Size.Empty);
                right -= size.Width;
                far[i].SetBounds(right, 3, size.Width, StripHeight - 3);
                right -= 2;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(Color.FromArgb(141, 178, 227)))
            {
                e.Graphics.DrawLine(pen, 0, StripHeight - 1, Width, StripHeight - 1);
            }
        }
    }

    /// <summary>The page of a ribbon tab; holds RibbonBars docked side by side.</summary>
    public class RibbonPanel : System.Windows.Forms.Panel
    {
        private readonly ElementStyle m_style = new ElementStyle();
        private readonly ElementStyle m_styleMouseDown = new ElementStyle();
        private readonly ElementStyle m_styleMouseOver = new ElementStyle();

        public RibbonPanel()
        {
            BackColor = Color.FromArgb(227, 239, 255);
        }

        /// <summary>
        /// In this stub these styles are only stored and the panel keeps its fixed BackColor,
        /// whereas DotNetBar paints the panel from them.
        /// </summary>
        public ElementStyle Style
        {
            get { return m_style; }
        }

        public ElementStyle StyleMouseDown
        {
            get { return m_styleMouseDown; }
        }

        public ElementStyle StyleMouseOver
        {
            get { return m_styleMouseOver; }
        }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    /// <summary>
    /// A titled group of items in a ribbon panel. Top-level buttons are shown large and fill the
    /// height; other items keep their own size. The bar is as wide as its items need.
    /// </summary>
    public class RibbonBar : Control
    {
        private const int TitleHeight = 20;

        private readonly SubItemsCollection m_items;
        private readonly FlowLayoutPanel m_flow;
        private readonly ElementStyle m_backgroundStyle = new ElementStyle();
        private readonly ElementStyle m_backgroundMouseOverStyle = new ElementStyle();
        private readonly ElementStyle m_titleStyle = new ElementStyle();
        private readonly ElementStyle m_titleStyleMouseOver = new ElementStyle();
        private readonly List<Button> m_largeButtons = new List<Button>();

        public RibbonBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.FromArgb(214, 230, 252);
            ForeColor = SystemColors.ControlText;
            m_items = new SubItemsCollection(OnItemAdded);
            m_flow = new FlowLayoutPanel();
            m_flow.AutoSize = true;
            m_flow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            m_flow.WrapContents = false;
            m_flow.Location = new Point(3, 2);
            m_flow.Margin = new Padding(0);
            m_flow.BackColor = Color.Transparent;
            m_flow.SizeChanged += (sender, args) => UpdateWidth();
            Controls.Add(m_flow);
        }

        public SubItemsCollection Items
        {
            get { return m_items; }
        }

        /// <summary>
        /// None of these four styles is read by this stub, which paints the bar and title with
        /// fixed colours, whereas DotNetBar paints them from these styles.
        /// </summary>
        public ElementStyle BackgroundStyle
        {
            get { return m_backgroundStyle; }
        }

        public ElementStyle BackgroundMouseOverStyle
        {
            get { return m_backgroundMouseOverStyle; }
        }

        public ElementStyle TitleStyle
        {
            get { return m_titleStyle; }
        }

        public ElementStyle TitleStyleMouseOver
        {
            get { return m_titleStyleMouseOver; }
        }

        /// <summary>
        /// These flags are only stored in this stub. AutoOverflowEnabled lets a DotNetBar bar
        /// collapse when space is short, but here SetBoundsCore always forces the width its items
        /// need.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public eDotNetBarStyle Style { get; set; }

        private int ContentHeight
        {
            get { return Math.Max(24, Height - TitleHeight - 6); }
        }

        private void OnItemAdded(BaseItem item)
        {
            item.Owner = this;
            Control c = item.ItemControl;
            if (c == null)
            {
                return;
            }
            Button button = c as Button;
            if (button != null)
            {
                button.AutoSize = false;
                button.TextImageRelation = TextImageRelation.ImageAboveText;
                button.TextChanged += (sender, args) => SizeLargeButton(button);
                button.FontChanged += (sender, args) => SizeLargeButton(button);
                m_largeButtons.Add(button);
                SizeLargeButton(button);
            }
            m_flow.Controls.Add(c);
        }

        private void SizeLargeButton(Button button)
        {
            Size text = TextRenderer.MeasureText(button.Text ?? "", button.Font);
            int width = Math.Max(58, text.Width + 14);
            if (button.Image != null)
            {
                width = Math.Max(width, button.Image.Width + 14);
            }
            button.Size = new Size(width, ContentHeight);
        }

        private int PreferredWidth()
        {
            int title = TextRenderer.MeasureText(Text ?? "", Font).Width + 12;
            return Math.Max(m_flow.PreferredSize.Width + 8, title);
        }

        private void UpdateWidth()
        {
            if (Width != PreferredWidth())
            {
                Width = PreferredWidth();
            }
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (m_flow != null)
            {
                width = PreferredWidth();
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateWidth();
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            foreach (Button button in m_largeButtons)
            {
                button.Height = ContentHeight;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(1, Height - TitleHeight - 1, Width - 3, TitleHeight);
            using (Brush brush = new LinearGradientBrush(new Rectangle(0, title.Y - 1, Width, TitleHeight + 2), Color.FromArgb(194, 216, 241), Color.FromArgb(170, 200, 235), 90f))
            {
                e.Graphics.FillRectangle(brush, title);
            }
            TextRenderer.DrawText(e.Graphics, Text ?? "", Font, title, Color.FromArgb(21, 66, 139),
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            using (Pen pen = new Pen(Color.FromArgb(141, 178, 227)))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 2, Height - 1);
            }
        }
    }
}
