using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENSABEX.Scenes
{
    public partial class ScenePanel : UserControl
    {
        private int scene;

        // The row of each listed light, by address: its "in scene" tick and its level. Both are
        // null for a light that is not listed.
        private CheckBox[] cb_in_scene = new CheckBox[DaliTable.NUMBER_OF_LIGHTS];
        private NumericUpDown[] num_level = new NumericUpDown[DaliTable.NUMBER_OF_LIGHTS];

        delegate void UpdateSceneInfoDelegate();

        public ScenePanel(int _scene)
        {
            InitializeComponent();
            this.scene = _scene;

            // Scenes are shown one-based, so scene 0 appears as "Scene 1".
            lbl_title.Text = "Scene " + (scene + 1).ToString();
            UpdateSceneInfo();
        }

        /// <summary>
        /// Rebuilds one row per light known to be addressed (DBIP fills Addressed) from the
        /// table's scene values.
        /// </summary>
        public void UpdateSceneInfo()
        {
            if (this.InvokeRequired)
            {
                var del = new UpdateSceneInfoDelegate(UpdateSceneInfo);
                this.Invoke(del);
            }
            else
            {
                while (panel_lights.Controls.Count > 0)
                {
                    panel_lights.Controls[0].Dispose();
                }

                for (int i = 0; i < DaliTable.NUMBER_OF_LIGHTS; i++)
                {
                    cb_in_scene[i] = null;
                    num_level[i] = null;

                    DaliLight daliLight = GlobalClass.Instance.DaliTable.DaliLights[i];
                    if (daliLight.Addressed.Value == 0) continue;

                    cb_in_scene[i] = new CheckBox
                    {
                        Text = daliLight.Name != "" ? daliLight.Name : "Light " + (i + 1),
                        Checked = daliLight.Scenes[scene].isUsed,
                        Size = new Size(160, 24)
                    };
                    // A level outside 0..254 (FF where the light is not in the scene) shows 254.
                    num_level[i] = new NumericUpDown
                    {
                        Maximum = DaliTable.MAX_DALI_VALUE,
                        Value = Math.Min(daliLight.Custom_scene[scene].Value, DaliTable.MAX_DALI_VALUE),
                        Size = new Size(60, 24),
                        BackColor = Color.FromArgb(60, 60, 60),
                        ForeColor = Color.White
                    };
                    panel_lights.Controls.Add(cb_in_scene[i]);
                    panel_lights.Controls.Add(num_level[i]);
                }
            }
        }

        /// <summary>
        /// Writes the whole scene: the scene in two hex digits, the 64 levels, then the 64 flags,
        /// 00 for a light in the scene and FF for one that is not. Listed lights take their row's
        /// values, the others keep the table's, and the table stores what is sent.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            string levels = "";
            string flags = "";
            for (int i = 0; i < DaliTable.NUMBER_OF_LIGHTS; i++)
            {
                DaliLight daliLight = GlobalClass.Instance.DaliTable.DaliLights[i];
                if (cb_in_scene[i] != null)
                {
                    daliLight.Custom_scene[scene].Value = (int)num_level[i].Value;
                    daliLight.Scenes[scene].Set(cb_in_scene[i].Checked ? 0 : 255);
                }
                levels += daliLight.Custom_scene[scene].ToString("X2");
                flags += daliLight.Scenes[scene].isUsed ? "00" : "FF";
            }
            GlobalClass.Instance.DaliTable.MProt_DSI.SetValue(scene.ToString("X2") + levels + flags).Write();
        }

        private void btn_recall_Click(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DSACT.SetValue(scene.ToString("X2")).Write();
        }
    }
}
