namespace RENSABEX.Lights
{
    partial class LightsContainer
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel_filters = new System.Windows.Forms.Panel();
            this.chk_offline = new System.Windows.Forms.CheckBox();
            this.chk_unaddressed = new System.Windows.Forms.CheckBox();
            this.chk_addressed = new System.Windows.Forms.CheckBox();
            this.panel_lights = new RENSABEX.Lights.CustomFlowPanel();
            this.panel_filters.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_filters
            // 
            this.panel_filters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.panel_filters.Controls.Add(this.chk_offline);
            this.panel_filters.Controls.Add(this.chk_unaddressed);
            this.panel_filters.Controls.Add(this.chk_addressed);
            this.panel_filters.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_filters.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.panel_filters.ForeColor = System.Drawing.Color.White;
            this.panel_filters.Location = new System.Drawing.Point(0, 0);
            this.panel_filters.Name = "panel_filters";
            this.panel_filters.Size = new System.Drawing.Size(930, 40);
            this.panel_filters.TabIndex = 1;
            // 
            // chk_offline
            // 
            this.chk_offline.AutoSize = true;
            this.chk_offline.Checked = true;
            this.chk_offline.Location = new System.Drawing.Point(340, 10);
            this.chk_offline.Name = "chk_offline";
            this.chk_offline.TabIndex = 2;
            this.chk_offline.Text = "Offline";
            this.chk_offline.CheckedChanged += new System.EventHandler(this.chk_filter_CheckedChanged);
            // 
            // chk_unaddressed
            // 
            this.chk_unaddressed.AutoSize = true;
            this.chk_unaddressed.Checked = true;
            this.chk_unaddressed.Location = new System.Drawing.Point(170, 10);
            this.chk_unaddressed.Name = "chk_unaddressed";
            this.chk_unaddressed.TabIndex = 1;
            this.chk_unaddressed.Text = "Unaddressed";
            this.chk_unaddressed.CheckedChanged += new System.EventHandler(this.chk_filter_CheckedChanged);
            // 
            // chk_addressed
            // 
            this.chk_addressed.AutoSize = true;
            this.chk_addressed.Checked = true;
            this.chk_addressed.Location = new System.Drawing.Point(20, 10);
            this.chk_addressed.Name = "chk_addressed";
            this.chk_addressed.TabIndex = 0;
            this.chk_addressed.Text = "Addressed";
            this.chk_addressed.CheckedChanged += new System.EventHandler(this.chk_filter_CheckedChanged);
            // 
            // panel_lights
            // 
            this.panel_lights.AutoScroll = true;
            this.panel_lights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_lights.Location = new System.Drawing.Point(0, 40);
            this.panel_lights.Name = "panel_lights";
            this.panel_lights.Size = new System.Drawing.Size(930, 537);
            this.panel_lights.TabIndex = 0;
            // 
            // LightsContainer
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.Controls.Add(this.panel_lights);
            this.Controls.Add(this.panel_filters);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "LightsContainer";
            this.Size = new System.Drawing.Size(930, 577);
            this.panel_filters.ResumeLayout(false);
            this.panel_filters.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_filters;
        private System.Windows.Forms.CheckBox chk_addressed;
        private System.Windows.Forms.CheckBox chk_unaddressed;
        private System.Windows.Forms.CheckBox chk_offline;
        private CustomFlowPanel panel_lights;
    }
}
