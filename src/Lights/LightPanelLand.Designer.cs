namespace RENSABEX.Lights
{
    partial class LightPanelLand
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightPanelLand));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pb_light_state = new System.Windows.Forms.PictureBox();
            this.lble_title = new LabelEditable();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_group_1 = new System.Windows.Forms.Label();
            this.lbl_group_2 = new System.Windows.Forms.Label();
            this.lbl_group_3 = new System.Windows.Forms.Label();
            this.lbl_group_4 = new System.Windows.Forms.Label();
            this.lbl_group_5 = new System.Windows.Forms.Label();
            this.lbl_group_6 = new System.Windows.Forms.Label();
            this.lbl_group_7 = new System.Windows.Forms.Label();
            this.lbl_group_8 = new System.Windows.Forms.Label();
            this.lbl_group_16 = new System.Windows.Forms.Label();
            this.lbl_group_15 = new System.Windows.Forms.Label();
            this.lbl_group_14 = new System.Windows.Forms.Label();
            this.lbl_group_13 = new System.Windows.Forms.Label();
            this.lbl_group_12 = new System.Windows.Forms.Label();
            this.lbl_group_11 = new System.Windows.Forms.Label();
            this.lbl_group_10 = new System.Windows.Forms.Label();
            this.lbl_group_9 = new System.Windows.Forms.Label();
            this.lbl_scene_16 = new System.Windows.Forms.Label();
            this.lbl_scene_15 = new System.Windows.Forms.Label();
            this.lbl_scene_14 = new System.Windows.Forms.Label();
            this.lbl_scene_13 = new System.Windows.Forms.Label();
            this.lbl_scene_12 = new System.Windows.Forms.Label();
            this.lbl_scene_11 = new System.Windows.Forms.Label();
            this.lbl_scene_10 = new System.Windows.Forms.Label();
            this.lbl_scene_9 = new System.Windows.Forms.Label();
            this.lbl_scene_8 = new System.Windows.Forms.Label();
            this.lbl_scene_7 = new System.Windows.Forms.Label();
            this.lbl_scene_6 = new System.Windows.Forms.Label();
            this.lbl_scene_5 = new System.Windows.Forms.Label();
            this.lbl_scene_4 = new System.Windows.Forms.Label();
            this.lbl_scene_3 = new System.Windows.Forms.Label();
            this.lbl_scene_2 = new System.Windows.Forms.Label();
            this.lbl_scene_1 = new System.Windows.Forms.Label();
            this.panel_groups = new System.Windows.Forms.Panel();
            this.panel_scenes = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_value = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl_address = new System.Windows.Forms.Label();
            this.btn_lamp_on = new System.Windows.Forms.Button();
            this.btn_power_failure = new System.Windows.Forms.Button();
            this.btn_no_address = new System.Windows.Forms.Button();
            this.btn_reset = new System.Windows.Forms.Button();
            this.btn_fade_running = new System.Windows.Forms.Button();
            this.btn_out_of_limits = new System.Windows.Forms.Button();
            this.btn_lamp_ko = new System.Windows.Forms.Button();
            this.btn_ballast_ko = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.btn_power_off = new System.Windows.Forms.Button();
            this.btn_power_on = new System.Windows.Forms.Button();
            this.open_light = new System.Windows.Forms.Button();
            this.btn_identify = new System.Windows.Forms.Button();
            this.btn_details = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_light_state)).BeginInit();
            this.panel_groups.SuspendLayout();
            this.panel_scenes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(66)))), ((int)(((byte)(63)))));
            this.panel1.Controls.Add(this.pb_light_state);
            this.panel1.Controls.Add(this.lble_title);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 35);
            this.panel1.TabIndex = 2;
            // 
            // pb_light_state
            // 
            this.pb_light_state.BackColor = System.Drawing.Color.Transparent;
            this.pb_light_state.Location = new System.Drawing.Point(478, 3);
            this.pb_light_state.Name = "pb_light_state";
            this.pb_light_state.Size = new System.Drawing.Size(29, 29);
            this.pb_light_state.TabIndex = 1;
            this.pb_light_state.TabStop = false;
            // 
            // lble_title
            // 
            this.lble_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(66)))), ((int)(((byte)(63)))));
            this.lble_title.Editing = false;
            this.lble_title.Location = new System.Drawing.Point(0, 0);
            this.lble_title.Name = "lble_title";
            this.lble_title.Size = new System.Drawing.Size(480, 35);
            this.lble_title.TabIndex = 61;
            this.lble_title.TextEditedCallback = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(516, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Value:";
            // 
            // lbl_group_1
            // 
            this.lbl_group_1.AutoSize = true;
            this.lbl_group_1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_1.ForeColor = System.Drawing.Color.White;
            this.lbl_group_1.Location = new System.Drawing.Point(10, 9);
            this.lbl_group_1.Name = "lbl_group_1";
            this.lbl_group_1.Size = new System.Drawing.Size(9, 9);
            this.lbl_group_1.TabIndex = 1;
            this.lbl_group_1.Text = "1";
            // 
            // lbl_group_2
            // 
            this.lbl_group_2.AutoSize = true;
            this.lbl_group_2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_2.ForeColor = System.Drawing.Color.White;
            this.lbl_group_2.Location = new System.Drawing.Point(20, 9);
            this.lbl_group_2.Name = "lbl_group_2";
            this.lbl_group_2.Size = new System.Drawing.Size(9, 9);
            this.lbl_group_2.TabIndex = 2;
            this.lbl_group_2.Text = "2";
            // 
            // lbl_group_3
            // 
            this.lbl_group_3.AutoSize = true;
            this.lbl_group_3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_3.ForeColor = System.Drawing.Color.White;
            this.lbl_group_3.Location = new System.Drawing.Point(30, 9);
            this.lbl_group_3.Name = "lbl_group_3";
            this.lbl_group_3.Size = new System.Drawing.Size(9, 9);
            this.lbl_group_3.TabIndex = 3;
            this.lbl_group_3.Text = "3";
            // 
            // lbl_group_4
            // 
            this.lbl_group_4.AutoSize = true;
            this.lbl_group_4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_4.ForeColor = System.Drawing.Color.White;
            this.lbl_group_4.Location = new System.Drawing.Point(40, 9);
            this.lbl_group_4.Name = "lbl_group_4";
            this.lbl_group_4.Size = new System.Drawing.Size(9, 9);
            this.lbl_group_4.TabIndex = 4;
            this.lbl_group_4.Text = "4";
            // 
            // lbl_group_5
            // 
            this.lbl_group_5.AutoSize = true;
            this.lbl_group_5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_5.ForeColor = System.Drawing.Color.White;
            this.lbl_group_5.Location = new System.Drawing.Point(50, 9);
            this.lbl_group_5.Name = "lbl_group_5";
            this.lbl_group_5.Size = new System.Drawing.Size(9, 9);
            this.lbl_group_5.TabIndex = 5;
            this.lbl_group_5.Text = "5";
            // 
            // lbl_group_6
            // 
            this.lbl_group_6.AutoSize = true;
            this.lbl_group_6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_6.ForeColor = System.Drawing.Color.White;
            this.lbl_group_6.Location = new System.Drawing.Point(60, 9);
            this.lbl_group_6.Name = "lbl_group_6";
            this.lbl_group_6.Size = new System.Drawing.Size(9, 9);
            this.lbl_group_6.TabIndex = 6;
            this.lbl_group_6.Text = "6";
            // 
            // lbl_group_7
            // 
            this.lbl_group_7.AutoSize = true;
            this.lbl_group_7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_7.ForeColor = System.Drawing.Color.White;
            this.lbl_group_7.Location = new System.Drawing.Point(70, 9);
            this.lbl_group_7.Name = "lbl_group_7";
            this.lbl_group_7.Size = new System.Drawing.Size(9, 9);
            this.lbl_group_7.TabIndex = 7;
            this.lbl_group_7.Text = "7";
            // 
            // lbl_group_8
            // 
            this.lbl_group_8.AutoSize = true;
            this.lbl_group_8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_8.ForeColor = System.Drawing.Color.White;
            this.lbl_group_8.Location = new System.Drawing.Point(80, 9);
            this.lbl_group_8.Name = "lbl_group_8";
            this.lbl_group_8.Size = new System.Drawing.Size(9, 9);
            this.lbl_group_8.TabIndex = 8;
            this.lbl_group_8.Text = "8";
            // 
            // lbl_group_16
            // 
            this.lbl_group_16.AutoSize = true;
            this.lbl_group_16.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_16.ForeColor = System.Drawing.Color.White;
            this.lbl_group_16.Location = new System.Drawing.Point(184, 9);
            this.lbl_group_16.Name = "lbl_group_16";
            this.lbl_group_16.Size = new System.Drawing.Size(13, 9);
            this.lbl_group_16.TabIndex = 16;
            this.lbl_group_16.Text = "16";
            // 
            // lbl_group_15
            // 
            this.lbl_group_15.AutoSize = true;
            this.lbl_group_15.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_15.ForeColor = System.Drawing.Color.White;
            this.lbl_group_15.Location = new System.Drawing.Point(170, 9);
            this.lbl_group_15.Name = "lbl_group_15";
            this.lbl_group_15.Size = new System.Drawing.Size(13, 9);
            this.lbl_group_15.TabIndex = 15;
            this.lbl_group_15.Text = "15";
            // 
            // lbl_group_14
            // 
            this.lbl_group_14.AutoSize = true;
            this.lbl_group_14.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_14.ForeColor = System.Drawing.Color.White;
            this.lbl_group_14.Location = new System.Drawing.Point(156, 9);
            this.lbl_group_14.Name = "lbl_group_14";
            this.lbl_group_14.Size = new System.Drawing.Size(13, 9);
            this.lbl_group_14.TabIndex = 14;
            this.lbl_group_14.Text = "14";
            // 
            // lbl_group_13
            // 
            this.lbl_group_13.AutoSize = true;
            this.lbl_group_13.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_13.ForeColor = System.Drawing.Color.White;
            this.lbl_group_13.Location = new System.Drawing.Point(142, 9);
            this.lbl_group_13.Name = "lbl_group_13";
            this.lbl_group_13.Size = new System.Drawing.Size(13, 9);
            this.lbl_group_13.TabIndex = 13;
            this.lbl_group_13.Text = "13";
            // 
            // lbl_group_12
            // 
            this.lbl_group_12.AutoSize = true;
            this.lbl_group_12.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_12.ForeColor = System.Drawing.Color.White;
            this.lbl_group_12.Location = new System.Drawing.Point(128, 9);
            this.lbl_group_12.Name = "lbl_group_12";
            this.lbl_group_12.Size = new System.Drawing.Size(13, 9);
            this.lbl_group_12.TabIndex = 12;
            this.lbl_group_12.Text = "12";
            // 
            // lbl_group_11
            // 
            this.lbl_group_11.AutoSize = true;
            this.lbl_group_11.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_11.ForeColor = System.Drawing.Color.White;
            this.lbl_group_11.Location = new System.Drawing.Point(114, 9);
            this.lbl_group_11.Name = "lbl_group_11";
            this.lbl_group_11.Size = new System.Drawing.Size(13, 9);
            this.lbl_group_11.TabIndex = 11;
            this.lbl_group_11.Text = "11";
            // 
            // lbl_group_10
            // 
            this.lbl_group_10.AutoSize = true;
            this.lbl_group_10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_10.ForeColor = System.Drawing.Color.White;
            this.lbl_group_10.Location = new System.Drawing.Point(100, 9);
            this.lbl_group_10.Name = "lbl_group_10";
            this.lbl_group_10.Size = new System.Drawing.Size(13, 9);
            this.lbl_group_10.TabIndex = 10;
            this.lbl_group_10.Text = "10";
            // 
            // lbl_group_9
            // 
            this.lbl_group_9.AutoSize = true;
            this.lbl_group_9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_group_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_group_9.ForeColor = System.Drawing.Color.White;
            this.lbl_group_9.Location = new System.Drawing.Point(90, 9);
            this.lbl_group_9.Name = "lbl_group_9";
            this.lbl_group_9.Size = new System.Drawing.Size(9, 9);
            this.lbl_group_9.TabIndex = 9;
            this.lbl_group_9.Text = "9";
            // 
            // lbl_scene_16
            // 
            this.lbl_scene_16.AutoSize = true;
            this.lbl_scene_16.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_16.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_16.Location = new System.Drawing.Point(183, 10);
            this.lbl_scene_16.Name = "lbl_scene_16";
            this.lbl_scene_16.Size = new System.Drawing.Size(13, 9);
            this.lbl_scene_16.TabIndex = 55;
            this.lbl_scene_16.Text = "16";
            // 
            // lbl_scene_15
            // 
            this.lbl_scene_15.AutoSize = true;
            this.lbl_scene_15.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_15.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_15.Location = new System.Drawing.Point(169, 10);
            this.lbl_scene_15.Name = "lbl_scene_15";
            this.lbl_scene_15.Size = new System.Drawing.Size(13, 9);
            this.lbl_scene_15.TabIndex = 54;
            this.lbl_scene_15.Text = "15";
            // 
            // lbl_scene_14
            // 
            this.lbl_scene_14.AutoSize = true;
            this.lbl_scene_14.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_14.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_14.Location = new System.Drawing.Point(155, 10);
            this.lbl_scene_14.Name = "lbl_scene_14";
            this.lbl_scene_14.Size = new System.Drawing.Size(13, 9);
            this.lbl_scene_14.TabIndex = 53;
            this.lbl_scene_14.Text = "14";
            // 
            // lbl_scene_13
            // 
            this.lbl_scene_13.AutoSize = true;
            this.lbl_scene_13.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_13.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_13.Location = new System.Drawing.Point(141, 10);
            this.lbl_scene_13.Name = "lbl_scene_13";
            this.lbl_scene_13.Size = new System.Drawing.Size(13, 9);
            this.lbl_scene_13.TabIndex = 52;
            this.lbl_scene_13.Text = "13";
            // 
            // lbl_scene_12
            // 
            this.lbl_scene_12.AutoSize = true;
            this.lbl_scene_12.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_12.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_12.Location = new System.Drawing.Point(127, 10);
            this.lbl_scene_12.Name = "lbl_scene_12";
            this.lbl_scene_12.Size = new System.Drawing.Size(13, 9);
            this.lbl_scene_12.TabIndex = 51;
            this.lbl_scene_12.Text = "12";
            // 
            // lbl_scene_11
            // 
            this.lbl_scene_11.AutoSize = true;
            this.lbl_scene_11.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_11.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_11.Location = new System.Drawing.Point(113, 10);
            this.lbl_scene_11.Name = "lbl_scene_11";
            this.lbl_scene_11.Size = new System.Drawing.Size(13, 9);
            this.lbl_scene_11.TabIndex = 50;
            this.lbl_scene_11.Text = "11";
            // 
            // lbl_scene_10
            // 
            this.lbl_scene_10.AutoSize = true;
            this.lbl_scene_10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_10.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_10.Location = new System.Drawing.Point(99, 10);
            this.lbl_scene_10.Name = "lbl_scene_10";
            this.lbl_scene_10.Size = new System.Drawing.Size(13, 9);
            this.lbl_scene_10.TabIndex = 49;
            this.lbl_scene_10.Text = "10";
            // 
            // lbl_scene_9
            // 
            this.lbl_scene_9.AutoSize = true;
            this.lbl_scene_9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_9.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_9.Location = new System.Drawing.Point(89, 10);
            this.lbl_scene_9.Name = "lbl_scene_9";
            this.lbl_scene_9.Size = new System.Drawing.Size(9, 9);
            this.lbl_scene_9.TabIndex = 48;
            this.lbl_scene_9.Text = "9";
            // 
            // lbl_scene_8
            // 
            this.lbl_scene_8.AutoSize = true;
            this.lbl_scene_8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_8.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_8.Location = new System.Drawing.Point(79, 10);
            this.lbl_scene_8.Name = "lbl_scene_8";
            this.lbl_scene_8.Size = new System.Drawing.Size(9, 9);
            this.lbl_scene_8.TabIndex = 47;
            this.lbl_scene_8.Text = "8";
            // 
            // lbl_scene_7
            // 
            this.lbl_scene_7.AutoSize = true;
            this.lbl_scene_7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_7.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_7.Location = new System.Drawing.Point(69, 10);
            this.lbl_scene_7.Name = "lbl_scene_7";
            this.lbl_scene_7.Size = new System.Drawing.Size(9, 9);
            this.lbl_scene_7.TabIndex = 46;
            this.lbl_scene_7.Text = "7";
            // 
            // lbl_scene_6
            // 
            this.lbl_scene_6.AutoSize = true;
            this.lbl_scene_6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_6.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_6.Location = new System.Drawing.Point(59, 10);
            this.lbl_scene_6.Name = "lbl_scene_6";
            this.lbl_scene_6.Size = new System.Drawing.Size(9, 9);
            this.lbl_scene_6.TabIndex = 45;
            this.lbl_scene_6.Text = "6";
            // 
            // lbl_scene_5
            // 
            this.lbl_scene_5.AutoSize = true;
            this.lbl_scene_5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_5.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_5.Location = new System.Drawing.Point(49, 10);
            this.lbl_scene_5.Name = "lbl_scene_5";
            this.lbl_scene_5.Size = new System.Drawing.Size(9, 9);
            this.lbl_scene_5.TabIndex = 44;
            this.lbl_scene_5.Text = "5";
            // 
            // lbl_scene_4
            // 
            this.lbl_scene_4.AutoSize = true;
            this.lbl_scene_4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_4.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_4.Location = new System.Drawing.Point(39, 10);
            this.lbl_scene_4.Name = "lbl_scene_4";
            this.lbl_scene_4.Size = new System.Drawing.Size(9, 9);
            this.lbl_scene_4.TabIndex = 43;
            this.lbl_scene_4.Text = "4";
            // 
            // lbl_scene_3
            // 
            this.lbl_scene_3.AutoSize = true;
            this.lbl_scene_3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_3.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_3.Location = new System.Drawing.Point(29, 10);
            this.lbl_scene_3.Name = "lbl_scene_3";
            this.lbl_scene_3.Size = new System.Drawing.Size(9, 9);
            this.lbl_scene_3.TabIndex = 42;
            this.lbl_scene_3.Text = "3";
            // 
            // lbl_scene_2
            // 
            this.lbl_scene_2.AutoSize = true;
            this.lbl_scene_2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_2.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_2.Location = new System.Drawing.Point(19, 10);
            this.lbl_scene_2.Name = "lbl_scene_2";
            this.lbl_scene_2.Size = new System.Drawing.Size(9, 9);
            this.lbl_scene_2.TabIndex = 41;
            this.lbl_scene_2.Text = "2";
            // 
            // lbl_scene_1
            // 
            this.lbl_scene_1.AutoSize = true;
            this.lbl_scene_1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_scene_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_scene_1.ForeColor = System.Drawing.Color.White;
            this.lbl_scene_1.Location = new System.Drawing.Point(9, 10);
            this.lbl_scene_1.Name = "lbl_scene_1";
            this.lbl_scene_1.Size = new System.Drawing.Size(9, 9);
            this.lbl_scene_1.TabIndex = 40;
            this.lbl_scene_1.Text = "1";
            // 
            // panel_groups
            // 
            this.panel_groups.Controls.Add(this.lbl_group_15);
            this.panel_groups.Controls.Add(this.lbl_group_1);
            this.panel_groups.Controls.Add(this.lbl_group_2);
            this.panel_groups.Controls.Add(this.lbl_group_3);
            this.panel_groups.Controls.Add(this.lbl_group_4);
            this.panel_groups.Controls.Add(this.lbl_group_5);
            this.panel_groups.Controls.Add(this.lbl_group_6);
            this.panel_groups.Controls.Add(this.lbl_group_7);
            this.panel_groups.Controls.Add(this.lbl_group_8);
            this.panel_groups.Controls.Add(this.lbl_group_9);
            this.panel_groups.Controls.Add(this.lbl_group_10);
            this.panel_groups.Controls.Add(this.lbl_group_11);
            this.panel_groups.Controls.Add(this.lbl_group_12);
            this.panel_groups.Controls.Add(this.lbl_group_13);
            this.panel_groups.Controls.Add(this.lbl_group_14);
            this.panel_groups.Controls.Add(this.lbl_group_16);
            this.panel_groups.Location = new System.Drawing.Point(60, 52);
            this.panel_groups.Name = "panel_groups";
            this.panel_groups.Size = new System.Drawing.Size(207, 23);
            this.panel_groups.TabIndex = 56;
            // 
            // panel_scenes
            // 
            this.panel_scenes.Controls.Add(this.lbl_scene_15);
            this.panel_scenes.Controls.Add(this.lbl_scene_1);
            this.panel_scenes.Controls.Add(this.lbl_scene_16);
            this.panel_scenes.Controls.Add(this.lbl_scene_2);
            this.panel_scenes.Controls.Add(this.lbl_scene_3);
            this.panel_scenes.Controls.Add(this.lbl_scene_14);
            this.panel_scenes.Controls.Add(this.lbl_scene_4);
            this.panel_scenes.Controls.Add(this.lbl_scene_13);
            this.panel_scenes.Controls.Add(this.lbl_scene_5);
            this.panel_scenes.Controls.Add(this.lbl_scene_12);
            this.panel_scenes.Controls.Add(this.lbl_scene_6);
            this.panel_scenes.Controls.Add(this.lbl_scene_11);
            this.panel_scenes.Controls.Add(this.lbl_scene_7);
            this.panel_scenes.Controls.Add(this.lbl_scene_10);
            this.panel_scenes.Controls.Add(this.lbl_scene_8);
            this.panel_scenes.Controls.Add(this.lbl_scene_9);
            this.panel_scenes.Location = new System.Drawing.Point(413, 52);
            this.panel_scenes.Name = "panel_scenes";
            this.panel_scenes.Size = new System.Drawing.Size(207, 23);
            this.panel_scenes.TabIndex = 57;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 58;
            this.label8.Text = "Groups";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(364, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 59;
            this.label9.Text = "Scenes";
            // 
            // lbl_value
            // 
            this.lbl_value.AutoSize = true;
            this.lbl_value.BackColor = System.Drawing.Color.Transparent;
            this.lbl_value.ForeColor = System.Drawing.Color.White;
            this.lbl_value.Location = new System.Drawing.Point(558, 11);
            this.lbl_value.Name = "lbl_value";
            this.lbl_value.Size = new System.Drawing.Size(16, 13);
            this.lbl_value.TabIndex = 14;
            this.lbl_value.Text = "---";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(609, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 63;
            this.label12.Text = "Address:";
            // 
            // lbl_address
            // 
            this.lbl_address.AutoSize = true;
            this.lbl_address.BackColor = System.Drawing.Color.Transparent;
            this.lbl_address.ForeColor = System.Drawing.Color.White;
            this.lbl_address.Location = new System.Drawing.Point(658, 11);
            this.lbl_address.Name = "lbl_address";
            this.lbl_address.Size = new System.Drawing.Size(13, 13);
            this.lbl_address.TabIndex = 64;
            this.lbl_address.Text = "--";
            // 
            // btn_lamp_on
            // 
            this.btn_lamp_on.BackColor = System.Drawing.Color.DarkGray;
            this.btn_lamp_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_lamp_on.Enabled = false;
            this.btn_lamp_on.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_lamp_on.ForeColor = System.Drawing.Color.White;
            this.btn_lamp_on.Location = new System.Drawing.Point(463, 124);
            this.btn_lamp_on.Name = "btn_lamp_on";
            this.btn_lamp_on.Size = new System.Drawing.Size(138, 23);
            this.btn_lamp_on.TabIndex = 72;
            this.btn_lamp_on.Text = "LAMP ON";
            this.btn_lamp_on.UseVisualStyleBackColor = false;
            this.btn_lamp_on.Visible = false;
            // 
            // btn_power_failure
            // 
            this.btn_power_failure.BackColor = System.Drawing.Color.Crimson;
            this.btn_power_failure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_power_failure.Enabled = false;
            this.btn_power_failure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_power_failure.ForeColor = System.Drawing.Color.White;
            this.btn_power_failure.Location = new System.Drawing.Point(319, 124);
            this.btn_power_failure.Name = "btn_power_failure";
            this.btn_power_failure.Size = new System.Drawing.Size(138, 23);
            this.btn_power_failure.TabIndex = 71;
            this.btn_power_failure.Text = "POWER FAILURE";
            this.btn_power_failure.UseVisualStyleBackColor = false;
            // 
            // btn_no_address
            // 
            this.btn_no_address.BackColor = System.Drawing.Color.Crimson;
            this.btn_no_address.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_no_address.Enabled = false;
            this.btn_no_address.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_no_address.ForeColor = System.Drawing.Color.White;
            this.btn_no_address.Location = new System.Drawing.Point(175, 124);
            this.btn_no_address.Name = "btn_no_address";
            this.btn_no_address.Size = new System.Drawing.Size(138, 23);
            this.btn_no_address.TabIndex = 70;
            this.btn_no_address.Text = "NO ADDRESS";
            this.btn_no_address.UseVisualStyleBackColor = false;
            // 
            // btn_reset
            // 
            this.btn_reset.BackColor = System.Drawing.Color.Crimson;
            this.btn_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reset.Enabled = false;
            this.btn_reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reset.ForeColor = System.Drawing.Color.White;
            this.btn_reset.Location = new System.Drawing.Point(31, 124);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(138, 23);
            this.btn_reset.TabIndex = 69;
            this.btn_reset.Text = "RESET";
            this.btn_reset.UseVisualStyleBackColor = false;
            // 
            // btn_fade_running
            // 
            this.btn_fade_running.BackColor = System.Drawing.Color.Crimson;
            this.btn_fade_running.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_fade_running.Enabled = false;
            this.btn_fade_running.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_fade_running.ForeColor = System.Drawing.Color.White;
            this.btn_fade_running.Location = new System.Drawing.Point(463, 98);
            this.btn_fade_running.Name = "btn_fade_running";
            this.btn_fade_running.Size = new System.Drawing.Size(138, 23);
            this.btn_fade_running.TabIndex = 68;
            this.btn_fade_running.Text = "FADE RUNNING";
            this.btn_fade_running.UseVisualStyleBackColor = false;
            // 
            // btn_out_of_limits
            // 
            this.btn_out_of_limits.BackColor = System.Drawing.Color.Crimson;
            this.btn_out_of_limits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_out_of_limits.Enabled = false;
            this.btn_out_of_limits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_out_of_limits.ForeColor = System.Drawing.Color.White;
            this.btn_out_of_limits.Location = new System.Drawing.Point(319, 98);
            this.btn_out_of_limits.Name = "btn_out_of_limits";
            this.btn_out_of_limits.Size = new System.Drawing.Size(138, 23);
            this.btn_out_of_limits.TabIndex = 67;
            this.btn_out_of_limits.Text = "OUT OF LIMITS";
            this.btn_out_of_limits.UseVisualStyleBackColor = false;
            // 
            // btn_lamp_ko
            // 
            this.btn_lamp_ko.BackColor = System.Drawing.Color.Crimson;
            this.btn_lamp_ko.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_lamp_ko.Enabled = false;
            this.btn_lamp_ko.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_lamp_ko.ForeColor = System.Drawing.Color.White;
            this.btn_lamp_ko.Location = new System.Drawing.Point(175, 98);
            this.btn_lamp_ko.Name = "btn_lamp_ko";
            this.btn_lamp_ko.Size = new System.Drawing.Size(138, 23);
            this.btn_lamp_ko.TabIndex = 66;
            this.btn_lamp_ko.Text = "LAMP K.O.";
            this.btn_lamp_ko.UseVisualStyleBackColor = false;
            // 
            // btn_ballast_ko
            // 
            this.btn_ballast_ko.BackColor = System.Drawing.Color.Crimson;
            this.btn_ballast_ko.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ballast_ko.Enabled = false;
            this.btn_ballast_ko.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ballast_ko.ForeColor = System.Drawing.Color.White;
            this.btn_ballast_ko.Location = new System.Drawing.Point(31, 98);
            this.btn_ballast_ko.Name = "btn_ballast_ko";
            this.btn_ballast_ko.Size = new System.Drawing.Size(138, 23);
            this.btn_ballast_ko.TabIndex = 65;
            this.btn_ballast_ko.Text = "BALLAST K.O.";
            this.btn_ballast_ko.UseVisualStyleBackColor = false;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(767, 120);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(21, 13);
            this.label65.TabIndex = 135;
            this.label65.Text = "Off";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(688, 120);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(21, 13);
            this.label64.TabIndex = 134;
            this.label64.Text = "On";
            // 
            // btn_power_off
            // 
            this.btn_power_off.BackColor = System.Drawing.Color.Transparent;
            this.btn_power_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_power_off.FlatAppearance.BorderSize = 0;
            this.btn_power_off.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_power_off.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_power_off.ForeColor = System.Drawing.Color.White;
            this.btn_power_off.Image = ((System.Drawing.Image)(resources.GetObject("btn_power_off.Image")));
            this.btn_power_off.Location = new System.Drawing.Point(752, 73);
            this.btn_power_off.Name = "btn_power_off";
            this.btn_power_off.Size = new System.Drawing.Size(48, 48);
            this.btn_power_off.TabIndex = 133;
            this.btn_power_off.UseVisualStyleBackColor = false;
            this.btn_power_off.Click += new System.EventHandler(this.btn_power_off_Click);
            // 
            // btn_power_on
            // 
            this.btn_power_on.BackColor = System.Drawing.Color.Transparent;
            this.btn_power_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_power_on.FlatAppearance.BorderSize = 0;
            this.btn_power_on.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_power_on.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_power_on.ForeColor = System.Drawing.Color.White;
            this.btn_power_on.Image = ((System.Drawing.Image)(resources.GetObject("btn_power_on.Image")));
            this.btn_power_on.Location = new System.Drawing.Point(674, 73);
            this.btn_power_on.Name = "btn_power_on";
            this.btn_power_on.Size = new System.Drawing.Size(48, 48);
            this.btn_power_on.TabIndex = 132;
            this.btn_power_on.UseVisualStyleBackColor = false;
            this.btn_power_on.Click += new System.EventHandler(this.btn_power_on_Click);
            // 
            // open_light
            // 
            this.open_light.BackColor = System.Drawing.Color.DimGray;
            this.open_light.Cursor = System.Windows.Forms.Cursors.Hand;
            this.open_light.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.open_light.FlatAppearance.BorderSize = 0;
            this.open_light.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.open_light.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.open_light.ForeColor = System.Drawing.Color.White;
            this.open_light.Image = ((System.Drawing.Image)(resources.GetObject("open_light.Image")));
            this.open_light.Location = new System.Drawing.Point(0, 165);
            this.open_light.Name = "open_light";
            this.open_light.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.open_light.Size = new System.Drawing.Size(830, 19);
            this.open_light.TabIndex = 60;
            this.open_light.Tag = "0";
            this.open_light.UseVisualStyleBackColor = false;
            this.open_light.Click += new System.EventHandler(this.open_light_Click);
            // 
            // btn_identify
            // 
            this.btn_identify.BackColor = System.Drawing.Color.Transparent;
            this.btn_identify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_identify.FlatAppearance.BorderSize = 0;
            this.btn_identify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_identify.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_identify.ForeColor = System.Drawing.Color.White;
            this.btn_identify.Image = global::RENSABEX.Properties.Resources.Identify_35x35;
            this.btn_identify.Location = new System.Drawing.Point(736, 0);
            this.btn_identify.Name = "btn_identify";
            this.btn_identify.Size = new System.Drawing.Size(35, 35);
            this.btn_identify.TabIndex = 62;
            this.btn_identify.Tag = "0";
            this.btn_identify.UseVisualStyleBackColor = false;
            this.btn_identify.Click += new System.EventHandler(this.btn_identify_Click);
            // 
            // btn_details
            // 
            this.btn_details.BackColor = System.Drawing.Color.Transparent;
            this.btn_details.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_details.FlatAppearance.BorderSize = 0;
            this.btn_details.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_details.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_details.ForeColor = System.Drawing.Color.White;
            this.btn_details.Image = global::RENSABEX.Properties.Resources.Exention_35x35;
            this.btn_details.Location = new System.Drawing.Point(788, 0);
            this.btn_details.Name = "btn_details";
            this.btn_details.Size = new System.Drawing.Size(37, 35);
            this.btn_details.TabIndex = 23;
            this.btn_details.UseVisualStyleBackColor = false;
            this.btn_details.Click += new System.EventHandler(this.btn_details_Click);
            // 
            // LightPanelLand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(98)))), ((int)(((byte)(92)))));
            this.Controls.Add(this.label65);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.btn_power_off);
            this.Controls.Add(this.btn_power_on);
            this.Controls.Add(this.btn_lamp_on);
            this.Controls.Add(this.btn_power_failure);
            this.Controls.Add(this.btn_no_address);
            this.Controls.Add(this.btn_reset);
            this.Controls.Add(this.btn_fade_running);
            this.Controls.Add(this.btn_out_of_limits);
            this.Controls.Add(this.btn_lamp_ko);
            this.Controls.Add(this.btn_ballast_ko);
            this.Controls.Add(this.lbl_address);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.open_light);
            this.Controls.Add(this.btn_identify);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel_scenes);
            this.Controls.Add(this.panel_groups);
            this.Controls.Add(this.btn_details);
            this.Controls.Add(this.lbl_value);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "LightPanelLand";
            this.Size = new System.Drawing.Size(830, 184);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_light_state)).EndInit();
            this.panel_groups.ResumeLayout(false);
            this.panel_groups.PerformLayout();
            this.panel_scenes.ResumeLayout(false);
            this.panel_scenes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pb_light_state;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_details;
        private System.Windows.Forms.Label lbl_group_1;
        private System.Windows.Forms.Label lbl_group_2;
        private System.Windows.Forms.Label lbl_group_3;
        private System.Windows.Forms.Label lbl_group_4;
        private System.Windows.Forms.Label lbl_group_5;
        private System.Windows.Forms.Label lbl_group_6;
        private System.Windows.Forms.Label lbl_group_7;
        private System.Windows.Forms.Label lbl_group_8;
        private System.Windows.Forms.Label lbl_group_16;
        private System.Windows.Forms.Label lbl_group_15;
        private System.Windows.Forms.Label lbl_group_14;
        private System.Windows.Forms.Label lbl_group_13;
        private System.Windows.Forms.Label lbl_group_12;
        private System.Windows.Forms.Label lbl_group_11;
        private System.Windows.Forms.Label lbl_group_10;
        private System.Windows.Forms.Label lbl_group_9;
        private System.Windows.Forms.Label lbl_scene_16;
        private System.Windows.Forms.Label lbl_scene_15;
        private System.Windows.Forms.Label lbl_scene_14;
        private System.Windows.Forms.Label lbl_scene_13;
        private System.Windows.Forms.Label lbl_scene_12;
        private System.Windows.Forms.Label lbl_scene_11;
        private System.Windows.Forms.Label lbl_scene_10;
        private System.Windows.Forms.Label lbl_scene_9;
        private System.Windows.Forms.Label lbl_scene_8;
        private System.Windows.Forms.Label lbl_scene_7;
        private System.Windows.Forms.Label lbl_scene_6;
        private System.Windows.Forms.Label lbl_scene_5;
        private System.Windows.Forms.Label lbl_scene_4;
        private System.Windows.Forms.Label lbl_scene_3;
        private System.Windows.Forms.Label lbl_scene_2;
        private System.Windows.Forms.Label lbl_scene_1;
        private System.Windows.Forms.Panel panel_groups;
        private System.Windows.Forms.Panel panel_scenes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button open_light;
        private LabelEditable lble_title;
        private System.Windows.Forms.Label lbl_value;
        private System.Windows.Forms.Button btn_identify;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbl_address;
        private System.Windows.Forms.Button btn_lamp_on;
        private System.Windows.Forms.Button btn_power_failure;
        private System.Windows.Forms.Button btn_no_address;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.Button btn_fade_running;
        private System.Windows.Forms.Button btn_out_of_limits;
        private System.Windows.Forms.Button btn_lamp_ko;
        private System.Windows.Forms.Button btn_ballast_ko;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Button btn_power_off;
        private System.Windows.Forms.Button btn_power_on;
    }
}
