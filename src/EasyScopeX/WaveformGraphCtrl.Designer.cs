namespace EasyScopeX
{
    partial class WaveformGraphCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveformGraphCtrl));
            this.WGraph = new AxCWUIControlsLib.AxCWGraph();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cursorsPanel = new System.Windows.Forms.Panel();
            this.cursorsFloatCtrl1 = new CursorsFloatCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.WGraph)).BeginInit();
            this.cursorsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // WGraph
            // 
            this.WGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WGraph.Location = new System.Drawing.Point(0, 0);
            this.WGraph.Name = "WGraph";
            this.WGraph.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("WGraph.OcxState")));
            this.WGraph.Size = new System.Drawing.Size(563, 269);
            this.WGraph.TabIndex = 5;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // cursorsPanel
            // 
            this.cursorsPanel.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.cursorsPanel.Controls.Add(this.cursorsFloatCtrl1);
            this.cursorsPanel.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.cursorsPanel.Location = new System.Drawing.Point(302, 18);
            this.cursorsPanel.MaximumSize = new System.Drawing.Size(245, 112);
            this.cursorsPanel.MinimumSize = new System.Drawing.Size(245, 112);
            this.cursorsPanel.Name = "cursorsPanel";
            this.cursorsPanel.Size = new System.Drawing.Size(245, 112);
            this.cursorsPanel.TabIndex = 6;
            // 
            // cursorsFloatCtrl1
            // 
            this.cursorsFloatCtrl1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.cursorsFloatCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cursorsFloatCtrl1.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.cursorsFloatCtrl1.ForeColor = System.Drawing.Color.Black;
            this.cursorsFloatCtrl1.Location = new System.Drawing.Point(0, 0);
            this.cursorsFloatCtrl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cursorsFloatCtrl1.Name = "cursorsFloatCtrl1";
            this.cursorsFloatCtrl1.Size = new System.Drawing.Size(245, 112);
            this.cursorsFloatCtrl1.TabIndex = 0;
            // 
            // WaveformGraphCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cursorsPanel);
            this.Controls.Add(this.WGraph);
            this.Name = "WaveformGraphCtrl";
            this.Size = new System.Drawing.Size(563, 269);
            ((System.ComponentModel.ISupportInitialize)(this.WGraph)).EndInit();
            this.cursorsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private AxCWUIControlsLib.AxCWGraph WGraph;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel cursorsPanel;
        private CursorsFloatCtrl cursorsFloatCtrl1;
    }
}
