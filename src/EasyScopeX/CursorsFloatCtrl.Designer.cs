using System.ComponentModel;
using System.Windows.Forms;

namespace EasyScopeX {
    partial class CursorsFloatCtrl {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.yLockLb = new System.Windows.Forms.Label();
            this.xLockLb = new System.Windows.Forms.Label();
            this.rowDelta1Lb = new System.Windows.Forms.Label();
            this.delta1XTb = new System.Windows.Forms.TextBox();
            this.closeLb = new System.Windows.Forms.Label();
            this.yCb = new System.Windows.Forms.CheckBox();
            this.xCb = new System.Windows.Forms.CheckBox();
            this.xValueLb = new System.Windows.Forms.Label();
            this.deltaYTb = new System.Windows.Forms.TextBox();
            this.deltaXVTb = new System.Windows.Forms.TextBox();
            this.rowDeltaLb = new System.Windows.Forms.Label();
            this.deltaXTb = new System.Windows.Forms.TextBox();
            this.y2Tb = new System.Windows.Forms.TextBox();
            this.x2VTb = new System.Windows.Forms.TextBox();
            this.x2Tb = new System.Windows.Forms.TextBox();
            this.y1Tb = new System.Windows.Forms.TextBox();
            this.x1VTb = new System.Windows.Forms.TextBox();
            this.x1Tb = new System.Windows.Forms.TextBox();
            this.row2Lb = new System.Windows.Forms.Label();
            this.row1Lb = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // yLockLb
            // 
            this.yLockLb.Image = global::EasyScopeX.Properties.Resources.UnlockBtn;
            this.yLockLb.Location = new System.Drawing.Point(198, 3);
            this.yLockLb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.yLockLb.Name = "yLockLb";
            this.yLockLb.Size = new System.Drawing.Size(20, 20);
            this.yLockLb.TabIndex = 41;
            // 
            // xLockLb
            // 
            this.xLockLb.Image = global::EasyScopeX.Properties.Resources.UnlockBtn;
            this.xLockLb.Location = new System.Drawing.Point(77, 3);
            this.xLockLb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.xLockLb.Name = "xLockLb";
            this.xLockLb.Size = new System.Drawing.Size(20, 20);
            this.xLockLb.TabIndex = 40;
            // 
            // rowDelta1Lb
            // 
            this.rowDelta1Lb.AutoSize = true;
            this.rowDelta1Lb.Location = new System.Drawing.Point(4, 92);
            this.rowDelta1Lb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.rowDelta1Lb.Name = "rowDelta1Lb";
            this.rowDelta1Lb.Size = new System.Drawing.Size(25, 16);
            this.rowDelta1Lb.TabIndex = 39;
            this.rowDelta1Lb.Text = "1/Δ";
            // 
            // delta1XTb
            // 
            this.delta1XTb.Location = new System.Drawing.Point(37, 88);
            this.delta1XTb.Margin = new System.Windows.Forms.Padding(2);
            this.delta1XTb.Name = "delta1XTb";
            this.delta1XTb.ReadOnly = true;
            this.delta1XTb.Size = new System.Drawing.Size(62, 21);
            this.delta1XTb.TabIndex = 38;
            // 
            // closeLb
            // 
            this.closeLb.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.closeLb.Image = global::EasyScopeX.Properties.Resources.CloseBtn;
            this.closeLb.Location = new System.Drawing.Point(224, 3);
            this.closeLb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.closeLb.Name = "closeLb";
            this.closeLb.Size = new System.Drawing.Size(17, 14);
            this.closeLb.TabIndex = 37;
            // 
            // yCb
            // 
            this.yCb.Location = new System.Drawing.Point(169, 3);
            this.yCb.Margin = new System.Windows.Forms.Padding(2);
            this.yCb.Name = "yCb";
            this.yCb.Size = new System.Drawing.Size(30, 20);
            this.yCb.TabIndex = 36;
            this.yCb.Text = "Y";
            this.yCb.UseVisualStyleBackColor = true;
            // 
            // xCb
            // 
            this.xCb.Location = new System.Drawing.Point(45, 3);
            this.xCb.Margin = new System.Windows.Forms.Padding(2);
            this.xCb.Name = "xCb";
            this.xCb.Size = new System.Drawing.Size(30, 20);
            this.xCb.TabIndex = 35;
            this.xCb.Text = "X";
            this.xCb.UseVisualStyleBackColor = true;
            // 
            // xValueLb
            // 
            this.xValueLb.AutoSize = true;
            this.xValueLb.Location = new System.Drawing.Point(113, 5);
            this.xValueLb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.xValueLb.Name = "xValueLb";
            this.xValueLb.Size = new System.Drawing.Size(36, 16);
            this.xValueLb.TabIndex = 34;
            this.xValueLb.Text = "Value";
            // 
            // deltaYTb
            // 
            this.deltaYTb.Location = new System.Drawing.Point(163, 67);
            this.deltaYTb.Margin = new System.Windows.Forms.Padding(2);
            this.deltaYTb.Name = "deltaYTb";
            this.deltaYTb.ReadOnly = true;
            this.deltaYTb.Size = new System.Drawing.Size(62, 21);
            this.deltaYTb.TabIndex = 33;
            // 
            // deltaXVTb
            // 
            this.deltaXVTb.Location = new System.Drawing.Point(100, 67);
            this.deltaXVTb.Margin = new System.Windows.Forms.Padding(2);
            this.deltaXVTb.Name = "deltaXVTb";
            this.deltaXVTb.ReadOnly = true;
            this.deltaXVTb.Size = new System.Drawing.Size(62, 21);
            this.deltaXVTb.TabIndex = 32;
            // 
            // rowDeltaLb
            // 
            this.rowDeltaLb.AutoSize = true;
            this.rowDeltaLb.Location = new System.Drawing.Point(9, 71);
            this.rowDeltaLb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.rowDeltaLb.Name = "rowDeltaLb";
            this.rowDeltaLb.Size = new System.Drawing.Size(15, 16);
            this.rowDeltaLb.TabIndex = 31;
            this.rowDeltaLb.Text = "Δ";
            // 
            // deltaXTb
            // 
            this.deltaXTb.Location = new System.Drawing.Point(37, 67);
            this.deltaXTb.Margin = new System.Windows.Forms.Padding(2);
            this.deltaXTb.Name = "deltaXTb";
            this.deltaXTb.ReadOnly = true;
            this.deltaXTb.Size = new System.Drawing.Size(62, 21);
            this.deltaXTb.TabIndex = 30;
            // 
            // y2Tb
            // 
            this.y2Tb.Location = new System.Drawing.Point(163, 46);
            this.y2Tb.Margin = new System.Windows.Forms.Padding(2);
            this.y2Tb.Name = "y2Tb";
            this.y2Tb.ReadOnly = true;
            this.y2Tb.Size = new System.Drawing.Size(62, 21);
            this.y2Tb.TabIndex = 29;
            // 
            // x2VTb
            // 
            this.x2VTb.Location = new System.Drawing.Point(100, 46);
            this.x2VTb.Margin = new System.Windows.Forms.Padding(2);
            this.x2VTb.Name = "x2VTb";
            this.x2VTb.ReadOnly = true;
            this.x2VTb.Size = new System.Drawing.Size(62, 21);
            this.x2VTb.TabIndex = 28;
            // 
            // x2Tb
            // 
            this.x2Tb.Location = new System.Drawing.Point(37, 46);
            this.x2Tb.Margin = new System.Windows.Forms.Padding(2);
            this.x2Tb.Name = "x2Tb";
            this.x2Tb.ReadOnly = true;
            this.x2Tb.Size = new System.Drawing.Size(62, 21);
            this.x2Tb.TabIndex = 27;
            // 
            // y1Tb
            // 
            this.y1Tb.Location = new System.Drawing.Point(163, 25);
            this.y1Tb.Margin = new System.Windows.Forms.Padding(2);
            this.y1Tb.Name = "y1Tb";
            this.y1Tb.ReadOnly = true;
            this.y1Tb.Size = new System.Drawing.Size(62, 21);
            this.y1Tb.TabIndex = 26;
            // 
            // x1VTb
            // 
            this.x1VTb.Location = new System.Drawing.Point(100, 25);
            this.x1VTb.Margin = new System.Windows.Forms.Padding(2);
            this.x1VTb.Name = "x1VTb";
            this.x1VTb.ReadOnly = true;
            this.x1VTb.Size = new System.Drawing.Size(62, 21);
            this.x1VTb.TabIndex = 25;
            // 
            // x1Tb
            // 
            this.x1Tb.Location = new System.Drawing.Point(37, 25);
            this.x1Tb.Margin = new System.Windows.Forms.Padding(2);
            this.x1Tb.Name = "x1Tb";
            this.x1Tb.ReadOnly = true;
            this.x1Tb.Size = new System.Drawing.Size(62, 21);
            this.x1Tb.TabIndex = 24;
            // 
            // row2Lb
            // 
            this.row2Lb.AutoSize = true;
            this.row2Lb.Location = new System.Drawing.Point(10, 50);
            this.row2Lb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.row2Lb.Name = "row2Lb";
            this.row2Lb.Size = new System.Drawing.Size(14, 16);
            this.row2Lb.TabIndex = 23;
            this.row2Lb.Text = "2";
            // 
            // row1Lb
            // 
            this.row1Lb.AutoSize = true;
            this.row1Lb.Location = new System.Drawing.Point(10, 26);
            this.row1Lb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.row1Lb.Name = "row1Lb";
            this.row1Lb.Size = new System.Drawing.Size(14, 16);
            this.row1Lb.TabIndex = 22;
            this.row1Lb.Text = "1";
            // 
            // CursorsFloatCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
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
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CursorsFloatCtrl";
            this.Size = new System.Drawing.Size(245, 112);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label yLockLb;
        private Label xLockLb;
        private Label rowDelta1Lb;
        private TextBox delta1XTb;
        private Label closeLb;
        private CheckBox yCb;
        private CheckBox xCb;
        private Label xValueLb;
        private TextBox deltaYTb;
        private TextBox deltaXVTb;
        private Label rowDeltaLb;
        private TextBox deltaXTb;
        private TextBox y2Tb;
        private TextBox x2VTb;
        private TextBox x2Tb;
        private TextBox y1Tb;
        private TextBox x1VTb;
        private TextBox x1Tb;
        private Label row2Lb;
        private Label row1Lb;
    }
}
