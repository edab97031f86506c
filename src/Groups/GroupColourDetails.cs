/*
 * Shows and edits the colour-temperature settings of one DALI group, sending commands through
 * message objects on GlobalClass.Instance.DaliTable; each message string starts with the group
 * address. The constructor binds the group, gives every slider the DaliTable colour limits and
 * leaves saving disabled. Each of the four parameter sliders writes a Kelvin value into the
 * group's Colour object and sets one bit in ColourModified, and Save unlocks only once all four
 * bits are set. The colour-control slider is mirrored into the numeric box and restarts a debounce
 * timer, while the dimming buttons send up, down or stop commands at once.
 */
using RENSABEX.Lights;
using System;
using System.Windows.Forms;
using System.Timers;
using System.Threading;

namespace RENSABEX.Groups
{
	public partial class GroupColourDetails : Form
	{
		private int colourModified = 0;
		/// <summary>
		/// Bitmask of parameter sliders moved: coolest 1, warmest 2, power-on 4, system failure 8.
		/// The setter enables Save only at exactly 15, so 1|2|4 = 7 keeps it disabled until the
		/// fourth slider moves, and nothing here disables it again.
		/// </summary>
		public int ColourModified
		{
			get { return this.colourModified; }
			set
			{
				this.colourModified = value;
				if (colourModified == 15)
					this.btn_save_params.Enabled = true;
			}
		}
		private DaliGroup TempDaliGroup;

		/// <summary>
		/// Last Kelvin value sent by SendColourControlValue, so an unchanged slider position is not
		/// sent twice.
		/// </summary>
		private DaliValue16Bit lastColourControlValue = new DaliValue16Bit();

		/// <summary>
		/// Debounce timer for the colour slider; the constructor sets its interval to 600 ms, and
		/// ControlTextValue turns it off after it runs.
		/// </summary>
		public System.Timers.Timer textControlTimer = new System.Timers.Timer();

		private delegate void ControlTextValueDelegate();
		private delegate void SendColourControlValueDelegate();

		public GroupColourDetails(DaliGroup _TempDaliGroup)
		{
			InitializeComponent();
			this.TempDaliGroup = _TempDaliGroup;
			this.Focus();

			// An empty name falls back to a 1-based label, so address 0 shows as "Group 1".
			if (this.TempDaliGroup.Name != "") this.lble_group_title.Text = this.TempDaliGroup.Name;
			else this.lble_group_title.Text = "Group " + (this.TempDaliGroup.Address.Value + 1).ToString();

			this.lble_group_title.Enabled = false;
			this.btn_save_params.Enabled = false;

			// These limits replace the 255 and 254 maxima set in the designer, so every slider and
			// the numeric box share one Kelvin range.
			this.tb_colour_control.Minimum = DaliTable.MIN_TEMP_COLOUR_VALUE;
			this.tb_colour_control.Maximum = DaliTable.MAX_TEMP_COLOUR_VALUE;

			this.num_colour_control.Minimum = DaliTable.MIN_TEMP_COLOUR_VALUE;
			this.num_colour_control.Maximum = DaliTable.MAX_TEMP_COLOUR_VALUE;

			this.tb_coolest.Minimum = DaliTable.MIN_TEMP_COLOUR_VALUE;
			this.tb_coolest.Maximum = DaliTable.MAX_TEMP_COLOUR_VALUE;

			this.tb_warmest.Minimum = DaliTable.MIN_TEMP_COLOUR_VALUE;
			this.tb_warmest.Maximum = DaliTable.MAX_TEMP_COLOUR_VALUE;

			this.tb_power_on.Minimum = DaliTable.MIN_TEMP_COLOUR_VALUE;
			this.tb_power_on.Maximum = DaliTable.MAX_TEMP_COLOUR_VALUE;

			this.tb_system_fail.Minimum = DaliTable.MIN_TEMP_COLOUR_VALUE;
			this.tb_system_fail.Maximum = DaliTable.MAX_TEMP_COLOUR_VALUE;

			// Going through the property rather than the field still leaves Save disabled, because
			// zero never matches 15.
			this.ColourModified = 0;

			this.textControlTimer.Interval = 600;
			this.textControlTimer.Enabled = false;
		}

		private void SendColourControlValue()
		{
			// When called off the UI thread, the method re-runs itself there through Invoke, since
			// the slider can only be read on its own thread.
			if (this.InvokeRequired)
			{
				this.Invoke(new SendColourControlValueDelegate(SendColourControlValue));
				return;
			}

			if (this.lastColourControlValue.GetKelvin() != tb_colour_control.Value)
			{
				// The message is the group address followed by the slider's Kelvin value converted
				// by DaliValue16Bit.MyrekKelvin; the cached value is updated only after the write.
				GlobalClass.Instance.DaliTable.MProt_DGCOLOUR.SetValue(TempDaliGroup.Address.ToString("X2") + DaliValue16Bit.MyrekKelvin(tb_colour_control.Value).ToString("X4")).Write();
				this.lastColourControlValue.SetKelvin(tb_colour_control.Value);
			}
		}

		private void ControlTextValueEvent(object sender, EventArgs e)
		{
			ControlTextValue();
		}

		/// <summary>
		/// Clamps the numeric box between the group's Warmest and Coolest Kelvin values and drops
		/// any fraction; with Warmest 2700 and Coolest 6500, an entry of 7000 becomes 6500. The
		/// timer is switched off whether or not an exception occurs.
		/// </summary>
		private void ControlTextValue()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new ControlTextValueDelegate(ControlTextValue));
				return;
			}

			try
			{
				// Warmest is the lower kelvin bound and Coolest the upper one, as in ColourDetails.
				if (num_colour_control.Value > this.TempDaliGroup.Colour.Coolest.GetKelvin()) num_colour_control.Value = this.TempDaliGroup.Colour.Coolest.GetKelvin();
				if (num_colour_control.Value < this.TempDaliGroup.Colour.Warmest.GetKelvin()) num_colour_control.Value = this.TempDaliGroup.Colour.Warmest.GetKelvin();

				num_colour_control.Value = (int)num_colour_control.Value;

				this.textControlTimer.Enabled = false;
			}
			catch (Exception)
			{
				this.textControlTimer.Enabled = false;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Requests a read of the group's colour setting; only the address is sent.
			GlobalClass.Instance.DaliTable.MProt_DBCOLOUR.SetValue(TempDaliGroup.Address.ToString("X2")).Read();
		}

		private void btn_send_colour_Click(object sender, EventArgs e)
		{
			// Writes the group's stored ColourValue, formatted with X4, after the address.
			GlobalClass.Instance.DaliTable.MProt_DBCOLOUR.SetValue(TempDaliGroup.Address.ToString("X2") + this.TempDaliGroup.Colour.ColourValue.ToString("X4")).Write();
		}

		private void num_colour_control_ValueChanged(object sender, EventArgs e)
		{
			NumericUpDown nud = (NumericUpDown)sender;

			// The cast drops any fraction from the decimal box value before it is stored as
			// Kelvin.
			this.TempDaliGroup.Colour.ColourValue.SetKelvin((int)nud.Value);
		}

		private void button1_Click_1(object sender, EventArgs e)
		{
		}

		private void tb_colour_control_Scroll(object sender, EventArgs e)
		{
			num_colour_control.Value = tb_colour_control.Value;

			// Stopping and then starting restarts the countdown, so the timer elapses 600 ms after
			// the last scroll rather than after the first.
			this.textControlTimer.Enabled = true;
			this.textControlTimer.Stop();
			this.textControlTimer.Start();
		}

		private void btn_value_Click(object sender, EventArgs e)
		{
			// The Confirm button sends the slider value at once, without the change check that
			// SendColourControlValue applies.
			GlobalClass.Instance.DaliTable.MProt_DBCOLOUR.SetValue(TempDaliGroup.Address.ToString("X2") + DaliValue16Bit.MyrekKelvin(tb_colour_control.Value).ToString("X4")).Write();
		}

		/// <summary>
		/// Builds a label from the device-type bitmask, one entry per set bit in order from DT0 to
		/// DT8, each followed by " | ". DT6 and DT8 bits give "DT6 - LED | DT8 - COLOUR | ", and a
		/// value with none of the bits gives an empty label. The raw value is also stored on the
		/// group.
		/// </summary>
		public void UpdateDeviceType(int value)
		{
			string devtype = "";
			if ((value & (int)MProtHandler.DeviceTypeValue.FLUORESCENT_DT0) != 0) devtype += "DTO - FLUORESCENT | ";
			if ((value & (int)MProtHandler.DeviceTypeValue.EMERGENCY_DT1) != 0) devtype += "DT1 - EMERGENCY | ";
			if ((value & (int)MProtHandler.DeviceTypeValue.DISCHARGE_DT2) != 0) devtype += "DT2 - DISCHARGE | ";
			if ((value & (int)MProtHandler.DeviceTypeValue.LV_HALOGEN_DT3) != 0) devtype += "DT3 - LOW VOLTAGE HALOGEN | ";
			if ((value & (int)MProtHandler.DeviceTypeValue.INCANDESCENT_DT4) != 0) devtype += "DT4 - INCANDESCENT | ";
			if ((value & (int)MProtHandler.DeviceTypeValue.DC_CONVERSION_DT5) != 0) devtype += "DT5 - DC CONVERSION | ";
			if ((value & (int)MProtHandler.DeviceTypeValue.LED_DT6) != 0) devtype += "DT6 - LED | ";
			if ((value & (int)MProtHandler.DeviceTypeValue.SWITCHING_DT7) != 0) devtype += "DT7 - SWITCHING | ";
			if ((value & (int)MProtHandler.DeviceTypeValue.COLOUR_DT8) != 0) devtype += "DT8 - COLOUR | ";
			this.lbl_device_type.Text = devtype;
			this.TempDaliGroup.Colour.DeviceType.Value = value;
		}

		private void btn_dim_up_Click(object sender, EventArgs e)
		{
		}

		private void lbl_open_paramateters_Click(object sender, EventArgs e)
		{
		}

		private void tb_coolest_Scroll(object sender, EventArgs e)
		{
			this.ColourModified |= 0x0001;

			// The text box shows the value read back after SetKelvin, not the raw slider position.
			this.TempDaliGroup.Colour.Coolest.SetKelvin(((TrackBar)sender).Value);
			this.txt_coolest.Text = this.TempDaliGroup.Colour.Coolest.GetKelvin().ToString();
		}

		private void tb_warmest_Scroll(object sender, EventArgs e)
		{
			this.ColourModified |= 0x0002;

			this.TempDaliGroup.Colour.Warmest.SetKelvin(((TrackBar)sender).Value);
			this.txt_warmest.Text = this.TempDaliGroup.Colour.Warmest.GetKelvin().ToString();
		}

		private void tb_power_on_Scroll(object sender, EventArgs e)
		{
			this.ColourModified |= 0x0004;

			this.TempDaliGroup.Colour.Power_on.SetKelvin((((TrackBar)sender).Value));
			this.txt_power_on.Text = this.TempDaliGroup.Colour.Power_on.GetKelvin().ToString();
		}

		private void tb_system_fail_Scroll(object sender, EventArgs e)
		{
			this.ColourModified |= 0x0008;

			this.TempDaliGroup.Colour.System_failure.SetKelvin((((TrackBar)sender).Value));
			this.txt_system_failure.Text = this.TempDaliGroup.Colour.System_failure.GetKelvin().ToString();
		}

		private void btn_dim_up_Click_1(object sender, EventArgs e)
		{
			int act_states = 0;
			// The message is the address, then act_states as eight zero hex digits, then the
			// up-action code as two hex digits.
			GlobalClass.Instance.DaliTable.MProt_DBACTC.SetValue(this.TempDaliGroup.Address.ToString("X2") + act_states.ToString("X8") + ((int)MProtHandler.DaliActionValue.DALI_LEVEL_UP_ACTION).ToString("X2")).Write();
		}

		private void btn_dim_down_Click(object sender, EventArgs e)
		{
			int act_states = 0;
			GlobalClass.Instance.DaliTable.MProt_DBACTC.SetValue(this.TempDaliGroup.Address.ToString("X2") + act_states.ToString("X8") + ((int)MProtHandler.DaliActionValue.DALI_LEVEL_DOWN_ACTION).ToString("X2")).Write();
		}

		private void btn_save_params_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("This action will set the same parameters to all the ECGs belonging to this group, are you sure??",
				"Edit group", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Writes from the group held in the global table at this address, not directly
				// from TempDaliGroup.
				GlobalClass.Instance.DaliTable.DaliGroups[this.TempDaliGroup.Address.Value].WriteColourInfo();
			}
		}

		private void btn_dim_up_Click_2(object sender, EventArgs e)
		{
			// The designer wires the Dimming Up button here; it sends the address plus "01", while
			// Dimming Down sends "00" and Stop sends "02" on the same message.
			GlobalClass.Instance.DaliTable.MProt_DBDIMC.SetValue(this.TempDaliGroup.Address.ToString("X2") + "01").Write();
		}

		private void btn_dim_down_Click_1(object sender, EventArgs e)
		{
			GlobalClass.Instance.DaliTable.MProt_DBDIMC.SetValue(this.TempDaliGroup.Address.ToString("X2") + "00").Write();
		}

		private void btn_stop_Click(object sender, EventArgs e)
		{
			GlobalClass.Instance.DaliTable.MProt_DBDIMC.SetValue(this.TempDaliGroup.Address.ToString("X2") + "02").Write();
		}
	}
}
