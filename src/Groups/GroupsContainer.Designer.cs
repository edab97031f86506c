namespace RENSABEX.Groups
{
    partial class GroupsContainer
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
            this.panel_groups_container = new RENSABEX.Lights.CustomFlowPanel();
            this.SuspendLayout();
            // 
            // panel_groups_container
            // 
            this.panel_groups_container.AutoScroll = true;
            this.panel_groups_container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_groups_container.Location = new System.Drawing.Point(0, 0);
            this.panel_groups_container.Name = "panel_groups_container";
            this.panel_groups_container.Size = new System.Drawing.Size(930, 577);
            this.panel_groups_container.TabIndex = 0;
            // 
            // GroupsContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.Controls.Add(this.panel_groups_container);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "GroupsContainer";
            this.Size = new System.Drawing.Size(930, 577);
            this.ResumeLayout(false);

        }

        #endregion

        private RENSABEX.Lights.CustomFlowPanel panel_groups_container;
    }
}
