namespace RENSABEX.Scenes
{
    partial class ScenePanel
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
            this.panel_title = new System.Windows.Forms.Panel();
            this.lbl_title = new System.Windows.Forms.Label();
            this.btn_recall = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.panel_lights = new RENSABEX.Lights.CustomFlowPanel();
            this.panel_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panel_title.Controls.Add(this.lbl_title);
            this.panel_title.Controls.Add(this.btn_recall);
            this.panel_title.Controls.Add(this.btn_save);
            this.panel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_title.Location = new System.Drawing.Point(0, 0);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(295, 35);
            this.panel_title.TabIndex = 0;
            // 
            // lbl_title
            // 
            this.lbl_title.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(140, 35);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_recall
            // 
            this.btn_recall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_recall.Location = new System.Drawing.Point(146, 4);
            this.btn_recall.Name = "btn_recall";
            this.btn_recall.Size = new System.Drawing.Size(70, 27);
            this.btn_recall.TabIndex = 1;
            this.btn_recall.Text = "Recall";
            this.btn_recall.Click += new System.EventHandler(this.btn_recall_Click);
            // 
            // btn_save
            // 
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Location = new System.Drawing.Point(221, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(70, 27);
            this.btn_save.TabIndex = 2;
            this.btn_save.Text = "Save";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // panel_lights
            // 
            this.panel_lights.AutoScroll = true;
            this.panel_lights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_lights.Location = new System.Drawing.Point(0, 35);
            this.panel_lights.Name = "panel_lights";
            this.panel_lights.Size = new System.Drawing.Size(295, 225);
            this.panel_lights.TabIndex = 1;
            // 
            // ScenePanel
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.Controls.Add(this.panel_lights);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "ScenePanel";
            this.Size = new System.Drawing.Size(295, 260);
            this.panel_title.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.Button btn_recall;
        private System.Windows.Forms.Button btn_save;
        private RENSABEX.Lights.CustomFlowPanel panel_lights;
    }
}
