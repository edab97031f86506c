/*
 * Tests a scene and the broadcast settings end to end. Scene 3's panel saves light 1 at level 127,
 * and reading back through DSI marks only that light as in the scene. Recalling the scene then
 * sets the light to 127. On the broadcast page, the power-on behaviour is changed from Power on to
 * Max level, saved and read back through DBRI.
 */
using System.Linq;
using System.Windows.Forms;
using RENSABEX.Broadcast;
using RENSABEX.Scenes;
using Xunit;

namespace RENSABEX.Tests
{
    [Collection("App")]
    public class ScenesBroadcastTests
    {
        [Fact]
        public void SceneSavedThroughScenePanelIsReadBackAndRecalled()
        {
            TestApp.Run(() =>
            {
                TestApp.ReadLights();
                DaliTable t = GlobalClass.Instance.DaliTable;

                // The fresh bus has no scenes, so the DSI replies clear these marks. Replies are
                // handled one after the other: once the last scene's is in, scene 3's panel (index
                // 2) has been refilled.
                t.DaliLights[0].Scenes[2].isUsed = true;
                t.DaliLights[0].Scenes[15].isUsed = true;
                GlobalClass.Instance.Home.initScenes();
                Assert.True(TestApp.Pump(() => !t.DaliLights[0].Scenes[2].isUsed && !t.DaliLights[0].Scenes[15].isUsed));
                // ScenePanel is indexed from 0, so index 2 is scene 3 and matches Scenes[2].
                ScenePanel panel = t.ScenePanel[2];
                Control rows = TestApp.Find<Control>(panel, "panel_lights");
                CheckBox[] inScene = rows.Controls.OfType<CheckBox>().ToArray();
                NumericUpDown[] levels = rows.Controls.OfType<NumericUpDown>().ToArray();
                // The panel has one checkbox and one level box per light, in light order.
                Assert.Equal(2, inScene.Length);
                inScene[0].Checked = true;
                levels[0].Value = 127;
                inScene[1].Checked = false;
                TestApp.Find<Button>(panel, "btn_save").PerformClick();

                // The level and both marks are set opposite to what was saved, so the wait passes
                // only once the replies to UpdateScenes restore light 1 and clear light 2.
                t.DaliLights[0].Custom_scene[2].Value = 0;
                t.DaliLights[0].Scenes[2].isUsed = false;
                t.DaliLights[1].Scenes[2].isUsed = true;
                GlobalClass.Instance.ScenesContainer.UpdateScenes();
                Assert.True(TestApp.Pump(() => t.DaliLights[0].Custom_scene[2].Value == 127 && t.DaliLights[0].Scenes[2].isUsed && !t.DaliLights[1].Scenes[2].isUsed));

                // Light 1 is set to 0 first, so a level of 127 after the recall can only come from
                // the scene.
                t.MProt_DBVALUE.SetValue("0000").Write();
                TestApp.Find<Button>(panel, "btn_recall").PerformClick();
                // The value -1 marks light 1 as unread until the DBVALUE reply arrives.
                t.DaliLights[0].PowerControl.Value = -1;
                t.MProt_DBVALUE.SetValue("00").Read();
                Assert.True(TestApp.Pump(() => t.DaliLights[0].PowerControl.Value == 127));
            });
        }

        [Fact]
        public void BroadcastBehavioursSavedThroughBroadcastContainerComeBackThroughDbri()
        {
            TestApp.Run(() =>
            {
                TestApp.ConnectTcp();
                TestApp.InitDali();
                DaliTable t = GlobalClass.Instance.DaliTable;
                // The fresh bus starts with power on behaviour 08 (power on).
                t.DaliBroadcast.Power_on_bhv.Value = 0;
                GlobalClass.Instance.Home.initBroadcast();
                BroadcastContainer page = GlobalClass.Instance.BroadcastContainer;
                ComboBox powerOn = TestApp.Find<ComboBox>(page, "cbox_power_on_bhv");
                Assert.True(TestApp.Pump(() => t.DaliBroadcast.Power_on_bhv.Value == 8 && powerOn.Text == "Power on"));

                powerOn.SelectedIndex = powerOn.FindStringExact("Max level");
                TestApp.Find<Button>(page, "btn_save").PerformClick();

                // Zeroing the local value again means the match after ReadConfStatus comes from
                // the gateway.
                t.DaliBroadcast.Power_on_bhv.Value = 0;
                page.ReadConfStatus();
                Assert.True(TestApp.Pump(() => t.DaliBroadcast.Power_on_bhv.Value == (int)MProtHandler.DaliActionValue.DALI_MAX_LEVEL_ACTION));
                // The combo box gets its own wait, so its text may be updated after the value.
                Assert.True(TestApp.Pump(() => powerOn.Text == "Max level"));
            });
        }
    }
}
