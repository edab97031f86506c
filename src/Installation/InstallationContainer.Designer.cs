namespace RENSABEX.Installation
{
    partial class InstallationContainer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallationContainer));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_stop_search = new System.Windows.Forms.Button();
            this.btn_search = new System.Windows.Forms.Button();
            this.pb_loading = new System.Windows.Forms.PictureBox();
            this.btn_confirm = new System.Windows.Forms.Button();
            this.panel_lights_container = new RENSABEX.Lights.CustomFlowPanel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_loading)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(98)))), ((int)(((byte)(92)))));
            this.panel1.Controls.Add(this.btn_stop_search);
            this.panel1.Controls.Add(this.btn_search);
            this.panel1.Controls.Add(this.pb_loading);
            this.panel1.Controls.Add(this.btn_confirm);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(80, 710);
            this.panel1.TabIndex = 1;
            // 
            // btn_stop_search
            // 
            this.btn_stop_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_stop_search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_stop_search.Enabled = false;
            this.btn_stop_search.FlatAppearance.BorderSize = 0;
            this.btn_stop_search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_stop_search.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_stop_search.ForeColor = System.Drawing.Color.White;
            this.btn_stop_search.Image = global::RENSABEX.Properties.Resources.Stop_Searching;
            this.btn_stop_search.Location = new System.Drawing.Point(8, 23);
            this.btn_stop_search.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_stop_search.Name = "btn_stop_search";
            this.btn_stop_search.Size = new System.Drawing.Size(64, 59);
            this.btn_stop_search.TabIndex = 65;
            this.btn_stop_search.Tag = "0";
            this.btn_stop_search.UseVisualStyleBackColor = false;
            this.btn_stop_search.Visible = false;
            this.btn_stop_search.Click += new System.EventHandler(this.Btn_stop_search_Click);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_search.FlatAppearance.BorderSize = 0;
            this.btn_search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_search.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_search.ForeColor = System.Drawing.Color.White;
            this.btn_search.Image = global::RENSABEX.Properties.Resources.Search;
            this.btn_search.Location = new System.Drawing.Point(7, 23);
            this.btn_search.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(64, 59);
            this.btn_search.TabIndex = 64;
            this.btn_search.Tag = "0";
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // pb_loading
            // 
            this.pb_loading.Image = ((System.Drawing.Image)(resources.GetObject("pb_loading.Image")));
            this.pb_loading.Location = new System.Drawing.Point(11, 644);
            this.pb_loading.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pb_loading.Name = "pb_loading";
            this.pb_loading.Size = new System.Drawing.Size(53, 49);
            this.pb_loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_loading.TabIndex = 7;
            this.pb_loading.TabStop = false;
            this.pb_loading.Visible = false;
            // 
            // btn_confirm
            // 
            this.btn_confirm.BackColor = System.Drawing.Color.Transparent;
            this.btn_confirm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_confirm.Enabled = false;
            this.btn_confirm.FlatAppearance.BorderSize = 0;
            this.btn_confirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_confirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_confirm.ForeColor = System.Drawing.Color.White;
            this.btn_confirm.Image = global::RENSABEX.Properties.Resources.Confirm;
            this.btn_confirm.Location = new System.Drawing.Point(7, 102);
            this.btn_confirm.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Size = new System.Drawing.Size(64, 59);
            this.btn_confirm.TabIndex = 63;
            this.btn_confirm.Tag = "0";
            this.btn_confirm.UseVisualStyleBackColor = false;
            this.btn_confirm.Visible = false;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // panel_lights_container
            // 
            this.panel_lights_container.AutoScroll = true;
            this.panel_lights_container.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_lights_container.Location = new System.Drawing.Point(80, 0);
            this.panel_lights_container.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel_lights_container.Name = "panel_lights_container";
            this.panel_lights_container.Size = new System.Drawing.Size(1160, 710);
            this.panel_lights_container.TabIndex = 0;
            this.panel_lights_container.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_lights_container_Paint);
            // 
            // InstallationContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(159)))), ((int)(((byte)(148)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_lights_container);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "InstallationContainer";
            this.Size = new System.Drawing.Size(1240, 710);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_loading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RENSABEX.Lights.CustomFlowPanel panel_lights_container;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pb_loading;
        private System.Windows.Forms.Button btn_confirm;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Button btn_stop_search;
    }
}
