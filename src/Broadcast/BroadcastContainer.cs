/*
 * Lets the user edit the gateway's broadcast behaviours and send commands to every light at once.
 * The constructor fills the four behaviour combos and shows the table's current broadcast, and
 * OnLoad then asks the gateway for fresh values, which come back through UpdateBroadcastInfo.
 * Edits stay in a clone until Save copies them into the table's broadcast and writes them. The
 * action, level and dim controls write straight to the gateway and do not touch the clone.
 */
using System;
using System.Windows.Forms;

namespace RENSABEX.Broadcast
{
    public partial class BroadcastContainer : UserControl
    {
        // The clone of DaliTable.DaliBroadcast the behaviour boxes edit until Save copies it back.
        private DaliBroadcast tempDaliBroadcast;

        /// <summary>
        /// Lets UpdateBroadcastInfo call itself again through Invoke when it is reached off the UI
        /// thread.
        /// </summary>
        delegate void UpdateBroadcastInfoDelegate();

        public BroadcastContainer()
        {
            InitializeComponent();

            // The combos are filled first because UpdateBroadcastInfo selects their items by
            // behaviour value.
            ComboBehaviourItem.FillBehaviourCombos(cbox_on_bhv, cbox_off_bhv, cbox_power_on_bhv, cbox_system_failure_bhv);

            // Shows whatever the table holds before any read, and creates the clone that
            // btn_save_Click later fills.
            UpdateBroadcastInfo();
        }

        // The first read waits for the window, so its reply is invoked on the UI thread.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ReadConfStatus();
        }

        /// <summary>
        /// Reads the broadcast behaviours (DBRI); the reply goes through DaliTable.UpdateBroadcast.
        /// </summary>
        public void ReadConfStatus()
        {
            GlobalClass.Instance.DaliTable.DaliBroadcast.ReadInfo();
        }

        public void UpdateBroadcastInfo()
        {
            // A reply arriving on another thread runs this same method again on the UI thread
            // through the blocking Invoke, which then takes the else branch.
            if (this.InvokeRequired)
            {
                var del = new UpdateBroadcastInfoDelegate(UpdateBroadcastInfo);
                this.Invoke(del);
            }
            else
            {
                // Each refresh takes a new clone, so combo edits that were not saved are replaced
                // by the table's values.
                tempDaliBroadcast = GlobalClass.Instance.DaliTable.DaliBroadcast.Clone();

                cbox_on_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_on_bhv, tempDaliBroadcast.On_command_bhv.Value);
                cbox_off_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_off_bhv, tempDaliBroadcast.Off_command_bhv.Value);
                cbox_power_on_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_power_on_bhv, tempDaliBroadcast.Power_on_bhv.Value);
                cbox_system_failure_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_system_failure_bhv, tempDaliBroadcast.System_failure_bhv.Value);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // All four values go into the clone first, so one CopyTo brings them into the table
            // together before WriteInfo sends them.
            tempDaliBroadcast.On_command_bhv.Value = ((ComboBehaviourItem)cbox_on_bhv.SelectedItem).Value;
            tempDaliBroadcast.Off_command_bhv.Value = ((ComboBehaviourItem)cbox_off_bhv.SelectedItem).Value;
            tempDaliBroadcast.Power_on_bhv.Value = ((ComboBehaviourItem)cbox_power_on_bhv.SelectedItem).Value;
            tempDaliBroadcast.System_failure_bhv.Value = ((ComboBehaviourItem)cbox_system_failure_bhv.SelectedItem).Value;

            tempDaliBroadcast.CopyTo(GlobalClass.Instance.DaliTable.DaliBroadcast);
            GlobalClass.Instance.DaliTable.DaliBroadcast.WriteInfo();
        }

        /// <summary>
        /// Same payload as a light's DBACT without the address: switching off sends "0000000003".
        /// </summary>
        private void SendAction(MProtHandler.DaliActionValue action)
        {
            // X8 and X2 pad zeros to the left, so any action value up to 0xFF gives a
            // ten-character payload.
            GlobalClass.Instance.DaliTable.MProt_DBRACT.SetValue($"{0.ToString("X8")}{((int)action).ToString("X2")}").Write();
        }

        private void btn_on_Click(object sender, EventArgs e)
        {
            SendAction(MProtHandler.DaliActionValue.DALI_POWER_ON_ACTION);
        }

        private void btn_off_Click(object sender, EventArgs e)
        {
            SendAction(MProtHandler.DaliActionValue.DALI_POWER_OFF_ACTION);
        }

        private void btn_max_Click(object sender, EventArgs e)
        {
            SendAction(MProtHandler.DaliActionValue.DALI_MAX_LEVEL_ACTION);
        }

        private void btn_min_Click(object sender, EventArgs e)
        {
            SendAction(MProtHandler.DaliActionValue.DALI_MIN_LEVEL_ACTION);
        }

        // Written when the slider is let go (mouse or key), as on the light details, so a drag
        // sends one level: 127 sends "7F".
        private void tb_level_Release(object sender, EventArgs e)
        {
            // The label is set from the slider itself, not from a reply. Unlike the light details
            // window, this page does not read the level back, and the slider's maximum of 254
            // sends "FE".
            lbl_level.Text = $"{Tools.Byte254Perc(tb_level.Value)}%";
            GlobalClass.Instance.DaliTable.MProt_DBRVALUE.SetValue(tb_level.Value.ToString("X2")).Write();
        }

        // 01 dims up, 00 dims down and 02 stops.
        private void btn_dim_up_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DBRDIM.SetValue("01").Write();
        }

        private void btn_dim_down_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DBRDIM.SetValue("00").Write();
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DBRDIM.SetValue("02").Write();
        }
    }
}
