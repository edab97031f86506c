namespace RENSABEX.Installation
{
    partial class ConfigurationPanel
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
            this.lbl_configured = new System.Windows.Forms.Label();
            this.btn_search_new = new System.Windows.Forms.Button();
            this.btn_search_all = new System.Windows.Forms.Button();
            this.btn_save_backup = new System.Windows.Forms.Button();
            this.btn_load_backup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_configured
            // 
            this.lbl_configured.AutoSize = true;
            this.lbl_configured.Font = new System.Drawing.Font("Century Gothic", 14F);
            this.lbl_configured.Location = new System.Drawing.Point(20, 20);
            this.lbl_configured.Name = "lbl_configured";
            // 
            // btn_search_new
            // 
            this.btn_search_new.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_search_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_search_new.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_search_new.Location = new System.Drawing.Point(20, 70);
            this.btn_search_new.Name = "btn_search_new";
            this.btn_search_new.Size = new System.Drawing.Size(230, 40);
            this.btn_search_new.TabIndex = 0;
            this.btn_search_new.Text = "Search new lights";
            this.btn_search_new.UseVisualStyleBackColor = false;
            this.btn_search_new.Click += new System.EventHandler(this.btn_search_new_Click);
            // 
            // btn_search_all
            // 
            this.btn_search_all.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_search_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_search_all.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_search_all.Location = new System.Drawing.Point(270, 70);
            this.btn_search_all.Name = "btn_search_all";
            this.btn_search_all.Size = new System.Drawing.Size(230, 40);
            this.btn_search_all.TabIndex = 1;
            this.btn_search_all.Text = "Search all lights";
            this.btn_search_all.UseVisualStyleBackColor = false;
            this.btn_search_all.Click += new System.EventHandler(this.btn_search_all_Click);
            // 
            // btn_save_backup
            // 
            this.btn_save_backup.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_save_backup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save_backup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save_backup.Location = new System.Drawing.Point(20, 130);
            this.btn_save_backup.Name = "btn_save_backup";
            this.btn_save_backup.Size = new System.Drawing.Size(230, 40);
            this.btn_save_backup.TabIndex = 2;
            this.btn_save_backup.Text = "Save backup";
            this.btn_save_backup.UseVisualStyleBackColor = false;
            this.btn_save_backup.Click += new System.EventHandler(this.btn_save_backup_Click);
            // 
            // btn_load_backup
            // 
            this.btn_load_backup.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_load_backup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_load_backup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_load_backup.Location = new System.Drawing.Point(270, 130);
            this.btn_load_backup.Name = "btn_load_backup";
            this.btn_load_backup.Size = new System.Drawing.Size(230, 40);
            this.btn_load_backup.TabIndex = 3;
            this.btn_load_backup.Text = "Load backup";
            this.btn_load_backup.UseVisualStyleBackColor = false;
            this.btn_load_backup.Click += new System.EventHandler(this.btn_load_backup_Click);
            // 
            // ConfigurationPanel
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.Controls.Add(this.lbl_configured);
            this.Controls.Add(this.btn_search_new);
            this.Controls.Add(this.btn_search_all);
            this.Controls.Add(this.btn_save_backup);
            this.Controls.Add(this.btn_load_backup);
            this.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "ConfigurationPanel";
            this.Size = new System.Drawing.Size(520, 190);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_configured;
        private System.Windows.Forms.Button btn_search_new;
        private System.Windows.Forms.Button btn_search_all;
        private System.Windows.Forms.Button btn_save_backup;
        private System.Windows.Forms.Button btn_load_backup;
    }
}
