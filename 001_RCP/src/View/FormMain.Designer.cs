namespace RCP.View
{
    partial class FormMain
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
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btPeople = new System.Windows.Forms.ToolStripButton();
            this.btEvents = new System.Windows.Forms.ToolStripButton();
            this.btWorkTime = new System.Windows.Forms.ToolStripButton();
            this.btConfig = new System.Windows.Forms.ToolStripButton();
            this.pnView = new System.Windows.Forms.Panel();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btPeople,
            this.btEvents,
            this.btWorkTime,
            this.btConfig});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1008, 31);
            this.tsMain.TabIndex = 0;
            // 
            // btPeople
            // 
            this.btPeople.Image = global::RCP.Properties.Resources.group_edit;
            this.btPeople.Name = "btPeople";
            this.btPeople.Size = new System.Drawing.Size(71, 28);
            this.btPeople.Text = "Osoby";
            this.btPeople.Click += new System.EventHandler(this.btView_Click);
            // 
            // btEvents
            // 
            this.btEvents.Image = global::RCP.Properties.Resources.time;
            this.btEvents.Name = "btEvents";
            this.btEvents.Size = new System.Drawing.Size(90, 28);
            this.btEvents.Text = "Zdarzenia";
            this.btEvents.Click += new System.EventHandler(this.btView_Click);
            // 
            // btWorkTime
            // 
            this.btWorkTime.Image = global::RCP.Properties.Resources.calculator;
            this.btWorkTime.Name = "btWorkTime";
            this.btWorkTime.Size = new System.Drawing.Size(93, 28);
            this.btWorkTime.Text = "Czas pracy";
            this.btWorkTime.Click += new System.EventHandler(this.btView_Click);
            // 
            // btConfig
            // 
            this.btConfig.Image = global::RCP.Properties.Resources.widgets;
            this.btConfig.Name = "btConfig";
            this.btConfig.Size = new System.Drawing.Size(107, 28);
            this.btConfig.Text = "Konfiguracja";
            this.btConfig.Click += new System.EventHandler(this.btView_Click);
            // 
            // pnView
            // 
            this.pnView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnView.Location = new System.Drawing.Point(0, 31);
            this.pnView.Name = "pnView";
            this.pnView.Size = new System.Drawing.Size(1008, 650);
            this.pnView.TabIndex = 1;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 681);
            this.Controls.Add(this.pnView);
            this.Controls.Add(this.tsMain);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rejestracja czasu pracy";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btPeople;
        private System.Windows.Forms.ToolStripButton btEvents;
        private System.Windows.Forms.ToolStripButton btWorkTime;
        private System.Windows.Forms.ToolStripButton btConfig;
        private System.Windows.Forms.Panel pnView;
    }
}
