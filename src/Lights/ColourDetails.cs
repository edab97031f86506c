/*
 * Shows and edits the colour temperature settings of one light held in a DaliLight object. The
 * constructor fills the header and sets the colour control ranges from the light's Warmest_phy and
 * Coolest_phy kelvin. UpdateLightDetailsUI, which may be called from any thread, later loads the
 * four stored levels and the current value, then enables the form. Moving a parameter slider
 * writes into the light's colour data and sets ColourModified, which enables Save; Save, or a Yes
 * on the closing prompt, calls WriteColourInfo for this address. The colour slider and dim buttons
 * write straight to the MProt_DBCOLOUR and MProt_DBDIMC entries, and a 600 ms timer clamps the
 * numeric box once slider movement stops.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Timers;

namespace RENSABEX.Lights
{
	public class ColourDetails : Form
	{
		/// <summary>
		/// Backing flag for ColourModified; set only through the property so the Save button's
		/// Enabled state always matches it.
		/// </summary>
		private bool colourModified = false;

		public bool ColourModified
		{
			set
			{
				btn_save.Enabled = value;
				colourModified = value;
			}
			get
			{
				return colourModified;
			}
		}

		/// <summary>
		/// Kelvin last written by SendColourControlValue, compared so the same value is not written
		/// twice in a row.
		/// </summary>
		DaliValue16Bit lastColourControlValue = new DaliValue16Bit();
		/// <summary>
		/// Restarted on every colour slider scroll; its Elapsed event fires on a thread pool
		/// thread, so ControlTextValue marshals itself back to the UI thread.
		/// </summary>
		public System.Timers.Timer textControlTimer = new System.Timers.Timer();
		private delegate void ControlTextValueDelegate();
		private delegate void SendColourControlValueDelegate();

		/// <summary>
		/// Item for the address combo: it holds the zero-based address but displays it one-based,
		/// so address 0 shows as "1", matching the "Light N" title.
		/// </summary>
		class ComboAddressItem
		{
			public int Address;

			public ComboAddressItem(int address)
			{
				this.Address = address;
			}
			public override string ToString()
			{
				return (Address + 1).ToString();
			}
		}

		/// <summary>
		/// Runs on the UI thread via Invoke, then writes the address text (X2) followed by the raw
		/// slider kelvin (X4) only when it differs from lastColourControlValue, and records it as
		/// sent.
		/// </summary>
		private void SendColourControlValue()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new SendColourControlValueDelegate(SendColourControlValue));
				return;
			}

			if (lastColourControlValue.GetKelvin() != tb_colour_control.Value)
			{

				GlobalClass.Instance.DaliTable.MProt_DBCOLOUR.SetValue(TempDaliLight.Address.ToString("X2") + tb_colour_control.Value.ToString("X4")).Write();
				lastColourControlValue.SetKelvin(tb_colour_control.Value);
			}
		}

		private void ControlTextValueEvent(object sender, EventArgs e)
		{
			ControlTextValue();
		}
		/// <summary>
		/// Called from the timer. It clamps the numeric box to the physical range, drops any
		/// fraction (2700.6 becomes 2700) and disables the timer. The timer is also disabled in the
		/// catch, so it fires once per pause in scrolling whether or not the clamp succeeded.
		/// </summary>
		private void ControlTextValue()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new ControlTextValueDelegate(ControlTextValue));
				return;
			}

			try {
				if (num_colour_control.Value > TempDaliLight.Colour.Coolest_phy.GetKelvin())
				{
					num_colour_control.Value = TempDaliLight.Colour.Coolest_phy.GetKelvin();
				}
				if (num_colour_control.Value < TempDaliLight.Colour.Warmest_phy.GetKelvin())
				{
					num_colour_control.Value = TempDaliLight.Colour.Warmest_phy.GetKelvin();
				}

				num_colour_control.Value = (int)num_colour_control.Value;

				textControlTimer.Enabled = false;
			}
			catch (Exception e)
			{
				textControlTimer.Enabled = false;
			}
		}

		public ColourDetails(DaliLight _TempDaliLight)
		{
			InitializeComponent();
			
			// Must be assigned before anything below, since every later step reads the light.
			TempDaliLight = _TempDaliLight;
			this.Focus();

			// An empty name falls back to the one-based address: address 0 gives "Light 1".
			if (TempDaliLight.Name != "")
			{
				lble_light_title.Text = TempDaliLight.Name;
			}
			else
			{
				lble_light_title.Text = "Light " + (TempDaliLight.Address.Value + 1).ToString();
			}

			lble_light_title.Enabled = false;

			// One item per table slot, in address order, so the selected index equals the address;
			// an address of NUMBER_OF_LIGHTS or more would make the SelectedIndex assignment
			// throw.
			for (int i = 0; i < DaliTable.NUMBER_OF_LIGHTS; i++)
			{
				cbox_address.Items.Add(new ComboAddressItem(i));
			}
			cbox_address.Enabled = false;

			cbox_address.SelectedIndex = TempDaliLight.Address.Value;

			// These replace the designer's 0 to 255 and 0 to 254 ranges with the light's physical
			// kelvin limits, warmest as minimum and coolest as maximum.
			tb_colour_control.Minimum = TempDaliLight.Colour.Warmest_phy.GetKelvin();
			tb_colour_control.Maximum = TempDaliLight.Colour.Coolest_phy.GetKelvin();

		
			num_colour_control.Minimum = TempDaliLight.Colour.Warmest_phy.GetKelvin();
			num_colour_control.Maximum = TempDaliLight.Colour.Coolest_phy.GetKelvin();


			UpdateDeviceType(TempDaliLight.Colour.DeviceType.Value);

			
			// Also leaves the Save button disabled until an edit is made.
			ColourModified = false;

			//Conrtol slider updating timers
			textControlTimer.Elapsed += new ElapsedEventHandler(ControlTextValueEvent);
			// Scroll calls Stop and then Start, so the clamp runs 600 ms after the last slider
			// movement, not 600 ms after the first.
			textControlTimer.Interval = 600;
			textControlTimer.Enabled = false;
		}

		DaliLight TempDaliLight;

		private void button1_Click(object sender, EventArgs e)
		{
			// Sends only the address text with Read, asking for this light's colour entry.
			GlobalClass.Instance.DaliTable.MProt_DBCOLOUR.SetValue(TempDaliLight.Address.ToString("X2")).Read();
		}

		private void btn_send_colour_Click(object sender, EventArgs e)
		{

			// Writes the address text followed by the light's stored ColourValue in X4 form, not
			// the slider position.
			GlobalClass.Instance.DaliTable.MProt_DBCOLOUR.SetValue(TempDaliLight.Address.ToString("X2") + TempDaliLight.Colour.ColourValue.ToString("X4")).Write();
		}
		/// <summary>
		/// Stores the box value as the light's current kelvin in ColourValue.
		/// </summary>
		private void num_colour_control_ValueChanged(object sender, EventArgs e)
		{
			NumericUpDown nud = (NumericUpDown)sender;
			TempDaliLight.Colour.ColourValue.SetKelvin((int)nud.Value);
		}

		private void button1_Click_1(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Copies the slider into the numeric box and restarts the clamp timer. TrackBar raises
		/// Scroll only for user movement, so the box's ValueChanged_1 setting the slider back does
		/// not re-enter this handler.
		/// </summary>
		private void tb_colour_control_Scroll(object sender, EventArgs e)
		{
			num_colour_control.Value = tb_colour_control.Value;
			textControlTimer.Enabled = true;
			textControlTimer.Stop();
			textControlTimer.Start();
		}

		private void btn_value_Click(object sender, EventArgs e)
		{
		
			// Confirm sends the slider kelvin after conversion by DaliValue16Bit.MyrekKelvin,
			// formatted X4, after the address text.
			GlobalClass.Instance.DaliTable.MProt_DBCOLOUR.SetValue(TempDaliLight.Address.ToString("X2") + DaliValue16Bit.MyrekKelvin(tb_colour_control.Value).ToString("X4")).Write();
		}

		/// <summary>
		/// Builds the label from every set device type bit in fixed DT0 to DT8 order, each followed
		/// by " | ". DT6 and DT8 set gives "DT6 - LED | DT8 - COLOUR | "; zero gives an empty
		/// label. The value is then stored in the light.
		/// </summary>
		public void UpdateDeviceType(int value)
		{
			string devtype = "";

			if ((value & (int)MProtHandler.DeviceTypeValue.FLUORESCENT_DT0) != 0)
				devtype += "DTO - FLUORESCENT | ";

			if ((value & (int)MProtHandler.DeviceTypeValue.EMERGENCY_DT1) != 0)
				devtype += "DT1 - EMERGENCY | ";

			if ((value & (int)MProtHandler.DeviceTypeValue.DISCHARGE_DT2) != 0)
				devtype += "DT2 - DISCHARGE | ";

			if ((value & (int)MProtHandler.DeviceTypeValue.LV_HALOGEN_DT3) != 0)
				devtype += "DT3 - LOW VOLTAGE HALOGEN | ";

			if ((value & (int)MProtHandler.DeviceTypeValue.INCANDESCENT_DT4) != 0)
				devtype += "DT4 - INCANDESCENT | ";

			if ((value & (int)MProtHandler.DeviceTypeValue.DC_CONVERSION_DT5) != 0)
				devtype += "DT5 - DC CONVERSION | ";

			if ((value & (int)MProtHandler.DeviceTypeValue.LED_DT6) != 0)
				devtype += "DT6 - LED | ";

			if ((value & (int)MProtHandler.DeviceTypeValue.SWITCHING_DT7) != 0)
				devtype += "DT7 - SWITCHING | ";

			if ((value & (int)MProtHandler.DeviceTypeValue.COLOUR_DT8) != 0)
				devtype += "DT8 - COLOUR | ";

			lbl_device_type.Text = devtype;

			TempDaliLight.Colour.DeviceType.Value = value;
		}

		/// <summary>
		/// Reloads every control from the light on the UI thread. A light without the DT8 bit shows
		/// an alert and closes the form before the final enable.
		/// </summary>
		public void UpdateLightDetailsUI()
		{
			if (this.InvokeRequired)
			{

				this.Invoke(new UpdateLightDetailsDelegate(UpdateLightDetailsUI));

				return;
			}

			try
			{


				if ((TempDaliLight.Colour.DeviceType.Value & (int)MProtHandler.DeviceTypeValue.COLOUR_DT8) == 0)
				{
					GlobalClass.Instance.Home.Alert("Colour not available for this ECG");
					// Enabled first: the form starts disabled, and Mono does not close a disabled form.
					this.Enabled = true;
					TempDaliLight.colourDetails.Close();
					return;
				}

				UpdateDeviceType(TempDaliLight.Colour.DeviceType.Value);
			
			
				// All ranges are set before any Value, because a TrackBar or NumericUpDown value
				// outside its current range throws. Any throw skips the remaining controls and
				// shows "Invalid light value."
				tb_colour_control.Minimum = TempDaliLight.Colour.Warmest_phy.GetKelvin();
				tb_colour_control.Maximum = TempDaliLight.Colour.Coolest_phy.GetKelvin();

				num_colour_control.Minimum = TempDaliLight.Colour.Warmest_phy.GetKelvin();
				num_colour_control.Maximum = TempDaliLight.Colour.Coolest_phy.GetKelvin();

				tb_coolest.Minimum = TempDaliLight.Colour.Warmest_phy.GetKelvin();
				tb_coolest.Maximum = TempDaliLight.Colour.Coolest_phy.GetKelvin();

				tb_warmest.Minimum = TempDaliLight.Colour.Warmest_phy.GetKelvin();
				tb_warmest.Maximum = TempDaliLight.Colour.Coolest_phy.GetKelvin();

				tb_power_on.Minimum = TempDaliLight.Colour.Warmest_phy.GetKelvin();
				tb_power_on.Maximum = TempDaliLight.Colour.Coolest_phy.GetKelvin();

				tb_system_fail.Minimum = TempDaliLight.Colour.Warmest_phy.GetKelvin();
				tb_system_fail.Maximum = TempDaliLight.Colour.Coolest_phy.GetKelvin();


				// Setting txt_coolest.Text raises txt_coolest_TextChanged, which sets
				// ColourModified to true; the reset at the end of the try clears it again.
				txt_coolest.Text = TempDaliLight.Colour.Coolest.GetKelvin().ToString();
				tb_coolest.Value = TempDaliLight.Colour.Coolest.GetKelvin();

				txt_warmest.Text = TempDaliLight.Colour.Warmest.GetKelvin().ToString();
				tb_warmest.Value = TempDaliLight.Colour.Warmest.GetKelvin();

				txt_system_failure.Text = TempDaliLight.Colour.System_failure.GetKelvin().ToString();
				tb_system_fail.Value = TempDaliLight.Colour.System_failure.GetKelvin();

				txt_power_on.Text = TempDaliLight.Colour.Power_on.GetKelvin().ToString();
				tb_power_on.Value = TempDaliLight.Colour.Power_on.GetKelvin();

				lbl_colour_level.Text = TempDaliLight.Colour.ColourValue.GetKelvin().ToString();
				num_colour_control.Value = TempDaliLight.Colour.ColourValue.GetKelvin();
				tb_colour_control.Value = TempDaliLight.Colour.ColourValue.GetKelvin();

				ColourModified = false;
			}
			catch(Exception e) {
				GlobalClass.Instance.Home.Alert("Invalid light value.");
            }

			// The designer starts the form disabled. It is enabled here after the first refresh,
			// whether or not the values loaded. A light without the colour bit closes it instead.
			this.Enabled = true;
		}

		/// <summary>
		/// Updates only the actual colour label on the UI thread; any exception is swallowed,
		/// leaving the old text.
		/// </summary>
		public void updateLightColourControlUI()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new updateLightColourControlDelegate(updateLightColourControlUI));
				return;
			}

			try
			{
				lbl_colour_level.Text = TempDaliLight.Colour.ColourValue.GetKelvin().ToString();

			}
			catch (Exception e) {

            }
		}

		private void btn_dim_up_Click(object sender, EventArgs e)
		{

		}

	

		private void lbl_open_paramateters_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each parameter scroll stores the slider kelvin in the light and then shows the value
		/// read back through GetKelvin in both text box and slider, so the display follows whatever
		/// the stored value converts to.
		/// </summary>
		private void tb_coolest_Scroll(object sender, EventArgs e)
		{
			ColourModified = true;
			TempDaliLight.Colour.Coolest.SetKelvin(((TrackBar)sender).Value);
			// This assignment raises txt_coolest_TextChanged, which parses the text and stores it
			// again.
			txt_coolest.Text = TempDaliLight.Colour.Coolest.GetKelvin().ToString();
			tb_coolest.Value = TempDaliLight.Colour.Coolest.GetKelvin();
		}

		private void tb_warmest_Scroll(object sender, EventArgs e)
		{
			ColourModified = true;
			TempDaliLight.Colour.Warmest.SetKelvin(((TrackBar)sender).Value);
			txt_warmest.Text = TempDaliLight.Colour.Warmest.GetKelvin().ToString();
			tb_warmest.Value = TempDaliLight.Colour.Warmest.GetKelvin();
		}

		private void tb_power_on_Scroll(object sender, EventArgs e)
		{
			ColourModified = true;
			TempDaliLight.Colour.Power_on.SetKelvin(((TrackBar)sender).Value);
			txt_power_on.Text = TempDaliLight.Colour.Power_on.GetKelvin().ToString();
			tb_power_on.Value = TempDaliLight.Colour.Power_on.GetKelvin();
		}

		private void tb_system_fail_Scroll(object sender, EventArgs e)
		{
			ColourModified = true;
			TempDaliLight.Colour.System_failure.SetKelvin(((TrackBar)sender).Value);
			txt_system_failure.Text = TempDaliLight.Colour.System_failure.GetKelvin().ToString();
			tb_system_fail.Value = TempDaliLight.Colour.System_failure.GetKelvin();
		}

		private void btn_dim_up_Click_1(object sender, EventArgs e)
		{
			// The code after the address text selects the dim action: "01" up, "00" down, "02"
			// stop.
			GlobalClass.Instance.DaliTable.MProt_DBDIMC.SetValue(TempDaliLight.Address.ToString("X2") + "01").Write();
		}

		private void btn_dim_down_Click(object sender, EventArgs e)
		{
			GlobalClass.Instance.DaliTable.MProt_DBDIMC.SetValue(TempDaliLight.Address.ToString("X2") + "00").Write();
		}

		private void btn_stop_Click(object sender, EventArgs e)
		{
			GlobalClass.Instance.DaliTable.MProt_DBDIMC.SetValue(TempDaliLight.Address.ToString("X2") + "02").Write();
		}

		private delegate void UpdateLightDetailsDelegate();
		private delegate void updateLightColourControlDelegate();

		private void btn_save_Click(object sender, EventArgs e)
		{
			save_last_edit();
		}

		/// <summary>
		/// Clears the flag before writing, which disables Save. The write goes through the light
		/// found in the table at this address.
		/// </summary>
		private void save_last_edit()
		{
			ColourModified = false;
			GlobalClass.Instance.DaliTable.DaliLights[TempDaliLight.Address.Value].WriteColourInfo();
		}

		/// <summary>
		/// The prompt appears only with unsaved edits. e.Cancel is never set, so the form closes
		/// whichever answer is given, and any exception from saving is swallowed.
		/// </summary>
		private void ColourDetails_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{

				if (ColourModified)
				{
					if (MessageBox.Show("Save changes?", "Edit light", MessageBoxButtons.YesNo) ==
						DialogResult.Yes)
					{
						save_last_edit();
					}
				}
			}
			catch (Exception ex)
			{
			}
		}

		private void num_colour_control_ValueChanged_1(object sender, EventArgs e)
		{
			// A value typed into the box moves the slider, which Confirm sends.
			tb_colour_control.Value = (int)num_colour_control.Value;
		}

		private void label3_Click(object sender, EventArgs e)
		{

		}

		private void label18_Click(object sender, EventArgs e)
		{

		}

		private void label17_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Marks the light modified, then stores the text as kelvin when it parses as an integer.
		/// Otherwise it shows a message and resets the coolest level to 50 kelvin, which re-raises
		/// this handler with "50".
		/// </summary>
		private void txt_coolest_TextChanged(object sender, EventArgs e)
		{
			ColourModified = true;
			int kelvin;
			if (!string.IsNullOrEmpty(txt_coolest.Text) && int.TryParse(txt_coolest.Text, out kelvin))
			{
				TempDaliLight.Colour.Coolest.SetKelvin(kelvin);
				tb_coolest.Value = TempDaliLight.Colour.Coolest.GetKelvin();
				return;
			}

			MessageBox.Show("insert a numeric value");
			TempDaliLight.Colour.Coolest.SetKelvin(50);
			tb_coolest.Value = TempDaliLight.Colour.Coolest.GetKelvin();
			txt_coolest.Text = TempDaliLight.Colour.Coolest.GetKelvin().ToString();
		}

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The timer is not in components, so it is released here with the form.
			if (disposing)
			{
				textControlTimer.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. The form itself starts disabled until UpdateLightDetailsUI runs.
		/// The four parameter text boxes are disabled and read-only, so only code changes their
		/// text.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColourDetails));
			this.headerpanel = new System.Windows.Forms.Panel();
			this.label20 = new System.Windows.Forms.Label();
			this.cbox_address = new System.Windows.Forms.ComboBox();
			this.lble_light_title = new LabelEditable();
			this.pb_light_state = new System.Windows.Forms.PictureBox();
			this.btn_save = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel_container = new CustomFlowPanel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.btn_stop = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.tb_colour_control = new System.Windows.Forms.TrackBar();
			this.btn_dim_down = new System.Windows.Forms.Button();
			this.btn_dim_up = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.btn_value = new System.Windows.Forms.Button();
			this.num_colour_control = new System.Windows.Forms.NumericUpDown();
			this.panel11 = new System.Windows.Forms.Panel();
			this.label24 = new System.Windows.Forms.Label();
			this.lbl_colour_level = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.panel12 = new System.Windows.Forms.Panel();
			this.lbl_device_type = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.panel13 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel_parameters = new CustomFlowPanel();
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
			((System.ComponentModel.ISupportInitialize)(this.pb_light_state)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel_container.SuspendLayout();
			this.panel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tb_colour_control)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_colour_control)).BeginInit();
			this.panel11.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel4.SuspendLayout();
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
			this.headerpanel.Controls.Add(this.label20);
			this.headerpanel.Controls.Add(this.cbox_address);
			this.headerpanel.Controls.Add(this.lble_light_title);
			this.headerpanel.Controls.Add(this.pb_light_state);
			this.headerpanel.Controls.Add(this.btn_save);
			this.headerpanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerpanel.Location = new System.Drawing.Point(0, 0);
			this.headerpanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.headerpanel.Name = "headerpanel";
			this.headerpanel.Size = new System.Drawing.Size(1087, 75);
			this.headerpanel.TabIndex = 39;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(719, 28);
			this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(61, 16);
			this.label20.TabIndex = 66;
			this.label20.Text = "Address:";
			// 
			// cbox_address
			// 
			this.cbox_address.FormattingEnabled = true;
			this.cbox_address.Location = new System.Drawing.Point(791, 25);
			this.cbox_address.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cbox_address.Name = "cbox_address";
			this.cbox_address.Size = new System.Drawing.Size(81, 24);
			this.cbox_address.TabIndex = 65;
			// 
			// lble_light_title
			// 
			this.lble_light_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(66)))), ((int)(((byte)(63)))));
			this.lble_light_title.Editing = false;
			this.lble_light_title.Location = new System.Drawing.Point(72, 15);
			this.lble_light_title.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.lble_light_title.Name = "lble_light_title";
			this.lble_light_title.Size = new System.Drawing.Size(629, 43);
			this.lble_light_title.TabIndex = 2;
			this.lble_light_title.TextEditedCallback = null;
			// 
			// pb_light_state
			// 
			this.pb_light_state.Location = new System.Drawing.Point(16, 15);
			this.pb_light_state.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.pb_light_state.Name = "pb_light_state";
			this.pb_light_state.Size = new System.Drawing.Size(47, 43);
			this.pb_light_state.TabIndex = 1;
			this.pb_light_state.TabStop = false;
			// 
			// btn_save
			// 
			this.btn_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(66)))), ((int)(((byte)(63)))));
			this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_save.Enabled = false;
			this.btn_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_save.ForeColor = System.Drawing.Color.White;
			this.btn_save.Location = new System.Drawing.Point(989, 15);
			this.btn_save.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btn_save.Name = "btn_save";
			this.btn_save.Size = new System.Drawing.Size(81, 43);
			this.btn_save.TabIndex = 15;
			this.btn_save.Text = "Save";
			this.btn_save.UseVisualStyleBackColor = false;
			this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel_container);
			this.panel1.Controls.Add(this.headerpanel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1087, 838);
			this.panel1.TabIndex = 40;
			// 
			// panel_container
			// 
			this.panel_container.AutoScroll = true;
			this.panel_container.Controls.Add(this.panel10);
			this.panel_container.Controls.Add(this.panel12);
			this.panel_container.Controls.Add(this.panel4);
			this.panel_container.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_container.Location = new System.Drawing.Point(0, 75);
			this.panel_container.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel_container.Name = "panel_container";
			this.panel_container.Size = new System.Drawing.Size(1087, 763);
			this.panel_container.TabIndex = 0;
			// 
			// panel10
			// 
			this.panel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel10.AutoSize = true;
			this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(108)))), ((int)(((byte)(102)))));
			this.panel10.Controls.Add(this.btn_stop);
			this.panel10.Controls.Add(this.label3);
			this.panel10.Controls.Add(this.tb_colour_control);
			this.panel10.Controls.Add(this.btn_dim_down);
			this.panel10.Controls.Add(this.btn_dim_up);
			this.panel10.Controls.Add(this.label18);
			this.panel10.Controls.Add(this.label17);
			this.panel10.Controls.Add(this.btn_value);
			this.panel10.Controls.Add(this.num_colour_control);
			this.panel10.Controls.Add(this.panel11);
			this.panel10.Location = new System.Drawing.Point(4, 7);
			this.panel10.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
			this.panel10.Name = "panel10";
			this.panel10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.panel10.Size = new System.Drawing.Size(1053, 213);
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
			this.btn_stop.Location = new System.Drawing.Point(665, 130);
			this.btn_stop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btn_stop.Name = "btn_stop";
			this.btn_stop.Size = new System.Drawing.Size(47, 43);
			this.btn_stop.TabIndex = 71;
			this.btn_stop.UseVisualStyleBackColor = false;
			this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(643, 185);
			this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(89, 16);
			this.label3.TabIndex = 69;
			this.label3.Text = "Stop dimming";
			this.label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// tb_colour_control
			// 
			this.tb_colour_control.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tb_colour_control.LargeChange = 1;
			this.tb_colour_control.Location = new System.Drawing.Point(184, 62);
			this.tb_colour_control.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tb_colour_control.Maximum = 255;
			this.tb_colour_control.Name = "tb_colour_control";
			this.tb_colour_control.Size = new System.Drawing.Size(779, 56);
			this.tb_colour_control.TabIndex = 15;
			this.tb_colour_control.Tag = "0";
			this.tb_colour_control.TickStyle = System.Windows.Forms.TickStyle.None;
			this.tb_colour_control.Scroll += new System.EventHandler(this.tb_colour_control_Scroll);
			// 
			// btn_dim_down
			// 
			this.btn_dim_down.BackColor = System.Drawing.Color.Transparent;
			this.btn_dim_down.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_dim_down.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_dim_down.FlatAppearance.BorderSize = 0;
			this.btn_dim_down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_dim_down.Image = global::RENSABEX.Properties.Resources.Dimming_Down;
			this.btn_dim_down.Location = new System.Drawing.Point(492, 122);
			this.btn_dim_down.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btn_dim_down.Name = "btn_dim_down";
			this.btn_dim_down.Size = new System.Drawing.Size(64, 59);
			this.btn_dim_down.TabIndex = 68;
			this.btn_dim_down.UseVisualStyleBackColor = false;
			this.btn_dim_down.Click += new System.EventHandler(this.btn_dim_down_Click);
			// 
			// btn_dim_up
			// 
			this.btn_dim_up.BackColor = System.Drawing.Color.Transparent;
			this.btn_dim_up.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_dim_up.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btn_dim_up.FlatAppearance.BorderSize = 0;
			this.btn_dim_up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_dim_up.Image = global::RENSABEX.Properties.Resources.Dimming_Up;
			this.btn_dim_up.Location = new System.Drawing.Point(333, 122);
			this.btn_dim_up.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btn_dim_up.Name = "btn_dim_up";
			this.btn_dim_up.Size = new System.Drawing.Size(64, 59);
			this.btn_dim_up.TabIndex = 67;
			this.btn_dim_up.UseVisualStyleBackColor = false;
			this.btn_dim_up.Click += new System.EventHandler(this.btn_dim_up_Click_1);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(476, 181);
			this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(97, 16);
			this.label18.TabIndex = 66;
			this.label18.Text = "Dimming Down";
			this.label18.Click += new System.EventHandler(this.label18_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(328, 181);
			this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(81, 16);
			this.label17.TabIndex = 65;
			this.label17.Text = "Dimming Up";
			this.label17.Click += new System.EventHandler(this.label17_Click);
			// 
			// btn_value
			// 
			this.btn_value.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(66)))), ((int)(((byte)(63)))));
			this.btn_value.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_value.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_value.ForeColor = System.Drawing.Color.White;
			this.btn_value.Location = new System.Drawing.Point(971, 57);
			this.btn_value.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btn_value.Name = "btn_value";
			this.btn_value.Size = new System.Drawing.Size(71, 44);
			this.btn_value.TabIndex = 64;
			this.btn_value.Text = "Confirm";
			this.btn_value.UseVisualStyleBackColor = false;
			this.btn_value.Click += new System.EventHandler(this.btn_value_Click);
			// 
			// num_colour_control
			// 
			this.num_colour_control.Location = new System.Drawing.Point(27, 62);
			this.num_colour_control.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.num_colour_control.Maximum = new decimal(new int[] {
			254,
			0,
			0,
			0});
			this.num_colour_control.Name = "num_colour_control";
			this.num_colour_control.Size = new System.Drawing.Size(140, 22);
			this.num_colour_control.TabIndex = 17;
			this.num_colour_control.ValueChanged += new System.EventHandler(this.num_colour_control_ValueChanged_1);
			// 
			// panel11
			// 
			this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel11.Controls.Add(this.label24);
			this.panel11.Controls.Add(this.lbl_colour_level);
			this.panel11.Controls.Add(this.label11);
			this.panel11.Location = new System.Drawing.Point(0, 0);
			this.panel11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(1053, 41);
			this.panel11.TabIndex = 13;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new System.Drawing.Point(564, 9);
			this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(242, 24);
			this.label24.TabIndex = 3;
			this.label24.Text = "Actual Colour Temperature:";
			// 
			// lbl_colour_level
			// 
			this.lbl_colour_level.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_colour_level.Location = new System.Drawing.Point(809, 9);
			this.lbl_colour_level.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_colour_level.Name = "lbl_colour_level";
			this.lbl_colour_level.Size = new System.Drawing.Size(87, 22);
			this.lbl_colour_level.TabIndex = 2;
			this.lbl_colour_level.Text = "0";
			this.lbl_colour_level.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(45, 9);
			this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(131, 24);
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
			this.panel12.Location = new System.Drawing.Point(4, 231);
			this.panel12.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
			this.panel12.Name = "panel12";
			this.panel12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.panel12.Size = new System.Drawing.Size(1053, 99);
			this.panel12.TabIndex = 48;
			// 
			// lbl_device_type
			// 
			this.lbl_device_type.AutoSize = true;
			this.lbl_device_type.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_device_type.Location = new System.Drawing.Point(191, 63);
			this.lbl_device_type.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_device_type.Name = "lbl_device_type";
			this.lbl_device_type.Size = new System.Drawing.Size(25, 24);
			this.lbl_device_type.TabIndex = 68;
			this.lbl_device_type.Text = "   ";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.Location = new System.Drawing.Point(45, 63);
			this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(113, 24);
			this.label29.TabIndex = 67;
			this.label29.Text = "Device type:";
			// 
			// panel13
			// 
			this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel13.Controls.Add(this.label1);
			this.panel13.Location = new System.Drawing.Point(0, 0);
			this.panel13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(1053, 41);
			this.panel13.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(45, 9);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "Info";
			// 
			// panel4
			// 
			this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel4.AutoSize = true;
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(108)))), ((int)(((byte)(102)))));
			this.panel4.Controls.Add(this.panel_parameters);
			this.panel4.Controls.Add(this.pnl_top_parameter);
			this.panel4.Location = new System.Drawing.Point(4, 341);
			this.panel4.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(1053, 310);
			this.panel4.TabIndex = 47;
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
			this.panel_parameters.Location = new System.Drawing.Point(68, 62);
			this.panel_parameters.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel_parameters.Name = "panel_parameters";
			this.panel_parameters.Size = new System.Drawing.Size(903, 244);
			this.panel_parameters.TabIndex = 14;
			this.panel_parameters.Tag = "0";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(7, 9);
			this.label6.Margin = new System.Windows.Forms.Padding(7, 9, 7, 6);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(135, 16);
			this.label6.TabIndex = 9;
			this.label6.Text = "Coolest Level";
			// 
			// txt_coolest
			// 
			this.txt_coolest.Enabled = false;
			this.txt_coolest.Location = new System.Drawing.Point(156, 6);
			this.txt_coolest.Margin = new System.Windows.Forms.Padding(7, 6, 7, 4);
			this.txt_coolest.Name = "txt_coolest";
			this.txt_coolest.ReadOnly = true;
			this.txt_coolest.Size = new System.Drawing.Size(100, 22);
			this.txt_coolest.TabIndex = 13;
			this.txt_coolest.Tag = "0";
			this.txt_coolest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_coolest.TextChanged += new System.EventHandler(this.txt_coolest_TextChanged);
			// 
			// lbl_coolest_perc
			// 
			this.lbl_coolest_perc.Location = new System.Drawing.Point(270, 9);
			this.lbl_coolest_perc.Margin = new System.Windows.Forms.Padding(7, 9, 7, 6);
			this.lbl_coolest_perc.Name = "lbl_coolest_perc";
			this.lbl_coolest_perc.Size = new System.Drawing.Size(55, 16);
			this.lbl_coolest_perc.TabIndex = 33;
			this.lbl_coolest_perc.Text = "Kelvin";
			// 
			// tb_coolest
			// 
			this.tb_coolest.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tb_coolest.LargeChange = 1;
			this.tb_coolest.Location = new System.Drawing.Point(336, 4);
			this.tb_coolest.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tb_coolest.Maximum = 254;
			this.tb_coolest.Name = "tb_coolest";
			this.tb_coolest.Size = new System.Drawing.Size(376, 56);
			this.tb_coolest.TabIndex = 14;
			this.tb_coolest.Tag = "0";
			this.tb_coolest.TickFrequency = 64;
			this.tb_coolest.Scroll += new System.EventHandler(this.tb_coolest_Scroll);
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(720, 4);
			this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(133, 21);
			this.panel2.TabIndex = 44;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(7, 73);
			this.label4.Margin = new System.Windows.Forms.Padding(7, 9, 7, 6);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(135, 16);
			this.label4.TabIndex = 15;
			this.label4.Text = "Warmest Level";
			// 
			// txt_warmest
			// 
			this.txt_warmest.Enabled = false;
			this.txt_warmest.Location = new System.Drawing.Point(156, 70);
			this.txt_warmest.Margin = new System.Windows.Forms.Padding(7, 6, 7, 4);
			this.txt_warmest.Name = "txt_warmest";
			this.txt_warmest.ReadOnly = true;
			this.txt_warmest.Size = new System.Drawing.Size(100, 22);
			this.txt_warmest.TabIndex = 16;
			this.txt_warmest.Tag = "1";
			this.txt_warmest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbl_min_perc
			// 
			this.lbl_min_perc.Location = new System.Drawing.Point(270, 73);
			this.lbl_min_perc.Margin = new System.Windows.Forms.Padding(7, 9, 7, 6);
			this.lbl_min_perc.Name = "lbl_min_perc";
			this.lbl_min_perc.Size = new System.Drawing.Size(55, 16);
			this.lbl_min_perc.TabIndex = 34;
			this.lbl_min_perc.Text = "Kelvin";
			// 
			// tb_warmest
			// 
			this.tb_warmest.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tb_warmest.LargeChange = 1;
			this.tb_warmest.Location = new System.Drawing.Point(336, 68);
			this.tb_warmest.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tb_warmest.Maximum = 254;
			this.tb_warmest.Name = "tb_warmest";
			this.tb_warmest.Size = new System.Drawing.Size(376, 56);
			this.tb_warmest.TabIndex = 17;
			this.tb_warmest.Tag = "1";
			this.tb_warmest.TickFrequency = 64;
			this.tb_warmest.Scroll += new System.EventHandler(this.tb_warmest_Scroll);
			// 
			// panel6
			// 
			this.panel6.Location = new System.Drawing.Point(720, 68);
			this.panel6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(133, 21);
			this.panel6.TabIndex = 45;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(7, 137);
			this.label5.Margin = new System.Windows.Forms.Padding(7, 9, 7, 6);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(135, 16);
			this.label5.TabIndex = 18;
			this.label5.Text = "Power on Level";
			// 
			// txt_power_on
			// 
			this.txt_power_on.Enabled = false;
			this.txt_power_on.Location = new System.Drawing.Point(156, 134);
			this.txt_power_on.Margin = new System.Windows.Forms.Padding(7, 6, 7, 4);
			this.txt_power_on.Name = "txt_power_on";
			this.txt_power_on.ReadOnly = true;
			this.txt_power_on.Size = new System.Drawing.Size(100, 22);
			this.txt_power_on.TabIndex = 19;
			this.txt_power_on.Tag = "2";
			this.txt_power_on.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbl_power_on_perc
			// 
			this.lbl_power_on_perc.Location = new System.Drawing.Point(270, 137);
			this.lbl_power_on_perc.Margin = new System.Windows.Forms.Padding(7, 9, 7, 6);
			this.lbl_power_on_perc.Name = "lbl_power_on_perc";
			this.lbl_power_on_perc.Size = new System.Drawing.Size(55, 16);
			this.lbl_power_on_perc.TabIndex = 35;
			this.lbl_power_on_perc.Text = "Kelvin";
			// 
			// tb_power_on
			// 
			this.tb_power_on.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tb_power_on.LargeChange = 1;
			this.tb_power_on.Location = new System.Drawing.Point(336, 132);
			this.tb_power_on.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tb_power_on.Maximum = 254;
			this.tb_power_on.Name = "tb_power_on";
			this.tb_power_on.Size = new System.Drawing.Size(376, 56);
			this.tb_power_on.TabIndex = 20;
			this.tb_power_on.Tag = "2";
			this.tb_power_on.TickFrequency = 64;
			this.tb_power_on.Scroll += new System.EventHandler(this.tb_power_on_Scroll);
			// 
			// panel7
			// 
			this.panel7.Location = new System.Drawing.Point(720, 132);
			this.panel7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(133, 21);
			this.panel7.TabIndex = 46;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(7, 201);
			this.label7.Margin = new System.Windows.Forms.Padding(7, 9, 7, 6);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(135, 16);
			this.label7.TabIndex = 21;
			this.label7.Text = "System Failure Level";
			// 
			// txt_system_failure
			// 
			this.txt_system_failure.Enabled = false;
			this.txt_system_failure.Location = new System.Drawing.Point(156, 198);
			this.txt_system_failure.Margin = new System.Windows.Forms.Padding(7, 6, 7, 4);
			this.txt_system_failure.Name = "txt_system_failure";
			this.txt_system_failure.ReadOnly = true;
			this.txt_system_failure.Size = new System.Drawing.Size(100, 22);
			this.txt_system_failure.TabIndex = 22;
			this.txt_system_failure.Tag = "3";
			this.txt_system_failure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbl_system_failure_perc
			// 
			this.lbl_system_failure_perc.Location = new System.Drawing.Point(270, 201);
			this.lbl_system_failure_perc.Margin = new System.Windows.Forms.Padding(7, 9, 7, 6);
			this.lbl_system_failure_perc.Name = "lbl_system_failure_perc";
			this.lbl_system_failure_perc.Size = new System.Drawing.Size(55, 16);
			this.lbl_system_failure_perc.TabIndex = 36;
			this.lbl_system_failure_perc.Text = "Kelvin";
			// 
			// tb_system_fail
			// 
			this.tb_system_fail.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tb_system_fail.LargeChange = 1;
			this.tb_system_fail.Location = new System.Drawing.Point(336, 196);
			this.tb_system_fail.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.tb_system_fail.Maximum = 254;
			this.tb_system_fail.Name = "tb_system_fail";
			this.tb_system_fail.Size = new System.Drawing.Size(376, 56);
			this.tb_system_fail.TabIndex = 23;
			this.tb_system_fail.Tag = "3";
			this.tb_system_fail.TickFrequency = 64;
			this.tb_system_fail.Scroll += new System.EventHandler(this.tb_system_fail_Scroll);
			// 
			// panel15
			// 
			this.panel15.Location = new System.Drawing.Point(720, 196);
			this.panel15.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(133, 21);
			this.panel15.TabIndex = 46;
			// 
			// pnl_top_parameter
			// 
			this.pnl_top_parameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnl_top_parameter.Controls.Add(this.label12);
			this.pnl_top_parameter.Location = new System.Drawing.Point(0, 0);
			this.pnl_top_parameter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.pnl_top_parameter.Name = "pnl_top_parameter";
			this.pnl_top_parameter.Size = new System.Drawing.Size(1053, 41);
			this.pnl_top_parameter.TabIndex = 13;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(45, 9);
			this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(105, 24);
			this.label12.TabIndex = 0;
			this.label12.Text = "Parameters";
			// 
			// ColourDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(98)))), ((int)(((byte)(92)))));
			this.ClientSize = new System.Drawing.Size(1087, 838);
			this.Controls.Add(this.panel1);
			this.Enabled = false;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "ColourDetails";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ECG Colour Details";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ColourDetails_FormClosing);
			this.headerpanel.ResumeLayout(false);
			this.headerpanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_light_state)).EndInit();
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

		/// <summary>
		/// Each parameter row pairs a read-only text box with a TrackBar, and the code fills both
		/// from the same GetKelvin value.
		/// </summary>
		private CustomFlowPanel panel_container;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.NumericUpDown num_colour_control;
		private System.Windows.Forms.TrackBar tb_colour_control;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label lbl_colour_level;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button btn_value;
		private System.Windows.Forms.Panel headerpanel;
		private System.Windows.Forms.Button btn_save;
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
		private System.Windows.Forms.Button btn_dim_down;
		private System.Windows.Forms.Button btn_dim_up;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox cbox_address;
		private LabelEditable lble_light_title;
		private System.Windows.Forms.PictureBox pb_light_state;
		private System.Windows.Forms.Button btn_stop;
		private System.Windows.Forms.Label label3;
	}
}
