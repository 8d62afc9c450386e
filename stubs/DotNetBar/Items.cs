// Stand-in for the DevComponents DotNetBar library: the items (buttons, check boxes, combo boxes,
// labels, text boxes, progress bars, containers) that ribbon bars, bars and explorer bars show.
// Each item owns a real Windows Forms control; the host control places it.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// An ordered list of items that tells its owner about every item added.
    /// </summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Action<BaseItem> m_added;

        internal SubItemsCollection(Action<BaseItem> added)
        {
            m_added = added;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            m_added(item);
        }
    }

    /// <summary>
    /// Base of all items. Text, Visible, Enabled and Tooltip are passed on to the item's control.
    /// </summary>
    public class BaseItem
    {
        private static ToolTip s_toolTip;

        private Control m_control;
        private string m_text;
        private string m_tooltip;
        private bool m_visible = true;
        private bool m_enabled = true;
        private readonly SubItemsCollection m_subItems;

        public BaseItem()
        {
            m_subItems = new SubItemsCollection(OnSubItemAdded);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ThemeAware { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public Cursor Cursor { get; set; }
        /// <summary>In a bar, a stretched item takes the width the others leave.</summary>
        public bool Stretch { get; set; }

        public SubItemsCollection SubItems
        {
            get { return m_subItems; }
        }

        public virtual string Text
        {
            get { return m_control != null ? m_control.Text : m_text; }
            set
            {
                m_text = value;
                if (m_control != null)
                {
                    m_control.Text = value;
                }
            }
        }

        public virtual bool Visible
        {
            get { return m_visible; }
            set
            {
                m_visible = value;
                if (m_control != null)
                {
                    m_control.Visible = value;
                }
            }
        }

        public bool Enabled
        {
            get { return m_enabled; }
            set
            {
                m_enabled = value;
                if (m_control != null)
                {
                    m_control.Enabled = value;
                }
            }
        }

        public string Tooltip
        {
            get { return m_tooltip; }
            set
            {
                m_tooltip = value;
                if (m_control != null)
                {
                    if (s_toolTip == null)
                    {
                        // Shown even when the window isn't the active one, as ribbon tips are.
                        s_toolTip = new ToolTip { ShowAlways = true };
                    }
                    s_toolTip.SetToolTip(m_control, value);
                }
            }
        }

        public event EventHandler Click;

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null)
            {
                Click(this, e);
            }
        }

        /// <summary>The item or host that holds this item, if any.</summary>
        internal object Owner { get; set; }

        /// <summary>The Windows Forms control that shows this item; null for items without one.</summary>
        internal Control ItemControl
        {
            get { return m_control; }
        }

        /// <summary>Sets (or replaces) the item's control and gives it the item's state.</summary>
        protected void SetItemControl(Control control)
        {
            Control old = m_control;
            m_control = control;
            control.Visible = m_visible;
            control.Enabled = m_enabled;
            if (m_text != null)
            {
                control.Text = m_text;
            }
            if (m_tooltip != null)
            {
                Tooltip = m_tooltip;
            }
            if (old != null && old.Parent != null)
            {
                Control parent = old.Parent;
                int index = parent.Controls.GetChildIndex(old);
                control.Margin = old.Margin;
                parent.Controls.Add(control);
                parent.Controls.SetChildIndex(control, index);
                parent.Controls.Remove(old);
                old.Dispose();
            }
        }

        /// <summary>Lets a container show a sub-item's control.</summary>
        protected virtual void OnSubItemAdded(BaseItem item)
        {
            item.Owner = this;
        }

    }

    /// <summary>A push button.</summary>
    public class ButtonItem : BaseItem
    {
        private readonly Button m_button;

        public ButtonItem()
        {
            m_button = new Button();
            m_button.AutoSize = true;
            m_button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            m_button.UseVisualStyleBackColor = true;
            m_button.Margin = new Padding(2);
            m_button.Click += (sender, args) => OnClick(EventArgs.Empty);
            SetItemControl(m_button);
        }

        public Image Image
        {
            get { return m_button.Image; }
            set { m_button.Image = value; }
        }

        public ShapeDescriptor Shape { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public int PopupWidth { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
    }

    /// <summary>
    /// A check box, or a radio button with eCheckBoxStyle.RadioButton. A user click toggles it and
    /// then raises Click; every change of Checked raises CheckedChanged.
    /// </summary>
    public class CheckBoxItem : BaseItem
    {
        private CheckBox m_checkBox;
        private RadioButton m_radio;
        private eCheckBoxStyle m_style;

        public CheckBoxItem()
        {
            m_checkBox = new CheckBox();
            m_checkBox.AutoSize = true;
            m_checkBox.Margin = new Padding(2);
            m_checkBox.CheckedChanged += (sender, args) => OnCheckedChanged();
            m_checkBox.Click += (sender, args) => OnClick(EventArgs.Empty);
            SetItemControl(m_checkBox);
        }

        public event CheckBoxChangeEventHandler CheckedChanged;

        public eCheckBoxStyle CheckBoxStyle
        {
            get { return m_style; }
            set
            {
                if (value == m_style)
                {
                    return;
                }
                m_style = value;
                bool isChecked = Checked;
                if (value == eCheckBoxStyle.RadioButton)
                {
                    m_radio = new RadioButton();
                    m_radio.AutoSize = true;
                    m_radio.Margin = new Padding(2);
                    m_radio.Checked = isChecked;
                    m_radio.CheckedChanged += (sender, args) => OnCheckedChanged();
                    m_radio.Click += (sender, args) => OnClick(EventArgs.Empty);
                    SetItemControl(m_radio);
                }
                else
                {
                    m_radio = null;
                    m_checkBox.Checked = isChecked;
                    SetItemControl(m_checkBox);
                }
            }
        }

        public bool Checked
        {
            get { return m_radio != null ? m_radio.Checked : m_checkBox.Checked; }
            set
            {
                if (m_radio != null)
                {
                    m_radio.Checked = value;
                }
                else
                {
                    m_checkBox.Checked = value;
                }
            }
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }

        private void OnCheckedChanged()
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, new CheckBoxChangeEventArgs());
            }
        }
    }

    /// <summary>A drop-down list; Items holds strings or ComboItem entries.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly ComboBox m_combo;

        public ComboBoxItem()
        {
            m_combo = new ComboBox();
            m_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            m_combo.Width = 100;
            m_combo.Margin = new Padding(2);
            m_combo.SelectedIndexChanged += (sender, args) =>
            {
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, args);
                }
            };
            SetItemControl(m_combo);
        }

        public event EventHandler SelectedIndexChanged;

        public ComboBox.ObjectCollection Items
        {
            get { return m_combo.Items; }
        }

        public int SelectedIndex
        {
            get { return m_combo.SelectedIndex; }
            set { m_combo.SelectedIndex = value; }
        }

        public int ComboWidth
        {
            get { return m_combo.Width; }
            set { m_combo.Width = value; }
        }

        public int DropDownHeight
        {
            get { return m_combo.DropDownHeight; }
            set { m_combo.DropDownHeight = value; }
        }

        public int ItemHeight { get; set; }
        public string Caption { get; set; }
    }

    /// <summary>A text label; BackColor can show a colour swatch.</summary>
    public class LabelItem : BaseItem
    {
        private readonly Label m_label;
        private int m_width;

        public LabelItem()
        {
            m_label = new Label();
            m_label.AutoSize = true;
            m_label.TextAlign = ContentAlignment.MiddleLeft;
            m_label.Margin = new Padding(2);
            SetItemControl(m_label);
        }

        /// <summary>A fixed width; 0 sizes the label to its text.</summary>
        public int Width
        {
            get { return m_width; }
            set
            {
                // The label keeps sizing its height to the text; a fixed width is a min and max.
                m_width = value;
                m_label.MinimumSize = m_label.MaximumSize = new Size(Math.Max(value, 0), 0);
            }
        }

        public Color BackColor
        {
            get { return m_label.BackColor; }
            set { m_label.BackColor = value; }
        }

        public StringAlignment TextAlignment
        {
            get { return m_label.TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : (m_label.TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near); }
            set { m_label.TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter : (value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft); }
        }

        public int PaddingLeft
        {
            get { return m_label.Padding.Left; }
            set { Padding p = m_label.Padding; p.Left = value; m_label.Padding = p; }
        }

        public int PaddingRight
        {
            get { return m_label.Padding.Right; }
            set { Padding p = m_label.Padding; p.Right = value; m_label.Padding = p; }
        }

        public int PaddingTop
        {
            get { return m_label.Padding.Top; }
            set { Padding p = m_label.Padding; p.Top = value; m_label.Padding = p; }
        }

        public int PaddingBottom
        {
            get { return m_label.Padding.Bottom; }
            set { Padding p = m_label.Padding; p.Bottom = value; m_label.Padding = p; }
        }

        public eBorderType BorderType
        {
            get { return m_label.BorderStyle == BorderStyle.FixedSingle ? eBorderType.SingleLine : eBorderType.None; }
            set { m_label.BorderStyle = value == eBorderType.SingleLine ? BorderStyle.FixedSingle : BorderStyle.None; }
        }

        public Color SingleLineColor { get; set; }
    }

    /// <summary>A text box; TextBox is the hosted Windows Forms text box.</summary>
    public class TextBoxItem : BaseItem
    {
        private readonly TextBox m_textBox;

        public TextBoxItem()
        {
            m_textBox = new TextBox();
            m_textBox.Width = 100;
            m_textBox.Margin = new Padding(2);
            SetItemControl(m_textBox);
        }

        public TextBox TextBox
        {
            get { return m_textBox; }
        }

        public int TextBoxWidth
        {
            get { return m_textBox.Width; }
            set { m_textBox.Width = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return m_textBox.TextAlign; }
            set { m_textBox.TextAlign = value; }
        }

        public Color WatermarkColor { get; set; }
    }

    /// <summary>A progress bar.</summary>
    public class ProgressBarItem : BaseItem
    {
        private readonly ProgressBar m_bar;
        private readonly ElementStyle m_backStyle = new ElementStyle();

        public ProgressBarItem()
        {
            m_bar = new ProgressBar();
            m_bar.Width = 120;
            m_bar.Margin = new Padding(2);
            SetItemControl(m_bar);
        }

        public int Value
        {
            get { return m_bar.Value; }
            set { m_bar.Value = Math.Max(m_bar.Minimum, Math.Min(m_bar.Maximum, value)); }
        }

        public int Minimum
        {
            get { return m_bar.Minimum; }
            set { m_bar.Minimum = value; }
        }

        public int Maximum
        {
            get { return m_bar.Maximum; }
            set { m_bar.Maximum = value; }
        }

        public void Increment(int value)
        {
            m_bar.Increment(value);
        }

        public int Width
        {
            get { return m_bar.Width; }
            set { m_bar.Width = value; }
        }

        public ElementStyle BackStyle
        {
            get { return m_backStyle; }
        }

        public Color ChunkColor { get; set; }
        public Color ChunkColor2 { get; set; }
        public float ChunkGradientAngle { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public bool RecentlyUsed { get; set; }
    }

    /// <summary>Lays its sub-items out in a row (default) or a column.</summary>
    public class ItemContainer : BaseItem
    {
        private readonly FlowLayoutPanel m_panel;
        private readonly ElementStyle m_backgroundStyle = new ElementStyle();
        private readonly ElementStyle m_titleStyle = new ElementStyle();
        private eOrientation m_orientation;
        private int m_itemSpacing;

        public ItemContainer()
        {
            m_panel = new FlowLayoutPanel();
            m_panel.AutoSize = true;
            m_panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            m_panel.WrapContents = false;
            m_panel.FlowDirection = FlowDirection.LeftToRight;
            m_panel.Margin = new Padding(0);
            m_panel.Padding = new Padding(0);
            SetItemControl(m_panel);
        }

        public eOrientation LayoutOrientation
        {
            get { return m_orientation; }
            set
            {
                m_orientation = value;
                m_panel.FlowDirection = value == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            }
        }

        public int ItemSpacing
        {
            get { return m_itemSpacing; }
            set
            {
                m_itemSpacing = value;
                foreach (Control c in m_panel.Controls)
                {
                    SetSpacing(c);
                }
            }
        }

        public ElementStyle BackgroundStyle
        {
            get { return m_backgroundStyle; }
        }

        public ElementStyle TitleStyle
        {
            get { return m_titleStyle; }
        }

        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }

        private void SetSpacing(Control c)
        {
            int half = m_itemSpacing / 2;
            c.Margin = m_orientation == eOrientation.Vertical
                ? new Padding(2, Math.Max(1, half), 2, Math.Max(1, m_itemSpacing - half))
                : new Padding(Math.Max(1, half), 2, Math.Max(1, m_itemSpacing - half), 2);
        }

        protected override void OnSubItemAdded(BaseItem item)
        {
            base.OnSubItemAdded(item);
            if (item.ItemControl != null)
            {
                if (m_itemSpacing > 0)
                {
                    SetSpacing(item.ItemControl);
                }
                m_panel.Controls.Add(item.ItemControl);
            }
        }
    }

    /// <summary>Names the control a docking bar shows.</summary>
    public class DockContainerItem : BaseItem
    {
        private Control m_dockControl;

        public Control Control
        {
            get { return m_dockControl; }
            set
            {
                m_dockControl = value;
                Bar bar = Owner as Bar;
                if (bar != null)
                {
                    bar.AttachDockControl(this);
                }
            }
        }
    }
}
