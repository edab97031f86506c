using System;
using System.Windows.Forms;

namespace RENSABEX.Installation
{
    /// <summary>
    /// Shown on the installation page while no search runs. Type 0: the gateway is configured
    /// (its backup can be saved); type 1: it is not.
    /// </summary>
    public partial class ConfigurationPanel : UserControl
    {
        public ConfigurationPanel(int type)
        {
            InitializeComponent();

            if (type == 0)
            {
                lbl_configured.Text = "The installation is configured.";
            }
            else
            {
                lbl_configured.Text = "The installation is not configured.";
                btn_save_backup.Visible = false;
            }
        }

        /// <summary>
        /// Called by InstallationContainer when the backup transfer ends or fails.
        /// </summary>
        public void EnableSaveButton()
        {
            btn_save_backup.Enabled = true;
        }

        private void btn_search_new_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.InstallationContainer.searchDALIBallast(1);
        }

        private void btn_search_all_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.InstallationContainer.searchDALIBallast(0);
        }

        /// <summary>
        /// The DBKP blocks come back with the read's id, then id+1, ...: StartBufferID takes the id
        /// the read is about to draw, after the subscription has drawn its own.
        /// </summary>
        private void btn_save_backup_Click(object sender, EventArgs e)
        {
            btn_save_backup.Enabled = false;
            GlobalClass.Instance.Backup_serialized = "";
            GlobalClass.Instance.DaliTable.MProt_DBKP.SubscribeMessageCallback();
            GlobalClass.Instance.InstallationContainer.StartBufferID = TCPClient.NETClient.packet_id;
            GlobalClass.Instance.DaliTable.MProt_DBKP.SetValue("").Read();
        }

        private void btn_load_backup_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.InstallationContainer.LoadGatewayBackup();
        }
    }
}
