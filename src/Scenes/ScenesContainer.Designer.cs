namespace RENSABEX.Scenes
{
    partial class ScenesContainer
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
            this.panel_scenes_container = new RENSABEX.Lights.CustomFlowPanel();
            this.SuspendLayout();
            // 
            // panel_scenes_container
            // 
            this.panel_scenes_container.AutoScroll = true;
            this.panel_scenes_container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_scenes_container.Location = new System.Drawing.Point(0, 0);
            this.panel_scenes_container.Name = "panel_scenes_container";
            this.panel_scenes_container.Size = new System.Drawing.Size(930, 577);
            this.panel_scenes_container.TabIndex = 0;
            // 
            // ScenesContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.Controls.Add(this.panel_scenes_container);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "ScenesContainer";
            this.Size = new System.Drawing.Size(930, 577);
            this.ResumeLayout(false);

        }

        #endregion

        private RENSABEX.Lights.CustomFlowPanel panel_scenes_container;
    }
}
