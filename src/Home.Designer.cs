namespace RENSABEX
{
    partial class Home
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.sidepanel = new System.Windows.Forms.Panel();
            this.list_event = new System.Windows.Forms.ListBox();
            this.infobutton = new System.Windows.Forms.Button();
            this.lightsbutton = new System.Windows.Forms.Button();
            this.scenesbutton = new System.Windows.Forms.Button();
            this.groupsbutton = new System.Windows.Forms.Button();
            this.broadcastbutton = new System.Windows.Forms.Button();
            this.installationbutton = new System.Windows.Forms.Button();
            this.dashboardbutton = new System.Windows.Forms.Button();
            this.logopanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.headerpanel = new System.Windows.Forms.Panel();
            this.pb_loading = new System.Windows.Forms.PictureBox();
            this.minimize_button = new System.Windows.Forms.Label();
            this.exit_button = new System.Windows.Forms.Label();
            this.hometitle = new System.Windows.Forms.Label();
            this.centralpanel = new System.Windows.Forms.Panel();
            this.sidepanel.SuspendLayout();
            this.logopanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.headerpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_loading)).BeginInit();
            this.SuspendLayout();
            // 
            // sidepanel
            // 
            this.sidepanel.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.sidepanel.Controls.Add(this.list_event);
            this.sidepanel.Controls.Add(this.infobutton);
            this.sidepanel.Controls.Add(this.lightsbutton);
            this.sidepanel.Controls.Add(this.scenesbutton);
            this.sidepanel.Controls.Add(this.groupsbutton);
            this.sidepanel.Controls.Add(this.broadcastbutton);
            this.sidepanel.Controls.Add(this.installationbutton);
            this.sidepanel.Controls.Add(this.dashboardbutton);
            this.sidepanel.Controls.Add(this.logopanel);
            this.sidepanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidepanel.Location = new System.Drawing.Point(0, 0);
            this.sidepanel.Name = "sidepanel";
            this.sidepanel.Size = new System.Drawing.Size(221, 638);
            this.sidepanel.TabIndex = 34;
            // 
            // list_event
            // 
            this.list_event.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.list_event.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.list_event.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.list_event.ForeColor = System.Drawing.SystemColors.Window;
            this.list_event.FormattingEnabled = true;
            this.list_event.HorizontalScrollbar = true;
            this.list_event.Location = new System.Drawing.Point(3, 432);
            this.list_event.Margin = new System.Windows.Forms.Padding(0);
            this.list_event.Name = "list_event";
            this.list_event.Size = new System.Drawing.Size(215, 182);
            this.list_event.TabIndex = 15;
            // 
            // infobutton
            // 
            this.infobutton.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.infobutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.infobutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.infobutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.infobutton.FlatAppearance.BorderSize = 0;
            this.infobutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.infobutton.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infobutton.ForeColor = System.Drawing.Color.White;
            this.infobutton.Location = new System.Drawing.Point(0, 373);
            this.infobutton.Name = "infobutton";
            this.infobutton.Size = new System.Drawing.Size(221, 52);
            this.infobutton.TabIndex = 14;
            this.infobutton.Text = "          Information";
            this.infobutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.infobutton.UseVisualStyleBackColor = false;
            this.infobutton.Click += new System.EventHandler(this.infobutton_Click);
            // 
            // lightsbutton
            // 
            this.lightsbutton.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.lightsbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lightsbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.lightsbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lightsbutton.FlatAppearance.BorderSize = 0;
            this.lightsbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lightsbutton.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lightsbutton.ForeColor = System.Drawing.Color.White;
            this.lightsbutton.Location = new System.Drawing.Point(0, 321);
            this.lightsbutton.Name = "lightsbutton";
            this.lightsbutton.Size = new System.Drawing.Size(221, 52);
            this.lightsbutton.TabIndex = 13;
            this.lightsbutton.Text = "          Lights";
            this.lightsbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lightsbutton.UseVisualStyleBackColor = false;
            this.lightsbutton.Click += new System.EventHandler(this.lightsbutton_Click);
            // 
            // scenesbutton
            // 
            this.scenesbutton.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.scenesbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.scenesbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.scenesbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.scenesbutton.FlatAppearance.BorderSize = 0;
            this.scenesbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.scenesbutton.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scenesbutton.ForeColor = System.Drawing.Color.White;
            this.scenesbutton.Location = new System.Drawing.Point(0, 269);
            this.scenesbutton.Name = "scenesbutton";
            this.scenesbutton.Size = new System.Drawing.Size(221, 52);
            this.scenesbutton.TabIndex = 12;
            this.scenesbutton.Text = "          Scenes";
            this.scenesbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.scenesbutton.UseVisualStyleBackColor = false;
            this.scenesbutton.Click += new System.EventHandler(this.scenesbutton_Click);
            // 
            // groupsbutton
            // 
            this.groupsbutton.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.groupsbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.groupsbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupsbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.groupsbutton.FlatAppearance.BorderSize = 0;
            this.groupsbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupsbutton.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupsbutton.ForeColor = System.Drawing.Color.White;
            this.groupsbutton.Location = new System.Drawing.Point(0, 217);
            this.groupsbutton.Name = "groupsbutton";
            this.groupsbutton.Size = new System.Drawing.Size(221, 52);
            this.groupsbutton.TabIndex = 11;
            this.groupsbutton.Text = "          Groups";
            this.groupsbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.groupsbutton.UseVisualStyleBackColor = false;
            this.groupsbutton.Click += new System.EventHandler(this.groupsbutton_Click);
            // 
            // broadcastbutton
            // 
            this.broadcastbutton.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.broadcastbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.broadcastbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.broadcastbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.broadcastbutton.FlatAppearance.BorderSize = 0;
            this.broadcastbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.broadcastbutton.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.broadcastbutton.ForeColor = System.Drawing.Color.White;
            this.broadcastbutton.Location = new System.Drawing.Point(0, 165);
            this.broadcastbutton.Name = "broadcastbutton";
            this.broadcastbutton.Size = new System.Drawing.Size(221, 52);
            this.broadcastbutton.TabIndex = 3;
            this.broadcastbutton.Text = "          Broadcast";
            this.broadcastbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.broadcastbutton.UseVisualStyleBackColor = false;
            this.broadcastbutton.Click += new System.EventHandler(this.broadcastbutton_Click);
            // 
            // installationbutton
            // 
            this.installationbutton.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.installationbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.installationbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.installationbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.installationbutton.FlatAppearance.BorderSize = 0;
            this.installationbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.installationbutton.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.installationbutton.ForeColor = System.Drawing.Color.White;
            this.installationbutton.Location = new System.Drawing.Point(0, 113);
            this.installationbutton.Name = "installationbutton";
            this.installationbutton.Size = new System.Drawing.Size(221, 52);
            this.installationbutton.TabIndex = 2;
            this.installationbutton.Text = "          Installation";
            this.installationbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.installationbutton.UseVisualStyleBackColor = false;
            this.installationbutton.Click += new System.EventHandler(this.installationbutton_Click);
            // 
            // dashboardbutton
            // 
            this.dashboardbutton.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.dashboardbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dashboardbutton.Dock = System.Windows.Forms.DockStyle.Top;
            this.dashboardbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.dashboardbutton.FlatAppearance.BorderSize = 0;
            this.dashboardbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dashboardbutton.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dashboardbutton.ForeColor = System.Drawing.Color.White;
            this.dashboardbutton.Location = new System.Drawing.Point(0, 61);
            this.dashboardbutton.Name = "dashboardbutton";
            this.dashboardbutton.Size = new System.Drawing.Size(221, 52);
            this.dashboardbutton.TabIndex = 1;
            this.dashboardbutton.Text = "          Dashboard";
            this.dashboardbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dashboardbutton.UseVisualStyleBackColor = false;
            this.dashboardbutton.Click += new System.EventHandler(this.dashboardbutton_Click);
            // 
            // logopanel
            // 
            this.logopanel.BackColor = System.Drawing.Color.FromArgb(0, 157, 224);
            this.logopanel.Controls.Add(this.panel1);
            this.logopanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.logopanel.Location = new System.Drawing.Point(0, 0);
            this.logopanel.Name = "logopanel";
            this.logopanel.Size = new System.Drawing.Size(221, 61);
            this.logopanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(221, 61);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(47, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(126, 27);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // headerpanel
            // 
            this.headerpanel.BackColor = System.Drawing.Color.White;
            this.headerpanel.Controls.Add(this.pb_loading);
            this.headerpanel.Controls.Add(this.minimize_button);
            this.headerpanel.Controls.Add(this.exit_button);
            this.headerpanel.Controls.Add(this.hometitle);
            this.headerpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerpanel.Location = new System.Drawing.Point(221, 0);
            this.headerpanel.Name = "headerpanel";
            this.headerpanel.Size = new System.Drawing.Size(930, 61);
            this.headerpanel.TabIndex = 35;
            // 
            // pb_loading
            // 
            this.pb_loading.Image = ((System.Drawing.Image)(resources.GetObject("pb_loading.Image")));
            this.pb_loading.Location = new System.Drawing.Point(6, 12);
            this.pb_loading.Name = "pb_loading";
            this.pb_loading.Size = new System.Drawing.Size(40, 40);
            this.pb_loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_loading.TabIndex = 6;
            this.pb_loading.TabStop = false;
            this.pb_loading.Visible = false;
            // 
            // minimize_button
            // 
            this.minimize_button.AutoSize = true;
            this.minimize_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minimize_button.Font = new System.Drawing.Font("Century Gothic", 16F);
            this.minimize_button.Location = new System.Drawing.Point(863, 17);
            this.minimize_button.Name = "minimize_button";
            this.minimize_button.Size = new System.Drawing.Size(19, 25);
            this.minimize_button.TabIndex = 2;
            this.minimize_button.Text = "-";
            this.minimize_button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.minimize_button.Click += new System.EventHandler(this.minimize_button_Click);
            // 
            // exit_button
            // 
            this.exit_button.AutoSize = true;
            this.exit_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.exit_button.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exit_button.Location = new System.Drawing.Point(890, 17);
            this.exit_button.Name = "exit_button";
            this.exit_button.Size = new System.Drawing.Size(23, 24);
            this.exit_button.TabIndex = 1;
            this.exit_button.Text = "X";
            this.exit_button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.exit_button.Click += new System.EventHandler(this.exit_button_Click);
            // 
            // hometitle
            // 
            this.hometitle.AutoSize = true;
            this.hometitle.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hometitle.Location = new System.Drawing.Point(112, 14);
            this.hometitle.Name = "hometitle";
            this.hometitle.Size = new System.Drawing.Size(143, 30);
            this.hometitle.TabIndex = 0;
            this.hometitle.Text = "Dashboard";
            // 
            // centralpanel
            // 
            this.centralpanel.BackColor = System.Drawing.Color.Gainsboro;
            this.centralpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.centralpanel.Location = new System.Drawing.Point(221, 61);
            this.centralpanel.Name = "centralpanel";
            this.centralpanel.Size = new System.Drawing.Size(930, 577);
            this.centralpanel.TabIndex = 36;
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(173, 159, 148);
            this.ClientSize = new System.Drawing.Size(1151, 638);
            this.Controls.Add(this.centralpanel);
            this.Controls.Add(this.headerpanel);
            this.Controls.Add(this.sidepanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Home";
            this.Text = "Home";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Home_FormClosing);
            this.sidepanel.ResumeLayout(false);
            this.logopanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.headerpanel.ResumeLayout(false);
            this.headerpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_loading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel sidepanel;
        private System.Windows.Forms.Button dashboardbutton;
        private System.Windows.Forms.Panel logopanel;
        private System.Windows.Forms.Panel headerpanel;
        private System.Windows.Forms.Label hometitle;
        private System.Windows.Forms.Label exit_button;
        private System.Windows.Forms.Panel centralpanel;
        private System.Windows.Forms.Label minimize_button;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pb_loading;
        private System.Windows.Forms.Button installationbutton;
        private System.Windows.Forms.Button broadcastbutton;
        private System.Windows.Forms.Button infobutton;
        private System.Windows.Forms.Button lightsbutton;
        private System.Windows.Forms.Button scenesbutton;
        private System.Windows.Forms.Button groupsbutton;
        private System.Windows.Forms.ListBox list_event;
    }
}
