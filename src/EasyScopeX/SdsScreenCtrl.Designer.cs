using System.Windows.Forms;

namespace EasyScopeX
{
    partial class SdsScreenCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }       
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoRefreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interval0sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interval05sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interval1sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.autoRefreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(152, 92);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            // 
            // autoRefreshToolStripMenuItem
            // 
            this.autoRefreshToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.perCommandToolStripMenuItem,
            this.interval0sToolStripMenuItem,
            this.interval05sToolStripMenuItem,
            this.interval1sToolStripMenuItem});
            this.autoRefreshToolStripMenuItem.Name = "autoRefreshToolStripMenuItem";
            this.autoRefreshToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.autoRefreshToolStripMenuItem.Text = "Auto Refresh";
            // 
            // perCommandToolStripMenuItem
            // 
            this.perCommandToolStripMenuItem.Name = "perCommandToolStripMenuItem";
            this.perCommandToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.perCommandToolStripMenuItem.Text = "Per Command";
            // 
            // interval0sToolStripMenuItem
            // 
            this.interval0sToolStripMenuItem.Name = "interval0sToolStripMenuItem";
            this.interval0sToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.interval0sToolStripMenuItem.Tag = "";
            this.interval0sToolStripMenuItem.Text = "Interval 0s";
            // 
            // interval05sToolStripMenuItem
            // 
            this.interval05sToolStripMenuItem.Name = "interval05sToolStripMenuItem";
            this.interval05sToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.interval05sToolStripMenuItem.Tag = "";
            this.interval05sToolStripMenuItem.Text = "Interval 0.5s";
            // 
            // interval1sToolStripMenuItem
            // 
            this.interval1sToolStripMenuItem.Name = "interval1sToolStripMenuItem";
            this.interval1sToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.interval1sToolStripMenuItem.Tag = "";
            this.interval1sToolStripMenuItem.Text = "Interval 1s";
            // 
            // SdsScreenCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "SdsScreenCtrl";
            this.Size = new System.Drawing.Size(447, 231);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoRefreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interval0sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interval05sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interval1sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perCommandToolStripMenuItem;
    }
}
