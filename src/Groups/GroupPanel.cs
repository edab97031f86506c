using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENSABEX.Groups
{
    public partial class GroupPanel : UserControl
    {
        // The table's group, and the clone the controls edit until Save copies it back.
        private DaliGroup daliGroup;
        private DaliGroup tempDaliGroup;

        // Light address of each row of clb_lights, in row order.
        private List<int> lights_address = new List<int>();

        delegate void UpdateGroupInfoDelegate();

        public GroupPanel(DaliGroup _daliGroup)
        {
            InitializeComponent();
            this.daliGroup = _daliGroup;

            ComboBehaviourItem.FillBehaviourCombos(cbox_on_bhv, cbox_off_bhv, cbox_power_on_bhv, cbox_system_failure_bhv);

            lble_title.SetTextEditedCallback(TitleChange);
            UpdateGroupInfo();
        }

        /// <summary>
        /// Takes a new clone of the table's group and refills the controls from it. The list
        /// holds the lights known to be addressed (DBIP fills Addressed), so it grows once the
        /// Lights page has read them.
        /// </summary>
        public void UpdateGroupInfo()
        {
            if (this.InvokeRequired)
            {
                var del = new UpdateGroupInfoDelegate(UpdateGroupInfo);
                this.Invoke(del);
            }
            else
            {
                tempDaliGroup = daliGroup.Clone();

                // Without a name the title is one-based, so address 0 shows "Group 1".
                if (tempDaliGroup.Name != "") lble_title.Text = tempDaliGroup.Name;
                else lble_title.Text = "Group " + (tempDaliGroup.Address.Value + 1).ToString();

                // Mono draws a row before its tick is stored unless the refill is drawn once, at
                // EndUpdate.
                clb_lights.BeginUpdate();
                clb_lights.Items.Clear();
                lights_address.Clear();
                for (int i = 0; i < DaliTable.NUMBER_OF_LIGHTS; i++)
                {
                    DaliLight daliLight = GlobalClass.Instance.DaliTable.DaliLights[i];
                    if (daliLight.Addressed.Value != 0)
                    {
                        lights_address.Add(i);
                        clb_lights.Items.Add(daliLight.Name != "" ? daliLight.Name : "Light " + (i + 1), tempDaliGroup.GetAddress(i));
                    }
                }
                clb_lights.EndUpdate();

                cbox_on_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_on_bhv, tempDaliGroup.On_command_bhv.Value);
                cbox_off_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_off_bhv, tempDaliGroup.Off_command_bhv.Value);
                cbox_power_on_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_power_on_bhv, tempDaliGroup.Power_on_bhv.Value);
                cbox_system_failure_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_system_failure_bhv, tempDaliGroup.System_failure_bhv.Value);
            }
        }

        /// <summary>
        /// The name is written at once, prefixed with the group in two hex digits: group 0 named
        /// "Hall" writes "00Hall". The clone takes it too, so a later Save keeps it.
        /// </summary>
        public void TitleChange(string title)
        {
            daliGroup.Name = title;
            tempDaliGroup.Name = title;
            GlobalClass.Instance.DaliTable.MProt_DGNAME.SetValue($"{daliGroup.Address.ToString("X2")}{title}").Write();
        }

        private void clb_lights_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            tempDaliGroup.SetAddress(lights_address[e.Index], e.NewValue == CheckState.Checked);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            tempDaliGroup.On_command_bhv.Value = ((ComboBehaviourItem)cbox_on_bhv.SelectedItem).Value;
            tempDaliGroup.Off_command_bhv.Value = ((ComboBehaviourItem)cbox_off_bhv.SelectedItem).Value;
            tempDaliGroup.Power_on_bhv.Value = ((ComboBehaviourItem)cbox_power_on_bhv.SelectedItem).Value;
            tempDaliGroup.System_failure_bhv.Value = ((ComboBehaviourItem)cbox_system_failure_bhv.SelectedItem).Value;

            tempDaliGroup.CopyTo(daliGroup);
            daliGroup.WriteInfo();
        }

        /// <summary>
        /// Same payload as a light's DBACT with the group in front: group 0 switched off sends
        /// "000000000003".
        /// </summary>
        private void SendAction(MProtHandler.DaliActionValue action)
        {
            GlobalClass.Instance.DaliTable.MProt_DGACT.SetValue($"{daliGroup.Address.ToString("X2")}{0.ToString("X8")}{((int)action).ToString("X2")}").Write();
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
        // sends one level: group 0 at 127 sends "007F".
        private void tb_level_Release(object sender, EventArgs e)
        {
            lbl_level.Text = $"{Tools.Byte254Perc(tb_level.Value)}%";
            GlobalClass.Instance.DaliTable.MProt_DGVALUE.SetValue($"{daliGroup.Address.ToString("X2")}{tb_level.Value.ToString("X2")}").Write();
        }

        // The suffix selects the dimming: 01 up, 00 down and 02 stop.
        private void btn_dim_up_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DGDIM.SetValue(daliGroup.Address.ToString("X2") + "01").Write();
        }

        private void btn_dim_down_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DGDIM.SetValue(daliGroup.Address.ToString("X2") + "00").Write();
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DGDIM.SetValue(daliGroup.Address.ToString("X2") + "02").Write();
        }

        /// <summary>
        /// An open colour window is reused rather than duplicated.
        /// </summary>
        private void btn_colour_Click(object sender, EventArgs e)
        {
            if (daliGroup.colourDetails == null || daliGroup.colourDetails.IsDisposed)
            {
                daliGroup.colourDetails = new GroupColourDetails(daliGroup);
            }
            daliGroup.colourDetails.Show();
        }
    }
}
