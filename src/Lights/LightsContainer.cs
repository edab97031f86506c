using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENSABEX.Lights
{
    /// <summary>
    /// The Lights page: one LightPanelLand per light the gateway lists in its DBA mask, each filled
    /// by its own DBIP read. The reads run one after another: DaliTable calls UpdateNextLight after
    /// every DBIP reply or failure while updating_lights is set.
    /// </summary>
    public partial class LightsContainer : UserControl
    {
        public bool updating_lights = false;

        // Addresses of the lights on the page, in reading order, and the index of the next read.
        private List<int> lights_to_read = new List<int>();
        private int next_light = 0;

        // A DBIP reply replaces the light's Addressed object. While it is still the one kept here
        // when the read was sent, the reply never came back and the light counts as offline.
        private DaliValue[] addressed_before_read = new DaliValue[DaliTable.NUMBER_OF_LIGHTS];

        public LightsContainer()
        {
            InitializeComponent();
        }

        // The first read waits for the window, so its reply is invoked on the UI thread.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UpdateLights();
        }

        #region delegates
        delegate void AskConfigurationModeDelegate(string value_str);
        delegate void ReadLightsDelegate(string mask);
        delegate void UpdateNextLightDelegate();
        #endregion

        /// <summary>
        /// Reads DCONF; its reply comes back through AskConfigurationMode.
        /// </summary>
        public void UpdateLights()
        {
            GlobalClass.Instance.DaliTable.MProt_DCONF.Read();
        }

        /// <summary>
        /// "1" (configured) reads the list of lights (DBA); anything else only tells the user.
        /// </summary>
        public void AskConfigurationMode(string value_str)
        {
            if (this.InvokeRequired)
            {
                var del = new AskConfigurationModeDelegate(AskConfigurationMode);
                this.Invoke(del, new object[] { value_str });
            }
            else
            {
                if (value_str == "1")
                {
                    // DBA is also written by the installation page: the empty value makes this a
                    // plain read of the mask.
                    GlobalClass.Instance.DaliTable.MProt_DBA.SetValue("").Read();
                }
                else
                {
                    GlobalClass.Instance.Home.Alert("The installation is not configured.");
                }
            }
        }

        /// <summary>
        /// The mask is 16 hex digits, bit n standing for a light at address n, so
        /// "0000000000000003" gives the panels of lights 1 and 2. The old panels are dropped, each
        /// listed light gets a new panel (disabled until its DBIP reply arrives), and the reads
        /// start with the first one.
        /// </summary>
        public void ReadLights(string mask)
        {
            if (this.InvokeRequired)
            {
                var del = new ReadLightsDelegate(ReadLights);
                this.Invoke(del, new object[] { mask });
            }
            else
            {
                ulong lights = Convert.ToUInt64(mask.Trim(), 16);
                DaliLight[] daliLights = GlobalClass.Instance.DaliTable.DaliLights;

                while (panel_lights.Controls.Count > 0)
                {
                    panel_lights.Controls[0].Dispose();
                }
                lights_to_read.Clear();
                addressed_before_read = new DaliValue[DaliTable.NUMBER_OF_LIGHTS];

                for (int n = 0; n < DaliTable.NUMBER_OF_LIGHTS; n++)
                {
                    if ((lights & (1UL << n)) != 0)
                    {
                        LightPanelLand panel = new LightPanelLand(daliLights[n]);
                        daliLights[n].lightPanel = panel;
                        panel.UpdateLightInfo();
                        panel.setEnable(false);
                        panel_lights.Controls.Add(panel);
                        lights_to_read.Add(n);
                    }
                    else
                    {
                        daliLights[n].lightPanel = null;
                    }
                }

                next_light = 0;
                updating_lights = true;
                UpdateNextLight();
            }
        }

        /// <summary>
        /// Reads the next light of the list with DBIP; after the last one it clears
        /// updating_lights. The filters are applied again each time, so a light whose reply never
        /// came shows as offline.
        /// </summary>
        public void UpdateNextLight()
        {
            if (this.InvokeRequired)
            {
                var del = new UpdateNextLightDelegate(UpdateNextLight);
                this.Invoke(del);
            }
            else
            {
                if (next_light < lights_to_read.Count)
                {
                    int n = lights_to_read[next_light++];
                    DaliLight light = GlobalClass.Instance.DaliTable.DaliLights[n];
                    addressed_before_read[n] = light.Addressed;
                    light.ReadPartialInfo();
                }
                else
                {
                    updating_lights = false;
                }
                ShowLights();
            }
        }

        /// <summary>
        /// An offline light follows the offline box only; the others follow the addressed or the
        /// unaddressed box. The panels are in the order of lights_to_read.
        /// </summary>
        private void ShowLights()
        {
            DaliTable table = GlobalClass.Instance.DaliTable;
            // While the reads run, the last light asked is still waiting for its reply.
            int answered = updating_lights ? next_light - 1 : next_light;
            for (int i = 0; i < lights_to_read.Count; i++)
            {
                DaliLight light = table.DaliLights[lights_to_read[i]];
                if (i < answered && light.Addressed == addressed_before_read[lights_to_read[i]])
                {
                    panel_lights.Controls[i].Visible = table.show_offline_lights;
                }
                else
                {
                    panel_lights.Controls[i].Visible = light.Addressed.Value != 0 ? table.show_addressed_lights : table.show_unaddressed_lights;
                }
            }
        }

        private void chk_filter_CheckedChanged(object sender, EventArgs e)
        {
            DaliTable table = GlobalClass.Instance.DaliTable;
            table.show_addressed_lights = chk_addressed.Checked;
            table.show_unaddressed_lights = chk_unaddressed.Checked;
            table.show_offline_lights = chk_offline.Checked;
            ShowLights();
        }
    }
}
