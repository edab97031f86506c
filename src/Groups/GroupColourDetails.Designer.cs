using RENSABEX.Lights;
namespace RENSABEX.Groups
{
	partial class GroupColourDetails
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupColourDetails));
            this.headerpanel = new System.Windows.Forms.Panel();
            this.lble_group_title = new RENSABEX.Lights.LabelEditable();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_container = new RENSABEX.Lights.CustomFlowPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btn_stop = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_dim_down = new System.Windows.Forms.Button();
            this.btn_dim_up = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_colour_control = new System.Windows.Forms.TrackBar();
            this.btn_value = new System.Windows.Forms.Button();
            this.num_colour_control = new System.Windows.Forms.NumericUpDown();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lbl_device_type = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btn_save_params = new System.Windows.Forms.Button();
            this.panel_parameters = new RENSABEX.Lights.CustomFlowPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_coolest = new System.Windows.Forms.TextBox();
            this.lbl_coolest_perc = new System.Windows.Forms.Label();
            this.tb_coolest = new System.Windows.Forms.TrackBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_warmest = new System.Windows.Forms.TextBox();
            this.lbl_min_perc = new System.Windows.Forms.Label();
            this.tb_warmest = new System.Windows.Forms.TrackBar();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_power_on = new System.Windows.Forms.TextBox();
            this.lbl_power_on_perc = new System.Windows.Forms.Label();
            this.tb_power_on = new System.Windows.Forms.TrackBar();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_system_failure = new System.Windows.Forms.TextBox();
            this.lbl_system_failure_perc = new System.Windows.Forms.Label();
            this.tb_system_fail = new System.Windows.Forms.TrackBar();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pnl_top_parameter = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.headerpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_container.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_colour_control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_colour_control)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel_parameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_coolest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_warmest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_power_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_system_fail)).BeginInit();
            this.pnl_top_parameter.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerpanel
            // 
            this.headerpanel.BackColor = System.Drawing.Color.White;
            this.headerpanel.Controls.Add(this.lble_group_title);
            this.headerpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerpanel.Location = new System.Drawing.Point(0, 0);
            this.headerpanel.Name = "headerpanel";
            this.headerpanel.Size = new System.Drawing.Size(815, 61);
            this.headerpanel.TabIndex = 39;
            // 
            // lble_group_title
            // 
            this.lble_group_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(66)))), ((int)(((byte)(63)))));
            this.lble_group_title.Editing = false;
            this.lble_group_title.Location = new System.Drawing.Point(19, 12);
            this.lble_group_title.Name = "lble_group_title";
            this.lble_group_title.Size = new System.Drawing.Size(472, 35);
            this.lble_group_title.TabIndex = 2;
            this.lble_group_title.TextEditedCallback = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_container);
            this.panel1.Controls.Add(this.headerpanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(815, 681);
            this.panel1.TabIndex = 40;
            // 
            // panel_container
            // 
            this.panel_container.AutoScroll = true;
            this.panel_container.Controls.Add(this.panel10);
            this.panel_container.Controls.Add(this.panel12);
            this.panel_container.Controls.Add(this.panel4);
            this.panel_container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_container.Location = new System.Drawing.Point(0, 61);
            this.panel_container.Name = "panel_container";
            this.panel_container.Size = new System.Drawing.Size(815, 620);
            this.panel_container.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel10.AutoSize = true;
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(108)))), ((int)(((byte)(102)))));
            this.panel10.Controls.Add(this.btn_stop);
            this.panel10.Controls.Add(this.label3);
            this.panel10.Controls.Add(this.btn_dim_down);
            this.panel10.Controls.Add(this.btn_dim_up);
            this.panel10.Controls.Add(this.label18);
            this.panel10.Controls.Add(this.label17);
            this.panel10.Controls.Add(this.tb_colour_control);
            this.panel10.Controls.Add(this.btn_value);
            this.panel10.Controls.Add(this.num_colour_control);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Location = new System.Drawing.Point(3, 6);
            this.panel10.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panel10.Size = new System.Drawing.Size(790, 174);
            this.panel10.TabIndex = 45;
            // 
            // btn_stop
            // 
            this.btn_stop.BackColor = System.Drawing.Color.Transparent;
            this.btn_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_stop.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_stop.FlatAppearance.BorderSize = 0;
            this.btn_stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_stop.Image = global::RENSABEX.Properties.Resources.Stop_Searching;
            this.btn_stop.Location = new System.Drawing.Point(494, 107);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(35, 35);
            this.btn_stop.TabIndex = 77;
            this.btn_stop.UseVisualStyleBackColor = false;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(478, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 76;
            this.label3.Text = "Stop dimming";
            // 
            // btn_dim_down
            // 
            this.btn_dim_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_dim_down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dim_down.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_dim_down.FlatAppearance.BorderSize = 0;
            this.btn_dim_down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dim_down.Image = global::RENSABEX.Properties.Resources.Dimming_Down;
            this.btn_dim_down.Location = new System.Drawing.Point(365, 100);
            this.btn_dim_down.Name = "btn_dim_down";
            this.btn_dim_down.Size = new System.Drawing.Size(48, 48);
            this.btn_dim_down.TabIndex = 75;
            this.btn_dim_down.UseVisualStyleBackColor = false;
            this.btn_dim_down.Click += new System.EventHandler(this.btn_dim_down_Click_1);
            // 
            // btn_dim_up
            // 
            this.btn_dim_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_dim_up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dim_up.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_dim_up.FlatAppearance.BorderSize = 0;
            this.btn_dim_up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dim_up.Image = global::RENSABEX.Properties.Resources.Dimming_Up;
            this.btn_dim_up.Location = new System.Drawing.Point(246, 100);
            this.btn_dim_up.Name = "btn_dim_up";
            this.btn_dim_up.Size = new System.Drawing.Size(48, 48);
            this.btn_dim_up.TabIndex = 74;
            this.btn_dim_up.UseVisualStyleBackColor = false;
            this.btn_dim_up.Click += new System.EventHandler(this.btn_dim_up_Click_2);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(353, 148);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(78, 13);
            this.label18.TabIndex = 73;
            this.label18.Text = "Dimming Down";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(242, 148);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 13);
            this.label17.TabIndex = 72;
            this.label17.Text = "Dimming Up";
            // 
            // tb_colour_control
            // 
            this.tb_colour_control.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tb_colour_control.LargeChange = 1;
            this.tb_colour_control.Location = new System.Drawing.Point(138, 50);
            this.tb_colour_control.Maximum = 255;
            this.tb_colour_control.Name = "tb_colour_control";
            this.tb_colour_control.Size = new System.Drawing.Size(584, 45);
            this.tb_colour_control.TabIndex = 15;
            this.tb_colour_control.Tag = "0";
            this.tb_colour_control.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tb_colour_control.Scroll += new System.EventHandler(this.tb_colour_control_Scroll);
            // 
            // btn_value
            // 
            this.btn_value.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(66)))), ((int)(((byte)(63)))));
            this.btn_value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_value.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_value.ForeColor = System.Drawing.Color.White;
            this.btn_value.Location = new System.Drawing.Point(728, 46);
            this.btn_value.Name = "btn_value";
            this.btn_value.Size = new System.Drawing.Size(53, 36);
            this.btn_value.TabIndex = 64;
            this.btn_value.Text = "Confirm";
            this.btn_value.UseVisualStyleBackColor = false;
            this.btn_value.Click += new System.EventHandler(this.btn_value_Click);
            // 
            // num_colour_control
            // 
            this.num_colour_control.Location = new System.Drawing.Point(20, 50);
            this.num_colour_control.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.num_colour_control.Name = "num_colour_control";
            this.num_colour_control.Size = new System.Drawing.Size(105, 20);
            this.num_colour_control.TabIndex = 17;
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.Controls.Add(this.label11);
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(790, 33);
            this.panel11.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(34, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 18);
            this.label11.TabIndex = 0;
            this.label11.Text = "Colour Control";
            // 
            // panel12
            // 
            this.panel12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel12.AutoSize = true;
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(108)))), ((int)(((byte)(102)))));
            this.panel12.Controls.Add(this.lbl_device_type);
            this.panel12.Controls.Add(this.label29);
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Location = new System.Drawing.Point(3, 189);
            this.panel12.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panel12.Size = new System.Drawing.Size(790, 79);
            this.panel12.TabIndex = 48;
            // 
            // lbl_device_type
            // 
            this.lbl_device_type.AutoSize = true;
            this.lbl_device_type.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_device_type.Location = new System.Drawing.Point(143, 51);
            this.lbl_device_type.Name = "lbl_device_type";
            this.lbl_device_type.Size = new System.Drawing.Size(20, 18);
            this.lbl_device_type.TabIndex = 68;
            this.lbl_device_type.Text = "   ";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(34, 51);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(88, 18);
            this.label29.TabIndex = 67;
            this.label29.Text = "Device type:";
            // 
            // panel13
            // 
            this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel13.Controls.Add(this.label1);
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(790, 33);
            this.panel13.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(34, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Info";
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel4.AutoSize = true;
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(108)))), ((int)(((byte)(102)))));
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.panel_parameters);
            this.panel4.Controls.Add(this.pnl_top_parameter);
            this.panel4.Location = new System.Drawing.Point(3, 277);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(790, 327);
            this.panel4.TabIndex = 47;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btn_save_params);
            this.panel5.Location = new System.Drawing.Point(51, 248);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(674, 76);
            this.panel5.TabIndex = 16;
            // 
            // btn_save_params
            // 
            this.btn_save_params.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(66)))), ((int)(((byte)(63)))));
            this.btn_save_params.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save_params.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_save_params.ForeColor = System.Drawing.Color.White;
            this.btn_save_params.Location = new System.Drawing.Point(279, 23);
            this.btn_save_params.Name = "btn_save_params";
            this.btn_save_params.Size = new System.Drawing.Size(107, 35);
            this.btn_save_params.TabIndex = 17;
            this.btn_save_params.Text = "Save parameters";
            this.btn_save_params.UseVisualStyleBackColor = false;
            this.btn_save_params.Click += new System.EventHandler(this.btn_save_params_Click);
            // 
            // panel_parameters
            // 
            this.panel_parameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_parameters.Controls.Add(this.label6);
            this.panel_parameters.Controls.Add(this.txt_coolest);
            this.panel_parameters.Controls.Add(this.lbl_coolest_perc);
            this.panel_parameters.Controls.Add(this.tb_coolest);
            this.panel_parameters.Controls.Add(this.panel2);
            this.panel_parameters.Controls.Add(this.label4);
            this.panel_parameters.Controls.Add(this.txt_warmest);
            this.panel_parameters.Controls.Add(this.lbl_min_perc);
            this.panel_parameters.Controls.Add(this.tb_warmest);
            this.panel_parameters.Controls.Add(this.panel6);
            this.panel_parameters.Controls.Add(this.label5);
            this.panel_parameters.Controls.Add(this.txt_power_on);
            this.panel_parameters.Controls.Add(this.lbl_power_on_perc);
            this.panel_parameters.Controls.Add(this.tb_power_on);
            this.panel_parameters.Controls.Add(this.panel7);
            this.panel_parameters.Controls.Add(this.label7);
            this.panel_parameters.Controls.Add(this.txt_system_failure);
            this.panel_parameters.Controls.Add(this.lbl_system_failure_perc);
            this.panel_parameters.Controls.Add(this.tb_system_fail);
            this.panel_parameters.Controls.Add(this.panel15);
            this.panel_parameters.Location = new System.Drawing.Point(51, 50);
            this.panel_parameters.Name = "panel_parameters";
            this.panel_parameters.Size = new System.Drawing.Size(677, 198);
            this.panel_parameters.TabIndex = 14;
            this.panel_parameters.Tag = "0";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Coolest Level";
            // 
            // txt_coolest
            // 
            this.txt_coolest.Enabled = false;
            this.txt_coolest.Location = new System.Drawing.Point(116, 5);
            this.txt_coolest.Margin = new System.Windows.Forms.Padding(5, 5, 5, 3);
            this.txt_coolest.Name = "txt_coolest";
            this.txt_coolest.ReadOnly = true;
            this.txt_coolest.Size = new System.Drawing.Size(76, 20);
            this.txt_coolest.TabIndex = 13;
            this.txt_coolest.Tag = "0";
            this.txt_coolest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_coolest_perc
            // 
            this.lbl_coolest_perc.Location = new System.Drawing.Point(202, 7);
            this.lbl_coolest_perc.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.lbl_coolest_perc.Name = "lbl_coolest_perc";
            this.lbl_coolest_perc.Size = new System.Drawing.Size(41, 13);
            this.lbl_coolest_perc.TabIndex = 33;
            this.lbl_coolest_perc.Text = "Kelvin";
            // 
            // tb_coolest
            // 
            this.tb_coolest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tb_coolest.LargeChange = 1;
            this.tb_coolest.Location = new System.Drawing.Point(251, 3);
            this.tb_coolest.Maximum = 254;
            this.tb_coolest.Name = "tb_coolest";
            this.tb_coolest.Size = new System.Drawing.Size(282, 45);
            this.tb_coolest.TabIndex = 14;
            this.tb_coolest.Tag = "0";
            this.tb_coolest.TickFrequency = 64;
            this.tb_coolest.Scroll += new System.EventHandler(this.tb_coolest_Scroll);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(539, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(100, 17);
            this.panel2.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 58);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Warmest Level";
            // 
            // txt_warmest
            // 
            this.txt_warmest.Enabled = false;
            this.txt_warmest.Location = new System.Drawing.Point(116, 56);
            this.txt_warmest.Margin = new System.Windows.Forms.Padding(5, 5, 5, 3);
            this.txt_warmest.Name = "txt_warmest";
            this.txt_warmest.ReadOnly = true;
            this.txt_warmest.Size = new System.Drawing.Size(76, 20);
            this.txt_warmest.TabIndex = 16;
            this.txt_warmest.Tag = "1";
            this.txt_warmest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_min_perc
            // 
            this.lbl_min_perc.Location = new System.Drawing.Point(202, 58);
            this.lbl_min_perc.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.lbl_min_perc.Name = "lbl_min_perc";
            this.lbl_min_perc.Size = new System.Drawing.Size(41, 13);
            this.lbl_min_perc.TabIndex = 34;
            this.lbl_min_perc.Text = "Kelvin";
            // 
            // tb_warmest
            // 
            this.tb_warmest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tb_warmest.LargeChange = 1;
            this.tb_warmest.Location = new System.Drawing.Point(251, 54);
            this.tb_warmest.Maximum = 254;
            this.tb_warmest.Name = "tb_warmest";
            this.tb_warmest.Size = new System.Drawing.Size(282, 45);
            this.tb_warmest.TabIndex = 17;
            this.tb_warmest.Tag = "1";
            this.tb_warmest.TickFrequency = 64;
            this.tb_warmest.Scroll += new System.EventHandler(this.tb_warmest_Scroll);
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(539, 54);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(100, 17);
            this.panel6.TabIndex = 45;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 109);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Power on Level";
            // 
            // txt_power_on
            // 
            this.txt_power_on.Enabled = false;
            this.txt_power_on.Location = new System.Drawing.Point(116, 107);
            this.txt_power_on.Margin = new System.Windows.Forms.Padding(5, 5, 5, 3);
            this.txt_power_on.Name = "txt_power_on";
            this.txt_power_on.ReadOnly = true;
            this.txt_power_on.Size = new System.Drawing.Size(76, 20);
            this.txt_power_on.TabIndex = 19;
            this.txt_power_on.Tag = "2";
            this.txt_power_on.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_power_on_perc
            // 
            this.lbl_power_on_perc.Location = new System.Drawing.Point(202, 109);
            this.lbl_power_on_perc.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.lbl_power_on_perc.Name = "lbl_power_on_perc";
            this.lbl_power_on_perc.Size = new System.Drawing.Size(41, 13);
            this.lbl_power_on_perc.TabIndex = 35;
            this.lbl_power_on_perc.Text = "Kelvin";
            // 
            // tb_power_on
            // 
            this.tb_power_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tb_power_on.LargeChange = 1;
            this.tb_power_on.Location = new System.Drawing.Point(251, 105);
            this.tb_power_on.Maximum = 254;
            this.tb_power_on.Name = "tb_power_on";
            this.tb_power_on.Size = new System.Drawing.Size(282, 45);
            this.tb_power_on.TabIndex = 20;
            this.tb_power_on.Tag = "2";
            this.tb_power_on.TickFrequency = 64;
            this.tb_power_on.Scroll += new System.EventHandler(this.tb_power_on_Scroll);
            // 
            // panel7
            // 
            this.panel7.Location = new System.Drawing.Point(539, 105);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(100, 17);
            this.panel7.TabIndex = 46;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 160);
            this.label7.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "System Failure Level";
            // 
            // txt_system_failure
            // 
            this.txt_system_failure.Enabled = false;
            this.txt_system_failure.Location = new System.Drawing.Point(116, 158);
            this.txt_system_failure.Margin = new System.Windows.Forms.Padding(5, 5, 5, 3);
            this.txt_system_failure.Name = "txt_system_failure";
            this.txt_system_failure.ReadOnly = true;
            this.txt_system_failure.Size = new System.Drawing.Size(76, 20);
            this.txt_system_failure.TabIndex = 22;
            this.txt_system_failure.Tag = "3";
            this.txt_system_failure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_system_failure_perc
            // 
            this.lbl_system_failure_perc.Location = new System.Drawing.Point(202, 160);
            this.lbl_system_failure_perc.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.lbl_system_failure_perc.Name = "lbl_system_failure_perc";
            this.lbl_system_failure_perc.Size = new System.Drawing.Size(41, 13);
            this.lbl_system_failure_perc.TabIndex = 36;
            this.lbl_system_failure_perc.Text = "Kelvin";
            // 
            // tb_system_fail
            // 
            this.tb_system_fail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tb_system_fail.LargeChange = 1;
            this.tb_system_fail.Location = new System.Drawing.Point(251, 156);
            this.tb_system_fail.Maximum = 254;
            this.tb_system_fail.Name = "tb_system_fail";
            this.tb_system_fail.Size = new System.Drawing.Size(282, 45);
            this.tb_system_fail.TabIndex = 23;
            this.tb_system_fail.Tag = "3";
            this.tb_system_fail.TickFrequency = 64;
            this.tb_system_fail.Scroll += new System.EventHandler(this.tb_system_fail_Scroll);
            // 
            // panel15
            // 
            this.panel15.Location = new System.Drawing.Point(539, 156);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(100, 17);
            this.panel15.TabIndex = 46;
            // 
            // pnl_top_parameter
            // 
            this.pnl_top_parameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_top_parameter.Controls.Add(this.label12);
            this.pnl_top_parameter.Location = new System.Drawing.Point(0, 0);
            this.pnl_top_parameter.Name = "pnl_top_parameter";
            this.pnl_top_parameter.Size = new System.Drawing.Size(790, 33);
            this.pnl_top_parameter.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(34, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 18);
            this.label12.TabIndex = 0;
            this.label12.Text = "Parameters";
            // 
            // GroupColourDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(98)))), ((int)(((byte)(92)))));
            this.ClientSize = new System.Drawing.Size(815, 681);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GroupColourDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Group Colour Details";
            this.headerpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_container.ResumeLayout(false);
            this.panel_container.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_colour_control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_colour_control)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel_parameters.ResumeLayout(false);
            this.panel_parameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_coolest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_warmest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_power_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_system_fail)).EndInit();
            this.pnl_top_parameter.ResumeLayout(false);
            this.pnl_top_parameter.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
		private CustomFlowPanel panel_container;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.NumericUpDown num_colour_control;
		private System.Windows.Forms.TrackBar tb_colour_control;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button btn_value;
		private System.Windows.Forms.Panel headerpanel;
		private LabelEditable lble_group_title;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel4;
		private CustomFlowPanel panel_parameters;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txt_power_on;
		private System.Windows.Forms.Label lbl_power_on_perc;
		private System.Windows.Forms.TrackBar tb_power_on;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txt_system_failure;
		private System.Windows.Forms.Label lbl_system_failure_perc;
		private System.Windows.Forms.TrackBar tb_system_fail;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Panel pnl_top_parameter;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label lbl_device_type;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txt_coolest;
		private System.Windows.Forms.Label lbl_coolest_perc;
		private System.Windows.Forms.TrackBar tb_coolest;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txt_warmest;
		private System.Windows.Forms.Label lbl_min_perc;
		private System.Windows.Forms.TrackBar tb_warmest;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Button btn_save_params;
        private System.Windows.Forms.Button btn_stop;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_dim_down;
        private System.Windows.Forms.Button btn_dim_up;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
    }
}
