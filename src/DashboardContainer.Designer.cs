namespace RENSABEX
{
    partial class DashboardContainer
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
            this.components = new System.ComponentModel.Container();
            this.lbl_connection = new System.Windows.Forms.Label();
            this.rb_tcp = new System.Windows.Forms.RadioButton();
            this.rb_mqtt = new System.Windows.Forms.RadioButton();
            this.lbl_ip = new System.Windows.Forms.Label();
            this.txt_ip_1 = new System.Windows.Forms.TextBox();
            this.txt_ip_2 = new System.Windows.Forms.TextBox();
            this.txt_ip_3 = new System.Windows.Forms.TextBox();
            this.txt_ip_4 = new System.Windows.Forms.TextBox();
            this.lbl_port = new System.Windows.Forms.Label();
            this.txt_port = new System.Windows.Forms.TextBox();
            this.lbl_mac = new System.Windows.Forms.Label();
            this.txt_mac = new System.Windows.Forms.TextBox();
            this.btn_connect = new System.Windows.Forms.Button();
            this.btn_disconnect = new System.Windows.Forms.Button();
            this.lbl_connection_state = new System.Windows.Forms.Label();
            this.lbl_dali = new System.Windows.Forms.Label();
            this.lbl_dali_state = new System.Windows.Forms.Label();
            this.btn_dali_init = new System.Windows.Forms.Button();
            this.chk_power_supply = new System.Windows.Forms.CheckBox();
            this.btn_factory_reset = new System.Windows.Forms.Button();
            this.timer_dali_scan = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_connection
            // 
            this.lbl_connection.AutoSize = true;
            this.lbl_connection.Font = new System.Drawing.Font("Century Gothic", 14F);
            this.lbl_connection.Location = new System.Drawing.Point(30, 20);
            this.lbl_connection.Name = "lbl_connection";
            this.lbl_connection.Text = "Connection";
            // 
            // rb_tcp
            // 
            this.rb_tcp.AutoSize = true;
            this.rb_tcp.Checked = true;
            this.rb_tcp.Location = new System.Drawing.Point(30, 62);
            this.rb_tcp.Name = "rb_tcp";
            this.rb_tcp.TabIndex = 0;
            this.rb_tcp.TabStop = true;
            this.rb_tcp.Text = "TCP";
            // 
            // rb_mqtt
            // 
            this.rb_mqtt.AutoSize = true;
            this.rb_mqtt.Location = new System.Drawing.Point(160, 62);
            this.rb_mqtt.Name = "rb_mqtt";
            this.rb_mqtt.TabIndex = 1;
            this.rb_mqtt.Text = "MQTT";
            // 
            // lbl_ip
            // 
            this.lbl_ip.AutoSize = true;
            this.lbl_ip.Location = new System.Drawing.Point(30, 103);
            this.lbl_ip.Name = "lbl_ip";
            this.lbl_ip.Text = "IP address";
            // 
            // txt_ip_1
            // 
            this.txt_ip_1.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.txt_ip_1.ForeColor = System.Drawing.Color.White;
            this.txt_ip_1.Location = new System.Drawing.Point(160, 100);
            this.txt_ip_1.MaxLength = 3;
            this.txt_ip_1.Name = "txt_ip_1";
            this.txt_ip_1.Size = new System.Drawing.Size(50, 26);
            this.txt_ip_1.TabIndex = 2;
            // 
            // txt_ip_2
            // 
            this.txt_ip_2.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.txt_ip_2.ForeColor = System.Drawing.Color.White;
            this.txt_ip_2.Location = new System.Drawing.Point(220, 100);
            this.txt_ip_2.MaxLength = 3;
            this.txt_ip_2.Name = "txt_ip_2";
            this.txt_ip_2.Size = new System.Drawing.Size(50, 26);
            this.txt_ip_2.TabIndex = 3;
            // 
            // txt_ip_3
            // 
            this.txt_ip_3.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.txt_ip_3.ForeColor = System.Drawing.Color.White;
            this.txt_ip_3.Location = new System.Drawing.Point(280, 100);
            this.txt_ip_3.MaxLength = 3;
            this.txt_ip_3.Name = "txt_ip_3";
            this.txt_ip_3.Size = new System.Drawing.Size(50, 26);
            this.txt_ip_3.TabIndex = 4;
            // 
            // txt_ip_4
            // 
            this.txt_ip_4.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.txt_ip_4.ForeColor = System.Drawing.Color.White;
            this.txt_ip_4.Location = new System.Drawing.Point(340, 100);
            this.txt_ip_4.MaxLength = 3;
            this.txt_ip_4.Name = "txt_ip_4";
            this.txt_ip_4.Size = new System.Drawing.Size(50, 26);
            this.txt_ip_4.TabIndex = 5;
            // 
            // lbl_port
            // 
            this.lbl_port.AutoSize = true;
            this.lbl_port.Location = new System.Drawing.Point(30, 143);
            this.lbl_port.Name = "lbl_port";
            this.lbl_port.Text = "Port";
            // 
            // txt_port
            // 
            this.txt_port.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.txt_port.ForeColor = System.Drawing.Color.White;
            this.txt_port.Location = new System.Drawing.Point(160, 140);
            this.txt_port.MaxLength = 5;
            this.txt_port.Name = "txt_port";
            this.txt_port.Size = new System.Drawing.Size(80, 26);
            this.txt_port.TabIndex = 6;
            // 
            // lbl_mac
            // 
            this.lbl_mac.AutoSize = true;
            this.lbl_mac.Location = new System.Drawing.Point(30, 183);
            this.lbl_mac.Name = "lbl_mac";
            this.lbl_mac.Text = "MAC address";
            // 
            // txt_mac
            // 
            this.txt_mac.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.txt_mac.ForeColor = System.Drawing.Color.White;
            this.txt_mac.Location = new System.Drawing.Point(160, 180);
            this.txt_mac.Name = "txt_mac";
            this.txt_mac.Size = new System.Drawing.Size(230, 26);
            this.txt_mac.TabIndex = 7;
            // 
            // btn_connect
            // 
            this.btn_connect.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_connect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_connect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_connect.Location = new System.Drawing.Point(30, 230);
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.Size = new System.Drawing.Size(170, 40);
            this.btn_connect.TabIndex = 8;
            this.btn_connect.Text = "Connect";
            this.btn_connect.UseVisualStyleBackColor = false;
            this.btn_connect.Click += new System.EventHandler(this.btn_connect_Click);
            // 
            // btn_disconnect
            // 
            this.btn_disconnect.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_disconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_disconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_disconnect.Location = new System.Drawing.Point(220, 230);
            this.btn_disconnect.Name = "btn_disconnect";
            this.btn_disconnect.Size = new System.Drawing.Size(170, 40);
            this.btn_disconnect.TabIndex = 9;
            this.btn_disconnect.Text = "Disconnect";
            this.btn_disconnect.UseVisualStyleBackColor = false;
            this.btn_disconnect.Click += new System.EventHandler(this.btn_disconnect_Click);
            // 
            // lbl_connection_state
            // 
            this.lbl_connection_state.AutoSize = true;
            this.lbl_connection_state.Location = new System.Drawing.Point(30, 290);
            this.lbl_connection_state.Name = "lbl_connection_state";
            this.lbl_connection_state.Text = "DISCONNECTED";
            // 
            // lbl_dali
            // 
            this.lbl_dali.AutoSize = true;
            this.lbl_dali.Font = new System.Drawing.Font("Century Gothic", 14F);
            this.lbl_dali.Location = new System.Drawing.Point(500, 20);
            this.lbl_dali.Name = "lbl_dali";
            this.lbl_dali.Text = "DALI";
            // 
            // lbl_dali_state
            // 
            this.lbl_dali_state.AutoSize = true;
            this.lbl_dali_state.Location = new System.Drawing.Point(500, 64);
            this.lbl_dali_state.Name = "lbl_dali_state";
            this.lbl_dali_state.Text = "DALI not initialised";
            // 
            // btn_dali_init
            // 
            this.btn_dali_init.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_dali_init.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dali_init.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dali_init.Location = new System.Drawing.Point(500, 100);
            this.btn_dali_init.Name = "btn_dali_init";
            this.btn_dali_init.Size = new System.Drawing.Size(220, 40);
            this.btn_dali_init.TabIndex = 10;
            this.btn_dali_init.Text = "Initialise DALI";
            this.btn_dali_init.UseVisualStyleBackColor = false;
            this.btn_dali_init.Click += new System.EventHandler(this.btn_dali_init_Click);
            // 
            // chk_power_supply
            // 
            this.chk_power_supply.AutoSize = true;
            this.chk_power_supply.Location = new System.Drawing.Point(500, 160);
            this.chk_power_supply.Name = "chk_power_supply";
            this.chk_power_supply.TabIndex = 11;
            this.chk_power_supply.Text = "External power supply";
            this.chk_power_supply.Visible = false;
            this.chk_power_supply.CheckedChanged += new System.EventHandler(this.chk_power_supply_CheckedChanged);
            // 
            // btn_factory_reset
            // 
            this.btn_factory_reset.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn_factory_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_factory_reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_factory_reset.Location = new System.Drawing.Point(500, 230);
            this.btn_factory_reset.Name = "btn_factory_reset";
            this.btn_factory_reset.Size = new System.Drawing.Size(220, 40);
            this.btn_factory_reset.TabIndex = 12;
            this.btn_factory_reset.Text = "Factory reset";
            this.btn_factory_reset.UseVisualStyleBackColor = false;
            this.btn_factory_reset.Click += new System.EventHandler(this.btn_factory_reset_Click);
            // 
            // timer_dali_scan
            // 
            this.timer_dali_scan.Interval = 3000;
            this.timer_dali_scan.Tick += new System.EventHandler(this.timer_dali_scan_Tick);
            // 
            // DashboardContainer
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.Controls.Add(this.lbl_connection);
            this.Controls.Add(this.rb_tcp);
            this.Controls.Add(this.rb_mqtt);
            this.Controls.Add(this.lbl_ip);
            this.Controls.Add(this.txt_ip_1);
            this.Controls.Add(this.txt_ip_2);
            this.Controls.Add(this.txt_ip_3);
            this.Controls.Add(this.txt_ip_4);
            this.Controls.Add(this.lbl_port);
            this.Controls.Add(this.txt_port);
            this.Controls.Add(this.lbl_mac);
            this.Controls.Add(this.txt_mac);
            this.Controls.Add(this.btn_connect);
            this.Controls.Add(this.btn_disconnect);
            this.Controls.Add(this.lbl_connection_state);
            this.Controls.Add(this.lbl_dali);
            this.Controls.Add(this.lbl_dali_state);
            this.Controls.Add(this.btn_dali_init);
            this.Controls.Add(this.chk_power_supply);
            this.Controls.Add(this.btn_factory_reset);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "DashboardContainer";
            this.Size = new System.Drawing.Size(930, 577);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_connection;
        private System.Windows.Forms.RadioButton rb_tcp;
        private System.Windows.Forms.RadioButton rb_mqtt;
        private System.Windows.Forms.Label lbl_ip;
        private System.Windows.Forms.TextBox txt_ip_1;
        private System.Windows.Forms.TextBox txt_ip_2;
        private System.Windows.Forms.TextBox txt_ip_3;
        private System.Windows.Forms.TextBox txt_ip_4;
        private System.Windows.Forms.Label lbl_port;
        private System.Windows.Forms.TextBox txt_port;
        private System.Windows.Forms.Label lbl_mac;
        private System.Windows.Forms.TextBox txt_mac;
        private System.Windows.Forms.Button btn_connect;
        private System.Windows.Forms.Button btn_disconnect;
        private System.Windows.Forms.Label lbl_connection_state;
        private System.Windows.Forms.Label lbl_dali;
        private System.Windows.Forms.Label lbl_dali_state;
        private System.Windows.Forms.Button btn_dali_init;
        private System.Windows.Forms.CheckBox chk_power_supply;
        private System.Windows.Forms.Button btn_factory_reset;
        private System.Windows.Forms.Timer timer_dali_scan;
    }
}
