namespace RENSABEX.Info
{
    partial class InformationContainer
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
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Font = new System.Drawing.Font("Century Gothic", 20F);
            this.lbl_name.Location = new System.Drawing.Point(40, 40);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.TabIndex = 0;
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.lbl_version.Location = new System.Drawing.Point(44, 90);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.TabIndex = 1;
            // 
            // InformationContainer
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.lbl_version);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "InformationContainer";
            this.Size = new System.Drawing.Size(930, 577);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_version;
    }
}
