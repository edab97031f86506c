/*
 * A collapsible row that shows and drives one DALI light. UpdateLightInfo fills the title, 1-based
 * address, level, group and scene labels and then the status buttons. The public update methods
 * hop onto the UI thread through Invoke before touching controls. Title edits and the identify and
 * power buttons write strings into DaliTable entries. The details button opens a LightDetails
 * window, or reuses one, stored on DaliLight.lightDetails, which the update methods also refresh.
 * The row's height switches between the two constants below.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace RENSABEX.Lights
{
    public partial class LightPanelLand : UserControl
    {
        /// <summary>
        /// Full height, equal to the size the designer lays the control out at.
        /// </summary>
        public const int LIGHT_PANEL_HEIGHT_MAX = 184;
        /// <summary>
        /// Collapsed height. The constructor starts every panel here; open_light is docked to the
        /// bottom, so it stays visible at either height.
        /// </summary>
        public const int LIGHT_PANEL_HEIGHT_MIN = 52;

        private bool _isAddressed;
        private DaliLight _daliLight;
        public DaliLight DaliLight { get => _daliLight; set => _daliLight = value; }
        /// <summary>
        /// Every assignment redraws the indicator, even when the value does not change.
        /// </summary>
        public bool isAddressed
        {
            get => _isAddressed;
            set
            {
                _isAddressed = value;
                drawAddressedCircle();
            }
        }

        /// <summary>
        /// The callback can only be attached after InitializeComponent has created lble_title,
        /// which the designer leaves with a null callback. No indicator image exists until
        /// isAddressed is first set, normally by UpdateLightInfo.
        /// </summary>
        public LightPanelLand(DaliLight daliLight)
        {
            InitializeComponent();
            this.Height = LIGHT_PANEL_HEIGHT_MIN;
            this.DaliLight = daliLight;
            lble_title.SetTextEditedCallback(TitleChange);
        }

        delegate void TitleChangeDelegate(string title);
        /// <summary>
        /// When called off the UI thread, it re-enters itself through a synchronous Invoke. It
        /// stores the new name on the light and writes it prefixed with the same two-hex-digit
        /// address used by the action payloads below.
        /// </summary>
        public void TitleChange(string title)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new TitleChangeDelegate(TitleChange), title);
            }
            else
            {
                DaliLight.Name = title;
                GlobalClass.Instance.DaliTable.MProt_DBNAME.SetValue($"{DaliLight.Address.ToString("X2")}{DaliLight.Name}").Write();
            }
        }

        /// <summary>
        /// Diameter is the smaller of half the width and half the height, drawn from a quarter
        /// inset. For the 29x29 box this gives x = y = 7 and c = 14, a 14-pixel dot. It is green
        /// when addressed and red otherwise.
        /// </summary>
        private void drawAddressedCircle()
        {
            Bitmap circle_bitmap = new Bitmap(pb_light_state.Width, pb_light_state.Height);
            Graphics graphicsImage = Graphics.FromImage(circle_bitmap);
            graphicsImage.SmoothingMode = SmoothingMode.AntiAlias;
            Color color = Color.Red;
            if (isAddressed) color = Color.Green;
            Brush brush = new SolidBrush(color);
            int x = pb_light_state.Width / 4;
            int y = pb_light_state.Height / 4;
            int cx = pb_light_state.Width / 2;
            int cy = pb_light_state.Height / 2;
            int c = Math.Min(cx, cy);
            graphicsImage.FillEllipse(brush, x, y, c, c);
            brush.Dispose();
            graphicsImage.Dispose();
            // The dot is redrawn on every update, so the bitmap it replaces is released.
            Image previous = pb_light_state.Image;
            pb_light_state.Image = circle_bitmap;
            previous?.Dispose();
        }

        delegate void updateLightInfoDelegate();
        public void UpdateLightInfo()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new updateLightInfoDelegate(UpdateLightInfo));
            }
            else
            {
                setEnable(true);

                // Any nonzero Addressed value counts as addressed.
                isAddressed = DaliLight.Addressed.Value == 0 ? false : true;

                if (DaliLight.Name != "")
                {
                    lble_title.Text = DaliLight.Name;
                }
                else
                {
                    // An empty name falls back to a 1-based label, so address 0 shows "Light 1";
                    // lbl_address below uses the same +1.
                    lble_title.Text = $"Light {DaliLight.Address.Value + 1}";
                }
                lbl_address.Text = $"{DaliLight.Address.Value + 1}";
                lbl_value.Text = $"{Tools.Byte254Perc(DaliLight.PowerControl.Value)}%";

                MProtHandler.DaliSourceType.TryGetValue(DaliLight.SourceType.Value, out string sourceType);

                int i = 0;
                // Labels are ordered by TabIndex, not by the order they were added to Controls,
                // which starts with group 15. TabIndex 1..16 therefore map to i = 0..15.
                // DaliGroups needs at least 16 entries. Member groups show white and the rest
                // gray.
                foreach (Label l in panel_groups.Controls.OfType<Label>().OrderBy(d => d.TabIndex))
                {
                    if (GlobalClass.Instance.DaliTable.DaliGroups[i].GetAddress(this.DaliLight.Address.Value))
                    {
                        l.ForeColor = Color.White;
                    }
                    else
                    {
                        l.ForeColor = Color.Gray;
                    }
                    i++;
                }
                i = 0;
                // Scene labels have TabIndex 40..55, so the same ordering maps them to
                // Scenes[0..15]. Scenes must hold at least 16 entries.
                foreach (Label l in panel_scenes.Controls.OfType<Label>().OrderBy(d => d.TabIndex))
                {
                    if (this.DaliLight.Scenes[i].isUsed)
                    {
                        l.ForeColor = Color.White;
                    }
                    else
                    {
                        l.ForeColor = Color.Gray;
                    }
                    i++;
                }
                updateLightStatus();
            }
        }

        delegate void setEnableDelegate(bool value);
        /// <summary>
        /// Unlike the other marshalling methods, it returns right after Invoke instead of using an
        /// else branch. Any exception while setting Enabled is swallowed.
        /// </summary>
        public void setEnable(bool value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new setEnableDelegate(setEnable), value);
                return;
            }

            try
            {
                open_light.Enabled = value;
                lble_title.Enabled = value;
                btn_identify.Enabled = value;
            }
            catch (Exception)
            { }
        }

        delegate void updateLightPowerControlDelegate();
        /// <summary>
        /// A lighter refresh than UpdateLightInfo: only the percentage text changes. The raw level
        /// is passed on to the details window only if that window exists and is not disposed.
        /// </summary>
        public void updateLightPowerControl()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new updateLightPowerControlDelegate(updateLightPowerControl));
            }
            else
            {
                try
                {
                    lbl_value.Text = $"{Tools.Byte254Perc(DaliLight.PowerControl.Value)}%";
                    if (DaliLight.lightDetails != null && DaliLight.lightDetails.IsDisposed == false)
                    {
                        DaliLight.lightDetails.UpdateActualLevel(DaliLight.PowerControl.Value);
                    }
                }
                catch (Exception) { }
            }
        }

        public void updateLightStatus()
        {
            if (this.InvokeRequired)
            {
                // Reuses the parameterless delegate type from updateLightPowerControl because the
                // signatures match.
                this.Invoke(new updateLightPowerControlDelegate(updateLightStatus));
            }
            else
            {
                try
                {
                    // Each fault bit paints its button red (230,90,90) when set and green
                    // (90,230,90) when clear.
                    btn_ballast_ko.BackColor = (DaliLight.Status.Value & (int)MProtHandler.DaliStatusValue.GEAR_FAILURE) != 0 ? Color.FromArgb(255, 230, 90, 90) : Color.FromArgb(255, 90, 230, 90);
                    btn_lamp_ko.BackColor = (DaliLight.Status.Value & (int)MProtHandler.DaliStatusValue.LAMP_FAILURE) != 0 ? Color.FromArgb(255, 230, 90, 90) : Color.FromArgb(255, 90, 230, 90);
                    btn_out_of_limits.BackColor = (DaliLight.Status.Value & (int)MProtHandler.DaliStatusValue.LIMIT_ERROR) != 0 ? Color.FromArgb(255, 230, 90, 90) : Color.FromArgb(255, 90, 230, 90);
                    btn_fade_running.BackColor = (DaliLight.Status.Value & (int)MProtHandler.DaliStatusValue.FADE_RUNNING) != 0 ? Color.FromArgb(255, 230, 90, 90) : Color.FromArgb(255, 90, 230, 90);
                    btn_reset.BackColor = (DaliLight.Status.Value & (int)MProtHandler.DaliStatusValue.RESET) != 0 ? Color.FromArgb(255, 230, 90, 90) : Color.FromArgb(255, 90, 230, 90);
                    btn_no_address.BackColor = (DaliLight.Status.Value & (int)MProtHandler.DaliStatusValue.NO_ADDRESS) != 0 ? Color.FromArgb(255, 230, 90, 90) : Color.FromArgb(255, 90, 230, 90);
                    btn_power_failure.BackColor = (DaliLight.Status.Value & (int)MProtHandler.DaliStatusValue.POWER_FAILURE) != 0 ? Color.FromArgb(255, 230, 90, 90) : Color.FromArgb(255, 90, 230, 90);
                    // LAMP_ON uses the opposite sense: dark green when the bit is set, dark gray
                    // when clear. The designer sets this button to not visible.
                    btn_lamp_on.BackColor = ((DaliLight.Status.Value & (int)MProtHandler.DaliStatusValue.LAMP_ON) == 0) ? Color.DarkGray : Color.DarkGreen;

                    if (DaliLight.lightDetails != null && DaliLight.lightDetails.IsDisposed == false)
                    {
                        DaliLight.lightDetails.UpdateStatus(DaliLight.Status.Value);
                    }
                }
                catch (Exception) { }
            }
        }

        // behaviour
        private void btn_details_Click(object sender, EventArgs e)
        {
            // Only one live details window is kept per light; a closed (disposed) one is replaced.
            // ReadDetailsInfo runs on every click, whether the window is new or reused.
            if (this.DaliLight.lightDetails == null || DaliLight.lightDetails.IsDisposed)
            {
                DaliLight.lightDetails = new LightDetails(DaliLight);
                DaliLight.lightDetails.Show();
            }
            DaliLight.ReadDetailsInfo();
        }

        private void open_light_Click(object sender, EventArgs e)
        {
            // Tag starts as the string "0" from the designer and later holds the ints 0 or 1;
            // Convert.ToInt32 accepts both.
            if (Convert.ToInt32((sender as Button).Tag) == 0)
            {
                expand_light();
            }
            else
            {
                collapse_light();
            }
        }
        public void expand_light()
        {
            open_light.Tag = 1;
            // The arrow image is replaced with a new Bitmap and the previous one is disposed. The
            // first time, that previous image is the one the designer loaded.
            Image previous = open_light.Image;
            open_light.Image = new Bitmap(Properties.Resources.arrow_up_24x24);
            previous?.Dispose();
            this.Height = LIGHT_PANEL_HEIGHT_MAX;
        }
        public void collapse_light()
        {
            open_light.Tag = 0;
            Image previous = open_light.Image;
            open_light.Image = new Bitmap(Properties.Resources.arrow_down_24x24);
            previous?.Dispose();
            this.Height = LIGHT_PANEL_HEIGHT_MIN;
        }

        /// <summary>
        /// The payload is the address in two hex digits, then eight zero digits, then command code
        /// 06; address 10 gives "0A0000000006".
        /// </summary>
        private void btn_identify_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DBACT.SetValue($"{DaliLight.Address.ToString("X2")}{0.ToString("X8")}{((int)MProtHandler.DaliActionValue.DALI_IDENTIFY_ACTION).ToString("X2")}").Write();
        }

        /// <summary>
        /// Same payload layout, with command code 08.
        /// </summary>
        private void btn_power_on_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DBACT.SetValue($"{DaliLight.Address.ToString("X2")}{0.ToString("X8")}{((int)MProtHandler.DaliActionValue.DALI_POWER_ON_ACTION).ToString("X2")}").Write();
        }

        private void btn_power_off_Click(object sender, EventArgs e)
        {
            // Same address, zero and action-code layout as identify and power on, with the
            // power-off action code.
            GlobalClass.Instance.DaliTable.MProt_DBACT.SetValue($"{DaliLight.Address.ToString("X2")}{0.ToString("X8")}{((int)MProtHandler.DaliActionValue.DALI_POWER_OFF_ACTION).ToString("X2")}").Write();
        }
    }
}
