/*
 * Shows read-only capture details for up to four scope channels and raises per-channel events when
 * the user clicks the visibility or fixed-Y-axis checkboxes. The host pushes a
 * WaveformPropertyModel through the public UpdateWaveformProperty overload, which stores it in the
 * slot for its channel and then redraws that channel's group. A group is visible only while its
 * slot holds a model, and Clear empties all slots and hides every group. Checkbox clicks do not
 * change the stored model; they only raise an event carrying the requested value. The model and
 * its checkbox change together only when the host calls the matching ChNVisible or ChNFixedYAxis
 * setter.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace EasyScopeX
{
    /// <summary>
    /// 示波器波形属性控制类
    /// </summary>
    public partial class ScopePropertyCtrl : UserControl, IScopeProperty
    {
        /// <summary>
        /// One slot per channel, indexed by the channel's integer value; null means the channel has
        /// no capture, and its group is hidden. Clear replaces the whole list, so the four
        /// accessors below must read through the field each time rather than cache an element.
        /// </summary>
        List<WaveformPropertyModel> m_waveformPropertyList = new List<WaveformPropertyModel>() { null, null, null, null };

        /// <summary>
        /// Per-channel shortcuts that read the list on every access, so they always reflect the
        /// latest UpdateWaveformProperty or Clear.
        /// </summary>
        WaveformPropertyModel m_ch1Property { get { return m_waveformPropertyList[0]; } }
        WaveformPropertyModel m_ch2Property { get { return m_waveformPropertyList[1]; } }
        WaveformPropertyModel m_ch3Property { get { return m_waveformPropertyList[2]; } }
        WaveformPropertyModel m_ch4Property { get { return m_waveformPropertyList[3]; } }

        public ScopePropertyCtrl()
        {
            // Must run first, because every statement below touches the designer-created items.
            InitializeComponent();

            // Localize replaces the designer's English captions with resource strings.
            MyResManager.ExecuteLocalization(Localize);
            // Clicking empty space in the bar gives the bar keyboard focus, pulling it away from
            // any of the hosted text boxes.
            explorerBar2.Click += (sender, args) => { explorerBar2.Focus(); };

            // The values are only for display. Locking the inner TextBox means user typing can
            // never diverge from the model, which is written only by UpdateWaveformProperty.
            ch1SampleRateTb.TextBox.ReadOnly = true;
            ch1IntervalTb.TextBox.ReadOnly = true;
            ch1SamplesTb.TextBox.ReadOnly = true;
            ch1TimeBaseTb.TextBox.ReadOnly = true;
            ch1TimeDelayTb.TextBox.ReadOnly = true;
            ch1VerticalDivTb.TextBox.ReadOnly = true;
            ch1VerticalOffsetTb.TextBox.ReadOnly = true;

            ch2SampleRateTb.TextBox.ReadOnly = true;
            ch2IntervalTb.TextBox.ReadOnly = true;
            ch2SamplesTb.TextBox.ReadOnly = true;
            ch2TimeBaseTb.TextBox.ReadOnly = true;
            ch2TimeDelayTb.TextBox.ReadOnly = true;
            ch2VerticalDivTb.TextBox.ReadOnly = true;
            ch2VerticalOffsetTb.TextBox.ReadOnly = true;

            ch3SampleRateTb.TextBox.ReadOnly = true;
            ch3IntervalTb.TextBox.ReadOnly = true;
            ch3SamplesTb.TextBox.ReadOnly = true;
            ch3TimeBaseTb.TextBox.ReadOnly = true;
            ch3TimeDelayTb.TextBox.ReadOnly = true;
            ch3VerticalDivTb.TextBox.ReadOnly = true;
            ch3VerticalOffsetTb.TextBox.ReadOnly = true;

            ch4SampleRateTb.TextBox.ReadOnly = true;
            ch4IntervalTb.TextBox.ReadOnly = true;
            ch4SamplesTb.TextBox.ReadOnly = true;
            ch4TimeBaseTb.TextBox.ReadOnly = true;
            ch4TimeDelayTb.TextBox.ReadOnly = true;
            ch4VerticalDivTb.TextBox.ReadOnly = true;
            ch4VerticalOffsetTb.TextBox.ReadOnly = true;
            // Wires the checkbox click handlers. This is done once here, so calling Init again
            // would attach duplicate handlers and raise each event twice per click.
            Init();
        }

        /// <summary>
        /// Sets every caption from the "ScopeWaveformProperties" resource set. If that set is
        /// unavailable, the designer's English texts stay.
        /// </summary>
        void Localize()
        {
            ResourceManager resManager = MyResManager.GetResourceManager("ScopeWaveformProperties");
            if (resManager != null)
            {
                // ResourceManager.GetString returns null for a key it cannot find, and that null
                // replaces the designer text rather than falling back to it.
                ch1PropertiesBarGroupItem.Text = resManager.GetString("Channel1");
                ch1VisibleCb.Text = resManager.GetString("Visible");
                ch1FixedYAxisCb.Text = resManager.GetString("Fixed Y Axis");
                ch1SampleRateLb.Text = resManager.GetString("Sample Rate");
                ch1IntervalLb.Text = resManager.GetString("Sample Interval");
                ch1SamplesLb.Text = resManager.GetString("Samples");
                ch1TimeBaseLb.Text = resManager.GetString("Time Base");
                ch1TimeDelayLb.Text = resManager.GetString("Delay");
                ch1VerticalDivLb.Text = resManager.GetString("Vertical Sensitivity");
                ch1VerticalOffsetLb.Text = resManager.GetString("Vertical Offset");

                ch2PropertiesBarGroupItem.Text = resManager.GetString("Channel2");
                ch2VisibleCb.Text = resManager.GetString("Visible");
                ch2FixedYAxisCb.Text = resManager.GetString("Fixed Y Axis");
                ch2SampleRateLb.Text = resManager.GetString("Sample Rate");
                ch2IntervalLb.Text = resManager.GetString("Sample Interval");
                ch2SamplesLb.Text = resManager.GetString("Samples");
                ch2TimeBaseLb.Text = resManager.GetString("Time Base");
                ch2TimeDelayLb.Text = resManager.GetString("Delay");
                ch2VerticalDivLb.Text = resManager.GetString("Vertical Sensitivity");
                ch2VerticalOffsetLb.Text = resManager.GetString("Vertical Offset");

                ch3PropertiesBarGroupItem.Text = resManager.GetString("Channel3");
                ch3VisibleCb.Text = resManager.GetString("Visible");
                ch3FixedYAxisCb.Text = resManager.GetString("Fixed Y Axis");
                ch3SampleRateLb.Text = resManager.GetString("Sample Rate");
                ch3IntervalLb.Text = resManager.GetString("Sample Interval");
                ch3SamplesLb.Text = resManager.GetString("Samples");
                ch3TimeBaseLb.Text = resManager.GetString("Time Base");
                ch3TimeDelayLb.Text = resManager.GetString("Delay");
                ch3VerticalDivLb.Text = resManager.GetString("Vertical Sensitivity");
                ch3VerticalOffsetLb.Text = resManager.GetString("Vertical Offset");

                ch4PropertiesBarGroupItem.Text = resManager.GetString("Channel4");
                ch4VisibleCb.Text = resManager.GetString("Visible");
                ch4FixedYAxisCb.Text = resManager.GetString("Fixed Y Axis");
                ch4SampleRateLb.Text = resManager.GetString("Sample Rate");
                ch4IntervalLb.Text = resManager.GetString("Sample Interval");
                ch4SamplesLb.Text = resManager.GetString("Samples");
                ch4TimeBaseLb.Text = resManager.GetString("Time Base");
                ch4TimeDelayLb.Text = resManager.GetString("Delay");
                ch4VerticalDivLb.Text = resManager.GetString("Vertical Sensitivity");
                ch4VerticalOffsetLb.Text = resManager.GetString("Vertical Offset");
            }
        }

        /// <summary>
        /// Each handler raises its event with the negation of the model's current flag as the
        /// sender, not the control, and EventArgs.Empty. Subscribers must cast sender to bool to
        /// read the requested state.
        /// </summary>
        void Init()
        {
            ch1VisibleCb.Click += (sender, args) =>
            {
                // With no capture in this slot nothing is raised, so clicks on a cleared channel
                // are silently ignored.
                if (m_ch1Property != null)
                {
                    // Example: if the model's Visible is true, a click raises the event with
                    // sender false. The model stays true until the host writes the Ch1Visible
                    // setter, so a second click before that would again send false.
                    Ch1VisibleChangeEventHandler?.Invoke(!m_ch1Property.Visible, EventArgs.Empty);
                }
            };
            ch1FixedYAxisCb.Click += (sender, args) =>
            {
                if (m_ch1Property != null)
                {
                    Ch1FixedYAxisChangeEventHandler?.Invoke(!m_ch1Property.IsFixedYAxis, EventArgs.Empty);
                }
            };

            ch2VisibleCb.Click += (sender, args) =>
            {
                if (m_ch2Property != null)
                {
                    Ch2VisibleChangeEventHandler?.Invoke(!m_ch2Property.Visible, EventArgs.Empty);
                }
            };
            ch2FixedYAxisCb.Click += (sender, args) =>
            {
                if (m_ch2Property != null)
                {
                    Ch2FixedYAxisChangeEventHandler?.Invoke(!m_ch2Property.IsFixedYAxis, EventArgs.Empty);
                }
            };

            ch3VisibleCb.Click += (sender, args) =>
            {
                if (m_ch3Property != null)
                {
                    Ch3VisibleChangeEventHandler?.Invoke(!m_ch3Property.Visible, EventArgs.Empty);
                }
            };
            ch3FixedYAxisCb.Click += (sender, args) =>
            {
                if (m_ch3Property != null)
                {
                    Ch3FixedYAxisChangeEventHandler?.Invoke(!m_ch3Property.IsFixedYAxis, EventArgs.Empty);
                }
            };

            ch4VisibleCb.Click += (sender, args) =>
            {
                if (m_ch4Property != null)
                {
                    Ch4VisibleChangeEventHandler?.Invoke(!m_ch4Property.Visible, EventArgs.Empty);
                }
            };
            ch4FixedYAxisCb.Click += (sender, args) =>
            {
                if (m_ch4Property != null)
                {
                    Ch4FixedYAxisChangeEventHandler?.Invoke(!m_ch4Property.IsFixedYAxis, EventArgs.Empty);
                }
            };
        }

        /// <summary>
        /// Redraws one channel's group from its slot. A ScpCh value outside CH1 to CH4 matches no
        /// case and changes nothing.
        /// </summary>
        void UpdateWaveformProperty(ScpCh ch)
        {
            switch (ch)
            {
                case ScpCh.CH1:
                    {
                        var model = m_ch1Property;
                        // A null slot hides the group and leaves its old texts in place. They are
                        // only hidden, not blanked, and are overwritten on the next non-null
                        // update.
                        ch1PropertiesBarGroupItem.Visible = !(model == null);
                        if (model != null)
                        {
                            // The colour label has no text; its background is the swatch for the
                            // trace colour.
                            ch1ColorLb.BackColor = model.Color;
                            // Renders the capture time with a four-digit year, 24-hour clock and
                            // milliseconds, independent of the user's locale settings.
                            ch1CaptureTimeLb.Text = model.CaptureTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            // Assigning Checked here does not raise the Click-based events wired
                            // in Init, so refreshing the display never echoes a change back to the
                            // host.
                            ch1VisibleCb.Checked = model.Visible;
                            ch1FixedYAxisCb.Checked = model.IsFixedYAxis;
                            // The model supplies these settings as ready-made strings; they are
                            // shown exactly as given, with no unit formatting here.
                            ch1SampleRateTb.Text = model.SampleRate;
                            ch1IntervalTb.Text = model.SampleInterval;
                            ch1SamplesTb.Text = model.SampleCnt;
                            ch1TimeBaseTb.Text = model.TimeBase;
                            ch1TimeDelayTb.Text = model.TimeDelay;
                            ch1VerticalDivTb.Text = model.VerticalDiv;
                            ch1VerticalOffsetTb.Text = model.VerticalOffset;
                        }
                    }
                    break;
                case ScpCh.CH2:
                    {
                        var model = m_ch2Property;
                        ch2PropertiesBarGroupItem.Visible = !(model == null);
                        if (model != null)
                        {
                            ch2ColorLb.BackColor = model.Color;
                            ch2CaptureTimeLb.Text = model.CaptureTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            ch2VisibleCb.Checked = model.Visible;
                            ch2FixedYAxisCb.Checked = model.IsFixedYAxis;
                            ch2SampleRateTb.Text = model.SampleRate;
                            ch2IntervalTb.Text = model.SampleInterval;
                            ch2SamplesTb.Text = model.SampleCnt;
                            ch2TimeBaseTb.Text = model.TimeBase;
                            ch2TimeDelayTb.Text = model.TimeDelay;
                            ch2VerticalDivTb.Text = model.VerticalDiv;
                            ch2VerticalOffsetTb.Text = model.VerticalOffset;
                        }
                    }
                    break;
                case ScpCh.CH3:
                    {
                        var model = m_ch3Property;
                        ch3PropertiesBarGroupItem.Visible = !(model == null);
                        if (model != null)
                        {
                            ch3ColorLb.BackColor = model.Color;
                            ch3CaptureTimeLb.Text = model.CaptureTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            ch3VisibleCb.Checked = model.Visible;
                            ch3FixedYAxisCb.Checked = model.IsFixedYAxis;
                            ch3SampleRateTb.Text = model.SampleRate;
                            ch3IntervalTb.Text = model.SampleInterval;
                            ch3SamplesTb.Text = model.SampleCnt;
                            ch3TimeBaseTb.Text = model.TimeBase;
                            ch3TimeDelayTb.Text = model.TimeDelay;
                            ch3VerticalDivTb.Text = model.VerticalDiv;
                            ch3VerticalOffsetTb.Text = model.VerticalOffset;
                        }
                    }
                    break;
                case ScpCh.CH4:
                    {
                        var model = m_ch4Property;
                        ch4PropertiesBarGroupItem.Visible = !(model == null);
                        if (model != null)
                        {
                            ch4ColorLb.BackColor = model.Color;
                            ch4CaptureTimeLb.Text = model.CaptureTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
                            ch4VisibleCb.Checked = model.Visible;
                            ch4FixedYAxisCb.Checked = model.IsFixedYAxis;
                            ch4SampleRateTb.Text = model.SampleRate;
                            ch4IntervalTb.Text = model.SampleInterval;
                            ch4SamplesTb.Text = model.SampleCnt;
                            ch4TimeBaseTb.Text = model.TimeBase;
                            ch4TimeDelayTb.Text = model.TimeDelay;
                            ch4VerticalDivTb.Text = model.VerticalDiv;
                            ch4VerticalOffsetTb.Text = model.VerticalOffset;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 更新波形属性
        /// </summary>
        /// <param name="model"></param>
        public void UpdateWaveformProperty(WaveformPropertyModel model)
        {
            // The slot is chosen by casting model.ChType to int, while the redraw below selects by
            // enum case. Both agree only if CH1 to CH4 convert to 0 to 3. A value outside 0 to 3
            // makes the List indexer throw ArgumentOutOfRangeException, and a null model throws
            // before anything is stored.
            m_waveformPropertyList[(int)model.ChType] = model;
            // Storing first and redrawing second matters, because the private overload reads the
            // model back from the slot, not from the argument.
            UpdateWaveformProperty(model.ChType);
        }

        /// <summary>
        /// 清除显示
        /// </summary>
        public void Clear()
        {
            // A new all-null list rather than clearing the old one, so the list keeps exactly four
            // slots for the index-based accessors.
            m_waveformPropertyList = new List<WaveformPropertyModel>() { null, null, null, null };
            // Collapsing happens before hiding, so a group that later gets a capture reappears
            // collapsed until ExpandBar opens it.
            ch1PropertiesBarGroupItem.Expanded = false;
            ch2PropertiesBarGroupItem.Expanded = false;
            ch3PropertiesBarGroupItem.Expanded = false;
            ch4PropertiesBarGroupItem.Expanded = false;
            // With every slot now null, each call takes the hide branch of the private overload.
            UpdateWaveformProperty(ScpCh.CH1);
            UpdateWaveformProperty(ScpCh.CH2);
            UpdateWaveformProperty(ScpCh.CH3);
            UpdateWaveformProperty(ScpCh.CH4);
        }

        /// <summary>
        /// 展开折叠项
        /// </summary>
        public void ExpandBar(ScpCh ch, bool flg)
        {
            // BeginInvoke posts the change to the UI thread and returns at once, so callers on
            // other threads can use it. The control's handle must already exist, and the expansion
            // lands after any UI work already queued. For example, ExpandBar followed immediately
            // by Clear on the UI thread ends with the group expanded, because the posted delegate
            // runs after Clear's collapse.
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                if (ch == ScpCh.CH1)
                {
                    ch1PropertiesBarGroupItem.Expanded = flg;
                }
                else if (ch == ScpCh.CH2)
                {
                    ch2PropertiesBarGroupItem.Expanded = flg;
                }
                else if (ch == ScpCh.CH3)
                {
                    ch3PropertiesBarGroupItem.Expanded = flg;
                }
                else if (ch == ScpCh.CH4)
                {
                    ch4PropertiesBarGroupItem.Expanded = flg;
                }
            }));
        }

        /// <summary>
        /// 显示通道1波形
        /// </summary>
        public bool Ch1Visible { set { if (m_ch1Property != null) { m_ch1Property.Visible = value; ch1VisibleCb.Checked = value; } } }
        /// <summary>
        /// 显示通道2波形
        /// </summary>
        public bool Ch2Visible { set { if (m_ch2Property != null) { m_ch2Property.Visible = value; ch2VisibleCb.Checked = value; } } }
        /// <summary>
        /// 显示通道3波形
        /// </summary>
        public bool Ch3Visible { set { if (m_ch3Property != null) { m_ch3Property.Visible = value; ch3VisibleCb.Checked = value; } } }
        /// <summary>
        /// 显示通道4波形
        /// </summary>
        public bool Ch4Visible { set { if (m_ch4Property != null) { m_ch4Property.Visible = value; ch4VisibleCb.Checked = value; } } }

        /// <summary>
        /// 设置通道1固定Y轴坐标
        /// </summary>
        public bool Ch1FixedYAxis { set { if (m_ch1Property != null) { m_ch1Property.IsFixedYAxis = value; ch1FixedYAxisCb.Checked = value; } } }
        /// <summary>
        /// 设置通道2固定Y轴坐标
        /// </summary>
        public bool Ch2FixedYAxis { set { if (m_ch2Property != null) { m_ch2Property.IsFixedYAxis = value; ch2FixedYAxisCb.Checked = value; } } }
        /// <summary>
        /// 设置通道3固定Y轴坐标
        /// </summary>
        public bool Ch3FixedYAxis { set { if (m_ch3Property != null) { m_ch3Property.IsFixedYAxis = value; ch3FixedYAxisCb.Checked = value; } } }
        /// <summary>
        /// 设置通道4固定Y轴坐标
        /// </summary>
        public bool Ch4FixedYAxis { set { if (m_ch4Property != null) { m_ch4Property.IsFixedYAxis = value; ch4FixedYAxisCb.Checked = value; } } }

        /// <summary>
        /// Declared as plain EventHandler, but the Click handlers in Init pass the requested bool
        /// as sender. A handler that expects the control as sender will get a boxed bool instead.
        /// </summary>
        public event EventHandler Ch1VisibleChangeEventHandler;
        public event EventHandler Ch2VisibleChangeEventHandler;
        public event EventHandler Ch3VisibleChangeEventHandler;
        public event EventHandler Ch4VisibleChangeEventHandler;
        public event EventHandler Ch1FixedYAxisChangeEventHandler;
        public event EventHandler Ch2FixedYAxisChangeEventHandler;
        public event EventHandler Ch3FixedYAxisChangeEventHandler;
        public event EventHandler Ch4FixedYAxisChangeEventHandler;
    }
}
