/*
 * A floating panel that shows the graph's cursor readouts, lets the user type new cursor
 * positions, toggle or lock the X and Y cursors, and drag the panel around. RegisterEvent
 * subscribes to graph events that push enable and lock state and readout text into the fields and
 * text boxes. User clicks go through CtrlOnClick, which calls the public Action callbacks. The
 * enable and lock flags change only when those graph events arrive. Editing is a BeginEdit/EndEdit
 * pair sharing m_editingTb and m_tmpText. Dragging is a MouseDown/MouseMove/MouseUp sequence that
 * reports the new position through SetLocation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EasyScopeX {
    public partial class CursorsFloatCtrl : UserControl {
        /// <summary>
        /// Holds the negated press point in control coordinates; adding it to the screen mouse
        /// position gives the panel's top-left. Example: press at (30,10) gives (-30,-10), so a
        /// mouse at screen (500,300) yields (470,290).
        /// </summary>
        private Point m_mouseOffset = new Point();
        private bool m_bMouseDown = false;
        private CursorDispModel m_model;
        /// <summary>
        /// These four flags mirror graph state and are written only by the RegisterEvent handlers;
        /// clicks send the inverted value through the callbacks instead of flipping them locally.
        /// </summary>
        private bool m_bEnableCursorX = false;
        private bool m_bEnableCursorY = false;
        private bool m_bLockCursorX = false;
        private bool m_bLockCursorY = false;

        /// <summary>
        /// Labels listed here act as drag handles, because their mouse events are forwarded to the
        /// panel's handlers.
        /// </summary>
        private List<Label> m_labelList;
        private List<TextBox> m_tbList;

        /// <summary>
        /// The text box currently unlocked for typing, or null when none is; m_tmpText keeps its
        /// text from BeginEdit so it can be restored.
        /// </summary>
        private TextBox m_editingTb = null;
        private string m_tmpText;

        /// <summary>
        /// Each callback is null-checked before use, so one that is left unassigned is simply
        /// skipped.
        /// </summary>
        public Action<double> SetCursorsX1ValueAction;
        public Action<double> SetCursorsX2ValueAction;
        public Action<double> SetCursorsY1ValueAction;
        public Action<double> SetCursorsY2ValueAction;
        public Action<bool> EnableCursorsXAction;
        public Action<bool> EnableCursorsYAction;
        public Action<bool> LockCursorsXAction;
        public Action<bool> LockCursorsYAction;

        /// <summary>
        /// Receives a screen-coordinate point, since it is derived from Control.MousePosition.
        /// </summary>
        public Action<Point> SetLocation;

        public CursorsFloatCtrl() {
            InitializeComponent();

            MouseUp += OnMouseUp;
            MouseMove += OnMouseMove;
            MouseDown += OnMouseDown;

            // The lock and close labels and the text boxes are not in this list, so a press on
            // them never starts a drag.
            m_labelList = new List<Label>();
            m_labelList.Add(xValueLb);
            m_labelList.Add(row1Lb);
            m_labelList.Add(row2Lb);
            m_labelList.Add(rowDeltaLb);
            m_labelList.Add(rowDelta1Lb);
            foreach (var lb in m_labelList) {
                lb.MouseUp += OnMouseUp;
                lb.MouseMove += OnMouseMove;
                lb.MouseDown += OnMouseDown;
            }

            // Tags tell EndEdit which callback to call; only X1, X2, Y1 and Y2 are accepted by
            // BeginEdit, so the other boxes stay display-only.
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
            // Every child and the panel itself route clicks here, so clicking anywhere else ends
            // an active edit.
            foreach (var ctrl in Controls) {
                ((Control)ctrl).Click += CtrlOnClick;
            }
            Click += CtrlOnClick;

            // Losing focus commits through EndEdit; after Enter or Escape this second call finds
            // m_editingTb null and does nothing.
            x1Tb.KeyUp += TbOnKeyUp;
            x2Tb.KeyUp += TbOnKeyUp;
            y1Tb.KeyUp += TbOnKeyUp;
            y2Tb.KeyUp += TbOnKeyUp;
            x1Tb.LostFocus += (sender, args) => { EndEdit(); };
            x2Tb.LostFocus += (sender, args) => { EndEdit(); };
            y1Tb.LostFocus += (sender, args) => { EndEdit(); };
            y2Tb.LostFocus += (sender, args) => { EndEdit(); };
        }

        /// <summary>
        /// The new value arrives as the event's sender argument, not as the event source; the bool
        /// handlers cast it directly.
        /// </summary>
        public void RegisterEvent(IWaveformGraph graph) {
            graph.EnableCursorsXChangeEventHandler += (sender, args) => {
                m_bEnableCursorX = (bool)sender;
                xCb.Checked = m_bEnableCursorX;
            };
            graph.EnableCursorsYChangeEventHandler += (sender, args) => {
                m_bEnableCursorY = (bool)sender;
                yCb.Checked = m_bEnableCursorY;
            };
            graph.LockCursorsXChangeEventHandler += (sender, args) => {
                m_bLockCursorX = (bool)sender;
                xLockLb.Image = m_bLockCursorX ? Properties.Resources.LockBtn : Properties.Resources.UnlockBtn;
            };
            graph.LockCursorsYChangeEventHandler += (sender, args) => {
                m_bLockCursorY = (bool)sender;
                yLockLb.Image = m_bLockCursorY ? Properties.Resources.LockBtn : Properties.Resources.UnlockBtn;
            };
            // A sender that is not a CursorDispModel is ignored, leaving every box unchanged.
            graph.CursorsPosChangeEventHandler += (sender, args) => {
                CursorDispModel mode = sender as CursorDispModel;
                if (mode != null) {
                    m_model = mode;
                    x1Tb.Text = mode.X1;
                    x2Tb.Text = mode.X2;
                    deltaXTb.Text = mode.DeltaX;
                    delta1XTb.Text = mode.Delta1X;
                    x1VTb.Text = mode.X1Y1;
                    x2VTb.Text = mode.X2Y2;
                    deltaXVTb.Text = mode.DeltaXY;
                    y1Tb.Text = mode.Y1;
                    y2Tb.Text = mode.Y2;
                    deltaYTb.Text = mode.DeltaY;
                }
            };
        }

        /// <summary>
        /// Escape restores the saved text first, so EndEdit sees no change and makes no callback;
        /// Enter commits. Keys in a box that is not being edited are ignored.
        /// </summary>
        private void TbOnKeyUp(object sender, KeyEventArgs e) {
            TextBox tb = sender as TextBox;
            if (tb != null) {
                if (tb == m_editingTb) {
                    if (e.KeyCode == Keys.Escape) {
                        m_editingTb.Text = m_tmpText;
                        EndEdit();
                    } else if (e.KeyCode == Keys.Enter) {
                        EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Clicking a second text box while one is being edited only ends that edit, so a further
        /// click is needed to start on the new box; clicking the box being edited does nothing. The
        /// close label disables both cursors.
        /// </summary>
        private void CtrlOnClick(object sender, EventArgs e) {
            if (sender is TextBox) {
                TextBox tb = sender as TextBox;
                if (m_editingTb == null) {
                    BeginEdit(tb);
                } else if (m_editingTb != tb) {
                    EndEdit();
                }
            } else if (sender is CheckBox) {
                CheckBox cb = sender as CheckBox;
                if (cb == xCb) {
                    if (EnableCursorsXAction != null) {
                        EnableCursorsXAction(!m_bEnableCursorX);
                    }
                } else if (cb == yCb) {
                    if (EnableCursorsYAction != null) {
                        EnableCursorsYAction(!m_bEnableCursorY);
                    }
                }
            } else if (sender is Label) {
                Label lb = sender as Label;
                if (lb == xLockLb) {
                    if (LockCursorsXAction != null) {
                        LockCursorsXAction(!m_bLockCursorX);
                    }
                } else if (lb == yLockLb) {
                    if (LockCursorsYAction != null) {
                        LockCursorsYAction(!m_bLockCursorY);
                    }
                } else if (lb == closeLb) {
                    if (EnableCursorsXAction != null) {
                        EnableCursorsXAction(false);
                    }
                    if (EnableCursorsYAction != null) {
                        EnableCursorsYAction(false);
                    }
                } else {
                    EndEdit();
                }
            } else {
                EndEdit();
            }
        }

        /// <summary>
        /// Editing starts only while the matching cursor axis is enabled; otherwise the box stays
        /// read-only and m_editingTb stays null.
        /// </summary>
        private void BeginEdit(TextBox tb) {
            if (tb != null) {
                string tag = tb.Tag as string;
                if (tag == "X1" || tag == "X2") {
                    if (m_bEnableCursorX) {
                        m_editingTb = tb;
                        m_tmpText = m_editingTb.Text;
                        tb.ReadOnly = false;
                    }
                } else if(tag == "Y1" || tag == "Y2") {
                    if (m_bEnableCursorY) {
                        m_editingTb = tb;
                        m_tmpText = m_editingTb.Text;
                        tb.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Commits only when the trimmed text differs from the saved text and
        /// Util.VerifyInputDataStr accepts it. Example: saved "1.00" and typed "1.00 " compare
        /// equal after trimming, so the saved text is restored. In every path the box ends
        /// read-only and m_editingTb is cleared.
        /// </summary>
        private void EndEdit() {
            if (m_editingTb != null) {
                if (m_editingTb.Text.Trim() != m_tmpText && Util.VerifyInputDataStr(m_editingTb.Text)) {
                    double pos = Util.StrToData(m_editingTb.Text);
                    string tag = m_editingTb.Tag as string;
                    if (tag == "X1") {
                        if (SetCursorsX1ValueAction != null) {
                            SetCursorsX1ValueAction(pos);
                        }
                    } else if (tag == "X2") {
                        if (SetCursorsX2ValueAction != null) {
                            SetCursorsX2ValueAction(pos);
                        }
                    } else if (tag == "Y1") {
                        if (SetCursorsY1ValueAction != null) {
                            SetCursorsY1ValueAction(pos);
                        }
                    } else if (tag == "Y2") {
                        if (SetCursorsY2ValueAction != null) {
                            SetCursorsY2ValueAction(pos);
                        }
                    }
                } else {
                    m_editingTb.Text = m_tmpText;
                }
                m_editingTb.ReadOnly = true;
                m_editingTb = null;
            }
        }

        /// <summary>
        /// Only a left-button release ends the drag.
        /// </summary>
        private void OnMouseUp(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                m_bMouseDown = false;
            }
        }

        private void OnMouseMove(object sender, MouseEventArgs e) {
            if (m_bMouseDown) {
                Point pos = MousePosition;
                pos.Offset(m_mouseOffset.X, m_mouseOffset.Y);
                if (SetLocation != null) {
                    SetLocation(pos);
                }
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to the sender, so a listed label's location is added to get
        /// panel coordinates. Example: a press at (5,4) on row1Lb at (10,26) gives (15,30) and an
        /// offset of (-15,-30).
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                int x = e.X;
                int y = e.Y;
                if (m_labelList.Contains(sender as Label)) {
                    Label lb = sender as Label;
                    x += lb.Location.X;
                    y += lb.Location.Y;
                }

                int offsetx = -x;
                int offsety = -y;
                m_mouseOffset = new Point(offsetx, offsety);

                m_bMouseDown = true;
            }
        }

        /// <summary>
        /// Draws a white border inset by one pixel and the control's Text at (2,2), then runs the
        /// base painting.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            e.Graphics.DrawRectangle(Pens.White, 1, 1, this.Width - 3, this.Height - 3);
            e.Graphics.DrawString(this.Text, this.Font, Brushes.White, 2, 2);

            base.OnPaint(e);
        }
    }
}
