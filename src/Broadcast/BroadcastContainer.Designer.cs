namespace RENSABEX.Broadcast
{
    partial class BroadcastContainer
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
            this.lbl_behaviours = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbox_on_bhv = new System.Windows.Forms.ComboBox();
            this.cbox_off_bhv = new System.Windows.Forms.ComboBox();
            this.cbox_power_on_bhv = new System.Windows.Forms.ComboBox();
            this.cbox_system_failure_bhv = new System.Windows.Forms.ComboBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.lbl_commands = new System.Windows.Forms.Label();
            this.btn_on = new System.Windows.Forms.Button();
            this.btn_off = new System.Windows.Forms.Button();
            this.btn_max = new System.Windows.Forms.Button();
            this.btn_min = new System.Windows.Forms.Button();
            this.tb_level = new System.Windows.Forms.TrackBar();
            this.lbl_level = new System.Windows.Forms.Label();
            this.btn_dim_up = new System.Windows.Forms.Button();
            this.btn_dim_down = new System.Windows.Forms.Button();
            this.btn_stop = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tb_level)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_behaviours
            // 
            this.lbl_behaviours.AutoSize = true;
            this.lbl_behaviours.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.lbl_behaviours.Location = new System.Drawing.Point(20, 15);
            this.lbl_behaviours.Name = "lbl_behaviours";
            this.lbl_behaviours.Text = "Behaviours of all lights";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 60);
            this.label1.Name = "label1";
            this.label1.Text = "On";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 90);
            this.label2.Name = "label2";
            this.label2.Text = "Off";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 120);
            this.label3.Name = "label3";
            this.label3.Text = "Power on";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 150);
            this.label4.Name = "label4";
            this.label4.Text = "System failure";
            // 
            // cbox_on_bhv
            // 
            this.cbox_on_bhv.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_on_bhv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_on_bhv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbox_on_bhv.ForeColor = System.Drawing.Color.White;
            this.cbox_on_bhv.Location = new System.Drawing.Point(150, 56);
            this.cbox_on_bhv.Name = "cbox_on_bhv";
            this.cbox_on_bhv.Size = new System.Drawing.Size(240, 24);
            this.cbox_on_bhv.TabIndex = 0;
            // 
            // cbox_off_bhv
            // 
            this.cbox_off_bhv.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_off_bhv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_off_bhv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbox_off_bhv.ForeColor = System.Drawing.Color.White;
            this.cbox_off_bhv.Location = new System.Drawing.Point(150, 86);
            this.cbox_off_bhv.Name = "cbox_off_bhv";
            this.cbox_off_bhv.Size = new System.Drawing.Size(240, 24);
            this.cbox_off_bhv.TabIndex = 1;
            // 
            // cbox_power_on_bhv
            // 
            this.cbox_power_on_bhv.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_power_on_bhv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_power_on_bhv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbox_power_on_bhv.ForeColor = System.Drawing.Color.White;
            this.cbox_power_on_bhv.Location = new System.Drawing.Point(150, 116);
            this.cbox_power_on_bhv.Name = "cbox_power_on_bhv";
            this.cbox_power_on_bhv.Size = new System.Drawing.Size(240, 24);
            this.cbox_power_on_bhv.TabIndex = 2;
            // 
            // cbox_system_failure_bhv
            // 
            this.cbox_system_failure_bhv.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_system_failure_bhv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_system_failure_bhv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbox_system_failure_bhv.ForeColor = System.Drawing.Color.White;
            this.cbox_system_failure_bhv.Location = new System.Drawing.Point(150, 146);
            this.cbox_system_failure_bhv.Name = "cbox_system_failure_bhv";
            this.cbox_system_failure_bhv.Size = new System.Drawing.Size(240, 24);
            this.cbox_system_failure_bhv.TabIndex = 3;
            // 
            // btn_save
            // 
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Location = new System.Drawing.Point(150, 182);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 27);
            this.btn_save.TabIndex = 4;
            this.btn_save.Text = "Save";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // lbl_commands
            // 
            this.lbl_commands.AutoSize = true;
            this.lbl_commands.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.lbl_commands.Location = new System.Drawing.Point(20, 240);
            this.lbl_commands.Name = "lbl_commands";
            this.lbl_commands.Text = "Commands to all lights";
            // 
            // btn_on
            // 
            this.btn_on.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_on.Location = new System.Drawing.Point(20, 276);
            this.btn_on.Name = "btn_on";
            this.btn_on.Size = new System.Drawing.Size(84, 27);
            this.btn_on.TabIndex = 5;
            this.btn_on.Text = "On";
            this.btn_on.Click += new System.EventHandler(this.btn_on_Click);
            // 
            // btn_off
            // 
            this.btn_off.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_off.Location = new System.Drawing.Point(110, 276);
            this.btn_off.Name = "btn_off";
            this.btn_off.Size = new System.Drawing.Size(84, 27);
            this.btn_off.TabIndex = 6;
            this.btn_off.Text = "Off";
            this.btn_off.Click += new System.EventHandler(this.btn_off_Click);
            // 
            // btn_max
            // 
            this.btn_max.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_max.Location = new System.Drawing.Point(200, 276);
            this.btn_max.Name = "btn_max";
            this.btn_max.Size = new System.Drawing.Size(84, 27);
            this.btn_max.TabIndex = 7;
            this.btn_max.Text = "Max";
            this.btn_max.Click += new System.EventHandler(this.btn_max_Click);
            // 
            // btn_min
            // 
            this.btn_min.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_min.Location = new System.Drawing.Point(290, 276);
            this.btn_min.Name = "btn_min";
            this.btn_min.Size = new System.Drawing.Size(84, 27);
            this.btn_min.TabIndex = 8;
            this.btn_min.Text = "Min";
            this.btn_min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // tb_level
            // 
            this.tb_level.Location = new System.Drawing.Point(16, 316);
            this.tb_level.Maximum = 254;
            this.tb_level.Name = "tb_level";
            this.tb_level.Size = new System.Drawing.Size(300, 45);
            this.tb_level.TabIndex = 9;
            this.tb_level.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tb_level.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tb_level_Release);
            this.tb_level.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_level_Release);
            // 
            // lbl_level
            // 
            this.lbl_level.AutoSize = true;
            this.lbl_level.Location = new System.Drawing.Point(322, 320);
            this.lbl_level.Name = "lbl_level";
            this.lbl_level.Text = "0%";
            // 
            // btn_dim_up
            // 
            this.btn_dim_up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dim_up.Location = new System.Drawing.Point(20, 366);
            this.btn_dim_up.Name = "btn_dim_up";
            this.btn_dim_up.Size = new System.Drawing.Size(114, 27);
            this.btn_dim_up.TabIndex = 10;
            this.btn_dim_up.Text = "Dim up";
            this.btn_dim_up.Click += new System.EventHandler(this.btn_dim_up_Click);
            // 
            // btn_dim_down
            // 
            this.btn_dim_down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dim_down.Location = new System.Drawing.Point(140, 366);
            this.btn_dim_down.Name = "btn_dim_down";
            this.btn_dim_down.Size = new System.Drawing.Size(114, 27);
            this.btn_dim_down.TabIndex = 11;
            this.btn_dim_down.Text = "Dim down";
            this.btn_dim_down.Click += new System.EventHandler(this.btn_dim_down_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_stop.Location = new System.Drawing.Point(260, 366);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(114, 27);
            this.btn_stop.TabIndex = 12;
            this.btn_stop.Text = "Stop";
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // BroadcastContainer
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.Controls.Add(this.lbl_behaviours);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbox_on_bhv);
            this.Controls.Add(this.cbox_off_bhv);
            this.Controls.Add(this.cbox_power_on_bhv);
            this.Controls.Add(this.cbox_system_failure_bhv);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.lbl_commands);
            this.Controls.Add(this.btn_on);
            this.Controls.Add(this.btn_off);
            this.Controls.Add(this.btn_max);
            this.Controls.Add(this.btn_min);
            this.Controls.Add(this.tb_level);
            this.Controls.Add(this.lbl_level);
            this.Controls.Add(this.btn_dim_up);
            this.Controls.Add(this.btn_dim_down);
            this.Controls.Add(this.btn_stop);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Font = new System.Drawing.Font("Century Gothic", 9F);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "BroadcastContainer";
            this.Size = new System.Drawing.Size(930, 577);
            ((System.ComponentModel.ISupportInitialize)(this.tb_level)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_behaviours;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbox_on_bhv;
        private System.Windows.Forms.ComboBox cbox_off_bhv;
        private System.Windows.Forms.ComboBox cbox_power_on_bhv;
        private System.Windows.Forms.ComboBox cbox_system_failure_bhv;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label lbl_commands;
        private System.Windows.Forms.Button btn_on;
        private System.Windows.Forms.Button btn_off;
        private System.Windows.Forms.Button btn_max;
        private System.Windows.Forms.Button btn_min;
        private System.Windows.Forms.TrackBar tb_level;
        private System.Windows.Forms.Label lbl_level;
        private System.Windows.Forms.Button btn_dim_up;
        private System.Windows.Forms.Button btn_dim_down;
        private System.Windows.Forms.Button btn_stop;
    }
}
