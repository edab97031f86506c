namespace RENSABEX.Installation
{
    partial class FoundLightPanel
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
            this.lbl_random = new System.Windows.Forms.Label();
            this.lbl_temporary = new System.Windows.Forms.Label();
            this.lbl_address = new System.Windows.Forms.Label();
            this.cbox_address = new System.Windows.Forms.ComboBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_warning = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_random
            // 
            this.lbl_random.AutoSize = true;
            this.lbl_random.Location = new System.Drawing.Point(10, 10);
            this.lbl_random.Name = "lbl_random";
            // 
            // lbl_temporary
            // 
            this.lbl_temporary.AutoSize = true;
            this.lbl_temporary.Location = new System.Drawing.Point(270, 10);
            this.lbl_temporary.Name = "lbl_temporary";
            // 
            // lbl_address
            // 
            this.lbl_address.AutoSize = true;
            this.lbl_address.Location = new System.Drawing.Point(10, 48);
            this.lbl_address.Name = "lbl_address";
            this.lbl_address.Text = "Address";
            // 
            // cbox_address
            // 
            this.cbox_address.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cbox_address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_address.ForeColor = System.Drawing.Color.White;
            this.cbox_address.Location = new System.Drawing.Point(90, 45);
            this.cbox_address.Name = "cbox_address";
            this.cbox_address.Size = new System.Drawing.Size(70, 26);
            this.cbox_address.TabIndex = 0;
            this.cbox_address.SelectedIndexChanged += new System.EventHandler(this.cbox_address_SelectedIndexChanged);
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new System.Drawing.Point(190, 48);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Text = "Name";
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.txt_name.ForeColor = System.Drawing.Color.White;
            this.txt_name.Location = new System.Drawing.Point(250, 45);
            this.txt_name.MaxLength = 32;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(250, 26);
            this.txt_name.TabIndex = 1;
            // 
            // lbl_warning
            // 
            this.lbl_warning.AutoSize = true;
            this.lbl_warning.ForeColor = System.Drawing.Color.Orange;
            this.lbl_warning.Location = new System.Drawing.Point(10, 82);
            this.lbl_warning.Name = "lbl_warning";
            // 
            // FoundLightPanel
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.Controls.Add(this.lbl_random);
            this.Controls.Add(this.lbl_temporary);
            this.Controls.Add(this.lbl_address);
            this.Controls.Add(this.cbox_address);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_warning);
            this.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "FoundLightPanel";
            this.Size = new System.Drawing.Size(520, 110);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_random;
        private System.Windows.Forms.Label lbl_temporary;
        private System.Windows.Forms.Label lbl_address;
        private System.Windows.Forms.ComboBox cbox_address;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_warning;
    }
}
