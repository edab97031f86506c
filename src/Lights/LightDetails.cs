using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENSABEX.Lights
{
    /// <summary>
    /// Details window of one light. The controls show a clone of the table's light; Save copies
    /// the clone back into the table and writes it (DBI). The level, dim and reset buttons act on
    /// the ballast at once.
    /// </summary>
    public partial class LightDetails : Form
    {
        private DaliLight clone;

        public LightDetails(DaliLight light)
        {
            InitializeComponent();

            foreach (ComboBox combo in new ComboBox[] { cbox_fade_on, cbox_fade_off })
            {
                for (int i = DaliTable.MIN_DALI_FADE_TIME_VALUE; i <= DaliTable.MAX_DALI_FADE_TIME_VALUE; i++)
                {
                    combo.Items.Add($"{DaliTable.FadeTimeValues[i]} s");
                }
            }
            for (int i = DaliTable.MIN_DALI_FADE_RATE_VALUE; i <= DaliTable.MAX_DALI_FADE_RATE_VALUE; i++)
            {
                cbox_fade_rate.Items.Add($"{DaliTable.FadeRateValues[i]} steps/s");
            }

            ComboBehaviourItem.FillBehaviourCombos(cbox_on_bhv, cbox_off_bhv, cbox_power_on_bhv, cbox_system_failure_bhv);

            clone = (DaliLight)light.Clone();
            ShowLight();
        }

        #region delegates
        delegate void UpdateLightDetailsUIDelegate();
        delegate void UpdateActualLevelDelegate(int value);
        delegate void UpdateStatusDelegate(int value);
        #endregion

        /// <summary>
        /// Called after a DBI read: the clone is taken again from the table's light. The form
        /// starts disabled and is enabled by this first refresh.
        /// </summary>
        public void UpdateLightDetailsUI()
        {
            if (this.InvokeRequired)
            {
                var del = new UpdateLightDetailsUIDelegate(UpdateLightDetailsUI);
                this.Invoke(del);
            }
            else
            {
                clone = (DaliLight)GlobalClass.Instance.DaliTable.DaliLights[clone.Address.Value].Clone();
                ShowLight();
                this.Enabled = true;
            }
        }

        public void UpdateActualLevel(int value)
        {
            if (this.InvokeRequired)
            {
                var del = new UpdateActualLevelDelegate(UpdateActualLevel);
                this.Invoke(del, new object[] { value });
            }
            else
            {
                lbl_level.Text = $"{Tools.Byte254Perc(value)}%";
            }
        }

        /// <summary>
        /// Lists the status bits that are set, for example 0x05 gives "Gear failure, Lamp on".
        /// </summary>
        public void UpdateStatus(int value)
        {
            if (this.InvokeRequired)
            {
                var del = new UpdateStatusDelegate(UpdateStatus);
                this.Invoke(del, new object[] { value });
            }
            else
            {
                List<string> flags = new List<string>();
                foreach (MProtHandler.DaliStatusValue flag in Enum.GetValues(typeof(MProtHandler.DaliStatusValue)))
                {
                    if ((value & (int)flag) != 0)
                    {
                        string text = flag.ToString().Replace('_', ' ').ToLower();
                        flags.Add(char.ToUpper(text[0]) + text.Substring(1));
                    }
                }
                lbl_status.Text = flags.Count == 0 ? "OK" : string.Join(", ", flags);
            }
        }

        private void ShowLight()
        {
            // Addresses are shown one-based, as on the light panels.
            lbl_name.Text = clone.Name != "" ? clone.Name : $"Light {clone.Address.Value + 1}";
            lbl_address.Text = $"Address {clone.Address.Value + 1}";
            tb_level.Value = clone.PowerControl.Value;
            UpdateActualLevel(clone.PowerControl.Value);
            UpdateStatus(clone.Status.Value);

            num_max.Value = clone.Max.Value;
            num_min.Value = clone.Min.Value;
            num_system_failure.Value = clone.System_failure.Value;
            num_power_on.Value = clone.Power_on.Value;

            // Fade values run 1..15, the first item being 1.
            cbox_fade_on.SelectedIndex = clone.Fade_on_time.Value - DaliTable.MIN_DALI_FADE_TIME_VALUE;
            cbox_fade_off.SelectedIndex = clone.Fade_off_time.Value - DaliTable.MIN_DALI_FADE_TIME_VALUE;
            cbox_fade_rate.SelectedIndex = clone.Fade_rate.Value - DaliTable.MIN_DALI_FADE_RATE_VALUE;

            cbox_on_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_on_bhv, clone.On_command_bhv.Value);
            cbox_off_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_off_bhv, clone.Off_command_bhv.Value);
            cbox_power_on_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_power_on_bhv, clone.Power_on_bhv.Value);
            cbox_system_failure_bhv.SelectedIndex = ComboBehaviourItem.GetComboboxIndex(cbox_system_failure_bhv, clone.System_failure_bhv.Value);
        }

        /// <summary>
        /// The payload is the address and the level in two hex digits each: address 1 at 127
        /// gives "017F". The level is read back so the gateway's value is shown.
        /// </summary>
        private void tb_level_Release(object sender, EventArgs e)
        {
            string address = clone.Address.ToString("X2");
            GlobalClass.Instance.DaliTable.MProt_DBVALUE.SetValue(address + tb_level.Value.ToString("X2")).Write();
            GlobalClass.Instance.DaliTable.MProt_DBVALUE.SetValue(address).Read();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            clone.Max.Value = (int)num_max.Value;
            clone.Min.Value = (int)num_min.Value;
            clone.System_failure.Value = (int)num_system_failure.Value;
            clone.Power_on.Value = (int)num_power_on.Value;
            clone.Fade_on_time.Value = cbox_fade_on.SelectedIndex + DaliTable.MIN_DALI_FADE_TIME_VALUE;
            clone.Fade_off_time.Value = cbox_fade_off.SelectedIndex + DaliTable.MIN_DALI_FADE_TIME_VALUE;
            clone.Fade_rate.Value = cbox_fade_rate.SelectedIndex + DaliTable.MIN_DALI_FADE_RATE_VALUE;
            clone.On_command_bhv.Value = ((ComboBehaviourItem)cbox_on_bhv.SelectedItem).Value;
            clone.Off_command_bhv.Value = ((ComboBehaviourItem)cbox_off_bhv.SelectedItem).Value;
            clone.Power_on_bhv.Value = ((ComboBehaviourItem)cbox_power_on_bhv.SelectedItem).Value;
            clone.System_failure_bhv.Value = ((ComboBehaviourItem)cbox_system_failure_bhv.SelectedItem).Value;

            DaliLight light = GlobalClass.Instance.DaliTable.DaliLights[clone.Address.Value];
            // CopyTo also copies the panel and the colour: the page may have made a new panel, and
            // the colour window may have read the colour, since the clone.
            clone.lightPanel = light.lightPanel;
            clone.Colour = light.Colour;
            clone.CopyTo(light);
            light.WriteInfo();
        }

        // Dimming: "01" up, "00" down, "02" stop, after the address.
        private void btn_dim_up_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DBDIM.SetValue(clone.Address.ToString("X2") + "01").Write();
        }

        private void btn_dim_down_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DBDIM.SetValue(clone.Address.ToString("X2") + "00").Write();
        }

        private void btn_dim_stop_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DBDIM.SetValue(clone.Address.ToString("X2") + "02").Write();
        }

        private void btn_reset_ballast_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Reset the ballast parameters to their defaults?", "Reset ballast", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                GlobalClass.Instance.DaliTable.MProt_DRST.SetValue(clone.Address.ToString("X2")).Write();
            }
        }

        /// <summary>
        /// Opens the colour window of the table's light as the light panel opens this one: an
        /// open window is reused, and the colour data is read again (DBIC) to fill it.
        /// </summary>
        private void btn_colour_Click(object sender, EventArgs e)
        {
            DaliLight light = GlobalClass.Instance.DaliTable.DaliLights[clone.Address.Value];
            if (light.colourDetails == null || light.colourDetails.IsDisposed)
            {
                light.colourDetails = new ColourDetails(light);
                light.colourDetails.Show();
            }
            light.ReadDetailsColourInfo();
        }
    }
}
