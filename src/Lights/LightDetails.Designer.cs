namespace RENSABEX.Lights
{
    partial class LightDetails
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
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_address = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_level = new System.Windows.Forms.TrackBar();
            this.lbl_level = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_status = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.num_max = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.num_min = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.num_system_failure = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.num_power_on = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.cbox_fade_on = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbox_fade_off = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbox_fade_rate = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbox_on_bhv = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbox_off_bhv = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbox_power_on_bhv = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbox_system_failure_bhv = new System.Windows.Forms.ComboBox();
            this.btn_dim_up = new System.Windows.Forms.Button();
            this.btn_dim_down = new System.Windows.Forms.Button();
            this.btn_dim_stop = new System.Windows.Forms.Button();
            this.btn_reset_ballast = new System.Windows.Forms.Button();
            this.btn_colour = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tb_level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_system_failure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_power_on)).BeginInit();
            this.SuspendLayout();
            // lbl_name
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new System.Drawing.Point(20, 15);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Text = "Light";
            this.lbl_name.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            // lbl_address
            this.lbl_address.AutoSize = true;
            this.lbl_address.Location = new System.Drawing.Point(600, 20);
            this.lbl_address.Name = "lbl_address";
            this.lbl_address.Text = "Address";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 70);
            this.label1.Name = "label1";
            this.label1.Text = "Level";
            // tb_level
            this.tb_level.Location = new System.Drawing.Point(190, 60);
            this.tb_level.Name = "tb_level";
            this.tb_level.Size = new System.Drawing.Size(330, 45);
            this.tb_level.TabIndex = 0;
            this.tb_level.Maximum = 254;
            this.tb_level.TickFrequency = 127;
            this.tb_level.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tb_level_Release);
            this.tb_level.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_level_Release);
            // lbl_level
            this.lbl_level.AutoSize = true;
            this.lbl_level.Location = new System.Drawing.Point(530, 70);
            this.lbl_level.Name = "lbl_level";
            this.lbl_level.Text = "0%";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 115);
            this.label2.Name = "label2";
            this.label2.Text = "Status";
            // lbl_status
            this.lbl_status.AutoSize = true;
            this.lbl_status.Location = new System.Drawing.Point(190, 115);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Text = "OK";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 162);
            this.label3.Name = "label3";
            this.label3.Text = "Max level";
            // num_max
            this.num_max.Location = new System.Drawing.Point(190, 160);
            this.num_max.Name = "num_max";
            this.num_max.Size = new System.Drawing.Size(80, 24);
            this.num_max.TabIndex = 1;
            this.num_max.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.num_max.ForeColor = System.Drawing.Color.White;
            this.num_max.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 197);
            this.label4.Name = "label4";
            this.label4.Text = "Min level";
            // num_min
            this.num_min.Location = new System.Drawing.Point(190, 195);
            this.num_min.Name = "num_min";
            this.num_min.Size = new System.Drawing.Size(80, 24);
            this.num_min.TabIndex = 2;
            this.num_min.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.num_min.ForeColor = System.Drawing.Color.White;
            this.num_min.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 232);
            this.label5.Name = "label5";
            this.label5.Text = "System failure level";
            // num_system_failure
            this.num_system_failure.Location = new System.Drawing.Point(190, 230);
            this.num_system_failure.Name = "num_system_failure";
            this.num_system_failure.Size = new System.Drawing.Size(80, 24);
            this.num_system_failure.TabIndex = 3;
            this.num_system_failure.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.num_system_failure.ForeColor = System.Drawing.Color.White;
            this.num_system_failure.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 267);
            this.label6.Name = "label6";
            this.label6.Text = "Power on level";
            // num_power_on
            this.num_power_on.Location = new System.Drawing.Point(190, 265);
            this.num_power_on.Name = "num_power_on";
            this.num_power_on.Size = new System.Drawing.Size(80, 24);
            this.num_power_on.TabIndex = 4;
            this.num_power_on.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.num_power_on.ForeColor = System.Drawing.Color.White;
            this.num_power_on.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 302);
            this.label7.Name = "label7";
            this.label7.Text = "Fade on time";
            // cbox_fade_on
            this.cbox_fade_on.Location = new System.Drawing.Point(190, 300);
            this.cbox_fade_on.Name = "cbox_fade_on";
            this.cbox_fade_on.Size = new System.Drawing.Size(150, 24);
            this.cbox_fade_on.TabIndex = 5;
            this.cbox_fade_on.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_fade_on.ForeColor = System.Drawing.Color.White;
            this.cbox_fade_on.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 337);
            this.label8.Name = "label8";
            this.label8.Text = "Fade off time";
            // cbox_fade_off
            this.cbox_fade_off.Location = new System.Drawing.Point(190, 335);
            this.cbox_fade_off.Name = "cbox_fade_off";
            this.cbox_fade_off.Size = new System.Drawing.Size(150, 24);
            this.cbox_fade_off.TabIndex = 6;
            this.cbox_fade_off.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_fade_off.ForeColor = System.Drawing.Color.White;
            this.cbox_fade_off.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 372);
            this.label9.Name = "label9";
            this.label9.Text = "Fade rate";
            // cbox_fade_rate
            this.cbox_fade_rate.Location = new System.Drawing.Point(190, 370);
            this.cbox_fade_rate.Name = "cbox_fade_rate";
            this.cbox_fade_rate.Size = new System.Drawing.Size(150, 24);
            this.cbox_fade_rate.TabIndex = 7;
            this.cbox_fade_rate.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_fade_rate.ForeColor = System.Drawing.Color.White;
            this.cbox_fade_rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(390, 162);
            this.label10.Name = "label10";
            this.label10.Text = "On behaviour";
            // cbox_on_bhv
            this.cbox_on_bhv.Location = new System.Drawing.Point(590, 160);
            this.cbox_on_bhv.Name = "cbox_on_bhv";
            this.cbox_on_bhv.Size = new System.Drawing.Size(170, 24);
            this.cbox_on_bhv.TabIndex = 8;
            this.cbox_on_bhv.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_on_bhv.ForeColor = System.Drawing.Color.White;
            this.cbox_on_bhv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(390, 197);
            this.label11.Name = "label11";
            this.label11.Text = "Off behaviour";
            // cbox_off_bhv
            this.cbox_off_bhv.Location = new System.Drawing.Point(590, 195);
            this.cbox_off_bhv.Name = "cbox_off_bhv";
            this.cbox_off_bhv.Size = new System.Drawing.Size(170, 24);
            this.cbox_off_bhv.TabIndex = 9;
            this.cbox_off_bhv.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_off_bhv.ForeColor = System.Drawing.Color.White;
            this.cbox_off_bhv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(390, 232);
            this.label12.Name = "label12";
            this.label12.Text = "Power on behaviour";
            // cbox_power_on_bhv
            this.cbox_power_on_bhv.Location = new System.Drawing.Point(590, 230);
            this.cbox_power_on_bhv.Name = "cbox_power_on_bhv";
            this.cbox_power_on_bhv.Size = new System.Drawing.Size(170, 24);
            this.cbox_power_on_bhv.TabIndex = 10;
            this.cbox_power_on_bhv.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_power_on_bhv.ForeColor = System.Drawing.Color.White;
            this.cbox_power_on_bhv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(390, 267);
            this.label13.Name = "label13";
            this.label13.Text = "System failure behaviour";
            // cbox_system_failure_bhv
            this.cbox_system_failure_bhv.Location = new System.Drawing.Point(590, 265);
            this.cbox_system_failure_bhv.Name = "cbox_system_failure_bhv";
            this.cbox_system_failure_bhv.Size = new System.Drawing.Size(170, 24);
            this.cbox_system_failure_bhv.TabIndex = 11;
            this.cbox_system_failure_bhv.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_system_failure_bhv.ForeColor = System.Drawing.Color.White;
            this.cbox_system_failure_bhv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // btn_dim_up
            this.btn_dim_up.Location = new System.Drawing.Point(20, 420);
            this.btn_dim_up.Name = "btn_dim_up";
            this.btn_dim_up.Size = new System.Drawing.Size(100, 32);
            this.btn_dim_up.TabIndex = 12;
            this.btn_dim_up.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_dim_up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dim_up.Text = "Dim up";
            this.btn_dim_up.Click += new System.EventHandler(this.btn_dim_up_Click);
            // btn_dim_down
            this.btn_dim_down.Location = new System.Drawing.Point(130, 420);
            this.btn_dim_down.Name = "btn_dim_down";
            this.btn_dim_down.Size = new System.Drawing.Size(100, 32);
            this.btn_dim_down.TabIndex = 13;
            this.btn_dim_down.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_dim_down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dim_down.Text = "Dim down";
            this.btn_dim_down.Click += new System.EventHandler(this.btn_dim_down_Click);
            // btn_dim_stop
            this.btn_dim_stop.Location = new System.Drawing.Point(240, 420);
            this.btn_dim_stop.Name = "btn_dim_stop";
            this.btn_dim_stop.Size = new System.Drawing.Size(100, 32);
            this.btn_dim_stop.TabIndex = 14;
            this.btn_dim_stop.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_dim_stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dim_stop.Text = "Stop";
            this.btn_dim_stop.Click += new System.EventHandler(this.btn_dim_stop_Click);
            // btn_reset_ballast
            this.btn_reset_ballast.Location = new System.Drawing.Point(350, 420);
            this.btn_reset_ballast.Name = "btn_reset_ballast";
            this.btn_reset_ballast.Size = new System.Drawing.Size(130, 32);
            this.btn_reset_ballast.TabIndex = 15;
            this.btn_reset_ballast.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_reset_ballast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reset_ballast.Text = "Reset ballast";
            this.btn_reset_ballast.Click += new System.EventHandler(this.btn_reset_ballast_Click);
            // btn_colour
            this.btn_colour.Location = new System.Drawing.Point(490, 420);
            this.btn_colour.Name = "btn_colour";
            this.btn_colour.Size = new System.Drawing.Size(100, 32);
            this.btn_colour.TabIndex = 16;
            this.btn_colour.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_colour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_colour.Text = "Colour";
            this.btn_colour.Click += new System.EventHandler(this.btn_colour_Click);
            // btn_save
            this.btn_save.Location = new System.Drawing.Point(590, 420);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(130, 32);
            this.btn_save.TabIndex = 17;
            this.btn_save.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save.Text = "Save";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // LightDetails
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.ClientSize = new System.Drawing.Size(790, 470);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.lbl_address);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_level);
            this.Controls.Add(this.lbl_level);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_max);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_min);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.num_system_failure);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.num_power_on);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbox_fade_on);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbox_fade_off);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbox_fade_rate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbox_on_bhv);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbox_off_bhv);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbox_power_on_bhv);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbox_system_failure_bhv);
            this.Controls.Add(this.btn_dim_up);
            this.Controls.Add(this.btn_dim_down);
            this.Controls.Add(this.btn_dim_stop);
            this.Controls.Add(this.btn_reset_ballast);
            this.Controls.Add(this.btn_colour);
            this.Controls.Add(this.btn_save);
            this.Enabled = false;
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "LightDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Light details";
            ((System.ComponentModel.ISupportInitialize)(this.tb_level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_system_failure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_power_on)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_address;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar tb_level;
        private System.Windows.Forms.Label lbl_level;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_max;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_min;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_system_failure;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num_power_on;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbox_fade_on;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbox_fade_off;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbox_fade_rate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbox_on_bhv;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbox_off_bhv;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbox_power_on_bhv;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbox_system_failure_bhv;
        private System.Windows.Forms.Button btn_dim_up;
        private System.Windows.Forms.Button btn_dim_down;
        private System.Windows.Forms.Button btn_dim_stop;
        private System.Windows.Forms.Button btn_reset_ballast;
        private System.Windows.Forms.Button btn_colour;
        private System.Windows.Forms.Button btn_save;
    }
}
