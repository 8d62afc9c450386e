/*
 * Borderless, always-on-top tool window that shows cursor readouts in text boxes and sends user
 * actions back to its owner through two public callbacks. The owner pushes display text with
 * UpdateCursors and enable/lock flags with UpdateCursorsProperty. Clicking the X1, X2, Y1 or Y2
 * box starts an edit if that axis is enabled. Enter, Escape or a click elsewhere ends the edit,
 * and a changed, valid entry is parsed and passed to SetCursorsValueAction. The checkboxes and the
 * lock and close labels do not change local flags; they send a request through
 * SetCursorsPropertyAction, and the form shows the new state only after UpdateCursorsProperty
 * comes back. Pressing the left button on the form or on a listed label starts a drag of the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace EasyScopeX
{
    public class CursorsForm : Form
    {
        /// <summary>
        /// Offset added to the screen cursor position while dragging; OnMouseDown computes it.
        /// </summary>
        Point m_mouseOffset;
        /// <summary>
        /// True from a left-button press until its release; OnMouseMove moves the window only while
        /// this is set.
        /// </summary>
        bool m_bMouseDown;

        /// <summary>
        /// These flags hold the values last received through UpdateCursorsProperty. BeginEdit
        /// checks them, and the click handler inverts them to build toggle requests.
        /// </summary>
        bool m_bEnableCursorX;
        bool m_bEnableCursorY;
        bool m_bLockCursorX;
        bool m_bLockCursorY;

        List<Label> m_labelList;
        List<TextBox> m_tbList;
        /// <summary>
        /// Text box that is currently editable, or null. At most one box is edited at a time.
        /// </summary>
        TextBox m_editingTb;
        /// <summary>
        /// Text of the edited box when the edit began. It is restored on Escape or rejected input,
        /// and EndEdit compares against it to detect a change.
        /// </summary>
        string m_tmpText;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label row1Lb;
        private Label row2Lb;
        private TextBox x1Tb;
        private TextBox x1VTb;
        private TextBox y1Tb;
        private TextBox y2Tb;
        private TextBox x2VTb;
        private TextBox x2Tb;
        private TextBox deltaXTb;
        private Label rowDeltaLb;
        private TextBox deltaXVTb;
        private TextBox deltaYTb;
        private Label xValueLb;
        private CheckBox xCb;
        private CheckBox yCb;
        private Label closeLb;
        private TextBox delta1XTb;
        private Label rowDelta1Lb;
        private Label xLockLb;
        private Label yLockLb;

        #endregion
        public CursorsForm()
        {
            InitializeComponent();

            MouseUp += OnMouseUp;
            MouseMove += OnMouseMove;
            MouseDown += OnMouseDown;

            // These labels also act as drag handles, so their mouse events share the form's
            // handlers.
            m_labelList = new List<Label>();
            m_labelList.Add(xValueLb);
            m_labelList.Add(row1Lb);
            m_labelList.Add(row2Lb);
            m_labelList.Add(rowDeltaLb);
            m_labelList.Add(rowDelta1Lb);

            foreach (var label in m_labelList)
            {
                label.MouseUp += OnMouseUp;
                label.MouseMove += OnMouseMove;
                label.MouseDown += OnMouseDown;
            }

            // Each tag names the value a box shows, and EndEdit passes it to
            // SetCursorsValueAction. Both delta-X boxes share "DeltaX". BeginEdit only opens boxes
            // tagged X1, X2, Y1 or Y2.
            x1Tb.Tag = "X1";
            x2Tb.Tag = "X2";
            deltaXTb.Tag = "DeltaX";
            delta1XTb.Tag = "DeltaX";

            x1VTb.Tag = "X1Y1";
            x2VTb.Tag = "X2Y2";
            deltaXVTb.Tag = "DeltaXY";

            y1Tb.Tag = "Y1";
            y2Tb.Tag = "Y2";
            deltaYTb.Tag = "DeltaY";

            // Only the form and its direct child controls get this handler, so a click anywhere
            // else in the window ends an edit in progress.
            foreach (Control ctrl in Controls)
            {
                ctrl.Click += CtrlOnClick;
            }
            Click += CtrlOnClick;

            // Only the four boxes that BeginEdit can open respond to Enter and Escape.
            x1Tb.KeyUp += TbOnKeyUp;
            x2Tb.KeyUp += TbOnKeyUp;
            y1Tb.KeyUp += TbOnKeyUp;
            y2Tb.KeyUp += TbOnKeyUp;
        }

        private void TbOnKeyUp(object sender, KeyEventArgs e)
        {
            if (sender is TextBox)
            {
                var tb = sender as TextBox;
                if (tb != null && tb == m_editingTb)
                {
                    // Escape puts back the saved text, so EndEdit finds no change and sends
                    // nothing. Enter leaves the typed text for EndEdit to check.
                    if (e.KeyCode == Keys.Escape)
                    {
                        m_editingTb.Text = m_tmpText;
                        EndEdit();
                    }
                    else if(e.KeyCode == Keys.Enter)
                    {
                        EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Clicking a box while nothing is edited starts an edit. Clicking another box while
        /// editing only ends the current edit, so a second click is needed to open the new box.
        /// Clicking the box already being edited does nothing.
        /// </summary>
        private void CtrlOnClick(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                var tb = sender as TextBox;
                if (m_editingTb == null)
                {
                    BeginEdit(tb);
                }
                else if (m_editingTb != tb)
                {
                    EndEdit();
                }
            }
            else if (sender is CheckBox)
            {
                var cb = sender as CheckBox;
                if (cb == xCb)
                {
                    // The request carries the inverse of the stored flag, not the checkbox's own
                    // Checked value.
                    SetCursorsPropertyAction("Cursors X", !m_bEnableCursorX);
                }
                else if (cb == yCb)
                {
                    SetCursorsPropertyAction("Cursors Y", !m_bEnableCursorY);
                }
            }
            else if (sender is Label)
            {
                var lb = sender as Label;
                if (lb == xLockLb)
                {
                    SetCursorsPropertyAction("Lock X", !m_bLockCursorX);
                }
                else if (lb == yLockLb)
                {
                    SetCursorsPropertyAction("Lock Y", !m_bLockCursorY);
                }
                else if (lb == closeLb)
                {
                    // The close label asks for both axes off. Once that comes back through
                    // UpdateCursorsProperty, ChangeProperties hides the form.
                    SetCursorsPropertyAction("Cursors", false);
                }
                else
                {
                    EndEdit();
                }
            }
            else
            {
                EndEdit();
            }
        }

        /// <summary>
        /// Syncs the checkboxes and lock images to the stored flags. It hides the form when both
        /// axes are disabled but never shows it again.
        /// </summary>
        private void ChangeProperties()
        {
            xCb.Checked = m_bEnableCursorX;
            yCb.Checked = m_bEnableCursorY;

            xLockLb.Image = m_bLockCursorX? Properties.Resources.LockBtn : Properties.Resources.UnlockBtn;
            yLockLb.Image = m_bLockCursorY ? Properties.Resources.LockBtn : Properties.Resources.UnlockBtn;

            if (!m_bEnableCursorX && !m_bEnableCursorY)
            {
                Hide();
            }
        }

        /// <summary>
        /// An edit opens only when the tag's axis is enabled. Any other tag or a null box is
        /// ignored, and m_editingTb stays unchanged.
        /// </summary>
        private void BeginEdit(TextBox tb)
        {
            if (tb != null)
            {
                var tag = tb.Tag as string;
                if (tag == "X1" || tag == "X2")
                {
                    if (m_bEnableCursorX)
                    {
                        m_editingTb = tb;
                        m_tmpText = m_editingTb.Text;
                        tb.ReadOnly = false;
                    }
                }
                else if (tag == "Y1" || tag == "Y2")
                {
                    if (m_bEnableCursorY)
                    {
                        m_editingTb = tb;
                        m_tmpText = m_editingTb.Text;
                        tb.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when no box is being edited. A value is sent only when the trimmed text
        /// differs from the saved text and Util.VerifyInputDataStr accepts it. For example, an X1
        /// box changed from its saved text to a valid entry calls the callback with "X1" and the
        /// parsed value. A sent entry stays as typed until UpdateCursors overwrites it. In every
        /// case the box becomes read-only again and the edit state is cleared.
        /// </summary>
        private void EndEdit()
        {
            if (m_editingTb != null)
            {
                if (m_editingTb.Text.Trim() != m_tmpText && Util.VerifyInputDataStr(m_editingTb.Text))
                {
                    var value = Util.StrToData(m_editingTb.Text);
                    if (SetCursorsValueAction != null)
                    {
                        SetCursorsValueAction(m_editingTb.Tag as string, value);
                    }
                }
                else
                {
                    m_editingTb.Text = m_tmpText;
                }
                m_editingTb.ReadOnly = true;
                m_editingTb = null;
            }
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_bMouseDown = false;
            }
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (m_bMouseDown)
            {
                // New location is the screen cursor plus the stored offset plus (5, 30).
                var loc = MousePosition;
                loc.Offset(m_mouseOffset.X + 5, m_mouseOffset.Y + 30);
                Location = loc;
            }
        }

        /// <summary>
        /// Changes the press point into form-client coordinates, then stores its negation minus the
        /// frame border and caption height. Example: a press at (20, 10) on row1Lb at (11, 33)
        /// gives x = 31 and y = 43, so the offset is (-31 - border width, -43 - caption height -
        /// border height).
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var x = e.X;
                var y = e.Y;
                if (m_labelList.Contains(sender as Label))
                {
                    var lb = sender as Label;
                    x += lb.Location.X;
                    y += lb.Location.Y;
                }
                var offsetX = -x - SystemInformation.FrameBorderSize.Width;
                var offsetY = -y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height;

                m_mouseOffset = new Point(offsetX, offsetY);

                m_bMouseDown = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The form has no border or title bar, so it draws a white outline inset by one pixel
            // and its own Text. This happens before base.OnPaint, so Paint subscribers draw on
            // top.
            e.Graphics.DrawRectangle(Pens.White, 1, 1, Width - 3, Height - 3);
            e.Graphics.DrawString(Text, Font, Brushes.White, 2, 2);

            base.OnPaint(e);
        }

        /// <summary>
        /// Each key is read on its own, and the values are cast to bool, so a value of another type
        /// throws. "Cursors" is applied after the per-axis keys and overrides them when present.
        /// ChangeProperties runs even when dict is null.
        /// </summary>
        public void UpdateCursorsProperty(Dictionary<string, object> dict)
        {
            if(dict != null)
            {
                if (dict.ContainsKey("Cursors X"))
                {
                    m_bEnableCursorX = (bool) dict["Cursors X"];
                }
                if (dict.ContainsKey("Cursors Y"))
                {
                    m_bEnableCursorY = (bool) dict["Cursors Y"];
                }
                if (dict.ContainsKey("Cursors"))
                {
                    m_bEnableCursorX = (bool) dict["Cursors"];
                    m_bEnableCursorY = (bool) dict["Cursors"];
                }
                if (dict.ContainsKey("Lock X"))
                {
                    m_bLockCursorX = (bool)dict["Lock X"];
                }
                if (dict.ContainsKey("Lock Y"))
                {
                    m_bLockCursorY = (bool)dict["Lock Y"];
                }
            }
            ChangeProperties();
        }

        /// <summary>
        /// Overwrites all ten boxes, including one being edited. A null model leaves them as they
        /// are.
        /// </summary>
        public void UpdateCursors(CursorDispModel model)
        {
            if (model != null)
            {
                x1Tb.Text = model.X1;
                x2Tb.Text = model.X2;
                deltaXTb.Text = model.DeltaX;
                delta1XTb.Text = model.Delta1X;
                x1VTb.Text = model.X1Y1;
                x2VTb.Text = model.X2Y2;
                deltaXVTb.Text = model.DeltaXY;
                y1Tb.Text = model.Y1;
                y2Tb.Text = model.Y2;
                deltaYTb.Text = model.DeltaY;
            }
        }

        /// <summary>
        /// EndEdit calls this with a box's tag and the value from Util.StrToData, only if it is
        /// set.
        /// </summary>
        public Action<string, double> SetCursorsValueAction;
        /// <summary>
        /// Receives the same key names that UpdateCursorsProperty reads, with the requested new
        /// value.
        /// </summary>
        public Action<string, bool> SetCursorsPropertyAction;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.row1Lb = new System.Windows.Forms.Label();
            this.row2Lb = new System.Windows.Forms.Label();
            this.x1Tb = new System.Windows.Forms.TextBox();
            this.x1VTb = new System.Windows.Forms.TextBox();
            this.y1Tb = new System.Windows.Forms.TextBox();
            this.y2Tb = new System.Windows.Forms.TextBox();
            this.x2VTb = new System.Windows.Forms.TextBox();
            this.x2Tb = new System.Windows.Forms.TextBox();
            this.deltaXTb = new System.Windows.Forms.TextBox();
            this.rowDeltaLb = new System.Windows.Forms.Label();
            this.deltaXVTb = new System.Windows.Forms.TextBox();
            this.deltaYTb = new System.Windows.Forms.TextBox();
            this.xValueLb = new System.Windows.Forms.Label();
            this.xCb = new System.Windows.Forms.CheckBox();
            this.yCb = new System.Windows.Forms.CheckBox();
            this.closeLb = new System.Windows.Forms.Label();
            this.delta1XTb = new System.Windows.Forms.TextBox();
            this.rowDelta1Lb = new System.Windows.Forms.Label();
            this.xLockLb = new System.Windows.Forms.Label();
            this.yLockLb = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // row1Lb
            // 
            this.row1Lb.AutoSize = true;
            this.row1Lb.Location = new System.Drawing.Point(11, 33);
            this.row1Lb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.row1Lb.Name = "row1Lb";
            this.row1Lb.Size = new System.Drawing.Size(14, 16);
            this.row1Lb.TabIndex = 0;
            this.row1Lb.Text = "1";
            // 
            // row2Lb
            // 
            this.row2Lb.AutoSize = true;
            this.row2Lb.Location = new System.Drawing.Point(11, 57);
            this.row2Lb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.row2Lb.Name = "row2Lb";
            this.row2Lb.Size = new System.Drawing.Size(14, 16);
            this.row2Lb.TabIndex = 1;
            this.row2Lb.Text = "2";
            // 
            // x1Tb
            // 
            this.x1Tb.Location = new System.Drawing.Point(35, 30);
            this.x1Tb.Margin = new System.Windows.Forms.Padding(2);
            this.x1Tb.Name = "x1Tb";
            this.x1Tb.ReadOnly = true;
            this.x1Tb.Size = new System.Drawing.Size(60, 21);
            this.x1Tb.TabIndex = 2;
            // 
            // x1VTb
            // 
            this.x1VTb.Location = new System.Drawing.Point(98, 30);
            this.x1VTb.Margin = new System.Windows.Forms.Padding(2);
            this.x1VTb.Name = "x1VTb";
            this.x1VTb.ReadOnly = true;
            this.x1VTb.Size = new System.Drawing.Size(60, 21);
            this.x1VTb.TabIndex = 3;
            // 
            // y1Tb
            // 
            this.y1Tb.Location = new System.Drawing.Point(161, 30);
            this.y1Tb.Margin = new System.Windows.Forms.Padding(2);
            this.y1Tb.Name = "y1Tb";
            this.y1Tb.ReadOnly = true;
            this.y1Tb.Size = new System.Drawing.Size(60, 21);
            this.y1Tb.TabIndex = 4;
            // 
            // y2Tb
            // 
            this.y2Tb.Location = new System.Drawing.Point(161, 55);
            this.y2Tb.Margin = new System.Windows.Forms.Padding(2);
            this.y2Tb.Name = "y2Tb";
            this.y2Tb.ReadOnly = true;
            this.y2Tb.Size = new System.Drawing.Size(60, 21);
            this.y2Tb.TabIndex = 7;
            // 
            // x2VTb
            // 
            this.x2VTb.Location = new System.Drawing.Point(98, 55);
            this.x2VTb.Margin = new System.Windows.Forms.Padding(2);
            this.x2VTb.Name = "x2VTb";
            this.x2VTb.ReadOnly = true;
            this.x2VTb.Size = new System.Drawing.Size(60, 21);
            this.x2VTb.TabIndex = 6;
            // 
            // x2Tb
            // 
            this.x2Tb.Location = new System.Drawing.Point(35, 55);
            this.x2Tb.Margin = new System.Windows.Forms.Padding(2);
            this.x2Tb.Name = "x2Tb";
            this.x2Tb.ReadOnly = true;
            this.x2Tb.Size = new System.Drawing.Size(60, 21);
            this.x2Tb.TabIndex = 5;
            // 
            // deltaXTb
            // 
            this.deltaXTb.Location = new System.Drawing.Point(35, 80);
            this.deltaXTb.Margin = new System.Windows.Forms.Padding(2);
            this.deltaXTb.Name = "deltaXTb";
            this.deltaXTb.ReadOnly = true;
            this.deltaXTb.Size = new System.Drawing.Size(60, 21);
            this.deltaXTb.TabIndex = 8;
            // 
            // rowDeltaLb
            // 
            this.rowDeltaLb.AutoSize = true;
            this.rowDeltaLb.Location = new System.Drawing.Point(10, 82);
            this.rowDeltaLb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.rowDeltaLb.Name = "rowDeltaLb";
            this.rowDeltaLb.Size = new System.Drawing.Size(15, 16);
            this.rowDeltaLb.TabIndex = 9;
            this.rowDeltaLb.Text = "Δ";
            // 
            // deltaXVTb
            // 
            this.deltaXVTb.Location = new System.Drawing.Point(98, 80);
            this.deltaXVTb.Margin = new System.Windows.Forms.Padding(2);
            this.deltaXVTb.Name = "deltaXVTb";
            this.deltaXVTb.ReadOnly = true;
            this.deltaXVTb.Size = new System.Drawing.Size(60, 21);
            this.deltaXVTb.TabIndex = 10;
            // 
            // deltaYTb
            // 
            this.deltaYTb.Location = new System.Drawing.Point(161, 80);
            this.deltaYTb.Margin = new System.Windows.Forms.Padding(2);
            this.deltaYTb.Name = "deltaYTb";
            this.deltaYTb.ReadOnly = true;
            this.deltaYTb.Size = new System.Drawing.Size(60, 21);
            this.deltaYTb.TabIndex = 11;
            // 
            // xValueLb
            // 
            this.xValueLb.AutoSize = true;
            this.xValueLb.Location = new System.Drawing.Point(110, 10);
            this.xValueLb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.xValueLb.Name = "xValueLb";
            this.xValueLb.Size = new System.Drawing.Size(36, 16);
            this.xValueLb.TabIndex = 14;
            this.xValueLb.Text = "Value";
            // 
            // xCb
            // 
            this.xCb.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.xCb.Location = new System.Drawing.Point(43, 8);
            this.xCb.Margin = new System.Windows.Forms.Padding(2);
            this.xCb.Name = "xCb";
            this.xCb.Size = new System.Drawing.Size(30, 20);
            this.xCb.TabIndex = 15;
            this.xCb.Text = "X";
            this.xCb.UseVisualStyleBackColor = true;
            // 
            // yCb
            // 
            this.yCb.Location = new System.Drawing.Point(167, 8);
            this.yCb.Margin = new System.Windows.Forms.Padding(2);
            this.yCb.Name = "yCb";
            this.yCb.Size = new System.Drawing.Size(30, 20);
            this.yCb.TabIndex = 16;
            this.yCb.Text = "Y";
            this.yCb.UseVisualStyleBackColor = true;
            // 
            // closeLb
            // 
            this.closeLb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeLb.Image = global::EasyScopeX.Properties.Resources.CloseBtn;
            this.closeLb.Location = new System.Drawing.Point(225, 2);
            this.closeLb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.closeLb.Name = "closeLb";
            this.closeLb.Size = new System.Drawing.Size(17, 18);
            this.closeLb.TabIndex = 17;
            // 
            // delta1XTb
            // 
            this.delta1XTb.Location = new System.Drawing.Point(35, 105);
            this.delta1XTb.Margin = new System.Windows.Forms.Padding(2);
            this.delta1XTb.Name = "delta1XTb";
            this.delta1XTb.ReadOnly = true;
            this.delta1XTb.Size = new System.Drawing.Size(60, 21);
            this.delta1XTb.TabIndex = 18;
            // 
            // rowDelta1Lb
            // 
            this.rowDelta1Lb.AutoSize = true;
            this.rowDelta1Lb.Location = new System.Drawing.Point(5, 107);
            this.rowDelta1Lb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.rowDelta1Lb.Name = "rowDelta1Lb";
            this.rowDelta1Lb.Size = new System.Drawing.Size(25, 16);
            this.rowDelta1Lb.TabIndex = 19;
            this.rowDelta1Lb.Text = "1/Δ";
            // 
            // xLockLb
            // 
            this.xLockLb.Image = global::EasyScopeX.Properties.Resources.UnlockBtn;
            this.xLockLb.Location = new System.Drawing.Point(75, 8);
            this.xLockLb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.xLockLb.Name = "xLockLb";
            this.xLockLb.Size = new System.Drawing.Size(20, 20);
            this.xLockLb.TabIndex = 20;
            // 
            // yLockLb
            // 
            this.yLockLb.Image = global::EasyScopeX.Properties.Resources.UnlockBtn;
            this.yLockLb.Location = new System.Drawing.Point(196, 8);
            this.yLockLb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.yLockLb.Name = "yLockLb";
            this.yLockLb.Size = new System.Drawing.Size(20, 20);
            this.yLockLb.TabIndex = 21;
            // 
            // CursorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(245, 132);
            this.Controls.Add(this.yLockLb);
            this.Controls.Add(this.xLockLb);
            this.Controls.Add(this.rowDelta1Lb);
            this.Controls.Add(this.delta1XTb);
            this.Controls.Add(this.closeLb);
            this.Controls.Add(this.yCb);
            this.Controls.Add(this.xCb);
            this.Controls.Add(this.xValueLb);
            this.Controls.Add(this.deltaYTb);
            this.Controls.Add(this.deltaXVTb);
            this.Controls.Add(this.rowDeltaLb);
            this.Controls.Add(this.deltaXTb);
            this.Controls.Add(this.y2Tb);
            this.Controls.Add(this.x2VTb);
            this.Controls.Add(this.x2Tb);
            this.Controls.Add(this.y1Tb);
            this.Controls.Add(this.x1VTb);
            this.Controls.Add(this.x1Tb);
            this.Controls.Add(this.row2Lb);
            this.Controls.Add(this.row1Lb);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "CursorsForm";
            this.ShowInTaskbar = false;
            this.Text = "Cursors";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
