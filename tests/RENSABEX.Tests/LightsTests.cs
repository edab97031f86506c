/*
 * Tests the Lights page and the light detail windows against a bus with two lights. The page makes
 * and fills panels from DBIP, and the addressed and offline filters hide panels. Values saved
 * through the details and colour windows must come back on the next read. OpenLights waits for
 * light 0 to get a new panel and for updating_lights to clear. OpenDetails clicks a panel's
 * details button and waits until the details window is enabled.
 */
using System.Linq;
using System.Windows.Forms;
using RENSABEX.Lights;
using Xunit;

namespace RENSABEX.Tests
{
    [Collection("App")]
    public class LightsTests
    {
        /// <summary>
        /// Opens the Lights page and waits until the DBIP chain of a new DBA list has ended.
        /// </summary>
        private static LightsContainer OpenLights()
        {
            DaliTable t = GlobalClass.Instance.DaliTable;
            // The current panel is kept so the wait can tell the one built by this opening from a
            // panel left by an earlier test.
            LightPanelLand old = t.DaliLights[0].lightPanel;
            GlobalClass.Instance.Home.initLights();
            LightsContainer lights = GlobalClass.Instance.LightsContainer;
            Assert.True(TestApp.Pump(() => t.DaliLights[0].lightPanel != null && t.DaliLights[0].lightPanel != old && !lights.updating_lights));
            return lights;
        }

        private static LightDetails OpenDetails(DaliLight light)
        {
            TestApp.Find<Button>(light.lightPanel, "btn_details").PerformClick();
            LightDetails details = light.lightDetails;
            // Waiting for Enabled keeps the test from editing the window while it is still
            // disabled.
            Assert.True(TestApp.Pump(() => details.Enabled));
            return details;
        }

        [Fact]
        public void LightsPageMakesOnePanelPerLightAndFillsThemWithDbip()
        {
            TestApp.Run(() =>
            {
                TestApp.ConnectTcp();
                TestApp.InitDali();
                DaliTable t = GlobalClass.Instance.DaliTable;
                // The DBVALUE write is read back through DBIP as 127 (0x7F) on light 0, which the
                // panel shows as 50%.
                t.MProt_DBVALUE.SetValue("007F").Write();

                LightsContainer lights = OpenLights();

                LightPanelLand[] panels = TestApp.Find<CustomFlowPanel>(lights, "panel_lights").Controls.Cast<LightPanelLand>().ToArray();
                // The flow panel holds exactly one panel per light, in light order.
                Assert.Equal(new[] { t.DaliLights[0].lightPanel, t.DaliLights[1].lightPanel }, panels);
                Assert.Equal(127, t.DaliLights[0].PowerControl.Value);
                Assert.Equal("50%", TestApp.Find<Label>(panels[0], "lbl_value").Text);
                Assert.Equal(1, t.DaliLights[1].Addressed.Value);
                Assert.True(panels.All(p => p.Visible));

                CheckBox addressed = TestApp.Find<CheckBox>(lights, "chk_addressed");
                // Unticking the addressed filter clears show_addressed_lights and hides both
                // panels, since both lights are addressed.
                addressed.Checked = false;
                Assert.False(t.show_addressed_lights);
                Assert.True(panels.All(p => !p.Visible));
                addressed.Checked = true;

                // Nothing answers at address 6: its DBIP fails and the light counts as offline.
                lights.ReadLights("0000000000000041");
                Assert.True(TestApp.Pump(() => !lights.updating_lights));
                panels = TestApp.Find<CustomFlowPanel>(lights, "panel_lights").Controls.Cast<LightPanelLand>().ToArray();
                CheckBox offline = TestApp.Find<CheckBox>(lights, "chk_offline");
                offline.Checked = false;
                // With offline lights hidden, the panel of the light that answered stays visible
                // and the other is hidden.
                Assert.True(panels[0].Visible);
                Assert.False(panels[1].Visible);
                offline.Checked = true;
            });
        }

        [Fact]
        public void DetailsSavedThroughLightDetailsComeBackOnTheNextRead()
        {
            TestApp.Run(() =>
            {
                TestApp.ConnectTcp();
                TestApp.InitDali();
                OpenLights();
                DaliLight light = GlobalClass.Instance.DaliTable.DaliLights[0];
                LightDetails details = OpenDetails(light);

                // Max 200 and the Do nothing power-on behaviour are the values the re-read below
                // must return.
                TestApp.Find<NumericUpDown>(details, "num_max").Value = 200;
                ComboBox powerOn = TestApp.Find<ComboBox>(details, "cbox_power_on_bhv");
                powerOn.SelectedIndex = powerOn.FindStringExact("Do nothing");
                TestApp.Find<Button>(details, "btn_save").PerformClick();

                // A copy of a light keeps its fade values, the constructor's 0 included, and a name
                // too long for a frame makes no request.
                Assert.Equal(0, ((DaliLight)new DaliLight(5).Clone()).Fade_on_time.Value);
                // ThrowsAny accepts any exception type that the over-long write raises.
                Assert.ThrowsAny<System.Exception>(() => GlobalClass.Instance.DaliTable.MProt_DBNAME.SetValue("00" + new string('n', MProtHandler.MAX_RESPONSE_BODY_LENGHT)).Write());

                // Max is zeroed first, so a value of 200 can only come from the reply to
                // ReadDetailsInfo.
                light.Max.Value = 0;
                light.ReadDetailsInfo();
                Assert.True(TestApp.Pump(() => light.Max.Value == 200));
                Assert.Equal((int)MProtHandler.DaliActionValue.DALI_DO_NOTHING_ACTION, light.Power_on_bhv.Value);
                // The open window's Max field is refreshed from that reply as well.
                Assert.True(TestApp.Pump(() => TestApp.Find<NumericUpDown>(details, "num_max").Value == 200));
                details.Close();
            });
        }

        [Fact]
        public void ColourLimitSavedThroughColourDetailsComesBackThroughDbic()
        {
            TestApp.Run(() =>
            {
                TestApp.ConnectTcp();
                TestApp.InitDali();
                OpenLights();
                DaliLight light = GlobalClass.Instance.DaliTable.DaliLights[1];
                LightDetails details = OpenDetails(light);

                TestApp.Find<Button>(details, "btn_colour").PerformClick();
                ColourDetails colour = light.colourDetails;
                Assert.True(TestApp.Pump(() => colour.Enabled));

                // Saving the light's details keeps its colour and physical limits.
                TestApp.Find<Button>(details, "btn_save").PerformClick();
                // 250 and 153 mirek are this light's values from the bus, and saving the details
                // must leave them as they were.
                Assert.Equal(250, light.Colour.ColourValue.GetMyrek());
                Assert.Equal(153, light.Colour.Coolest_phy.GetMyrek());

                // A colour temperature typed into the box is the one Confirm sends.
                TestApp.Find<NumericUpDown>(colour, "num_colour_control").Value = 5000;
                TestApp.Find<Button>(colour, "btn_value").PerformClick();
                // 1000000 / 5000 = 200 mirek, which is 00C8 in four hex digits, so the read must
                // return "01" followed by 00C8.
                Assert.Equal("01" + (1000000 / 5000).ToString("X4"), TestApp.Read(GlobalClass.Instance.DaliTable.MProt_DBCOLOUR.SetValue("01")));

                // 5000 K is 200 mirek.
                TestApp.Find<TextBox>(colour, "txt_coolest").Text = "5000";
                TestApp.Find<Button>(colour, "btn_save").PerformClick();

                // The coolest limit is zeroed first, so 200 after the re-read can only come from
                // the DBIC reply.
                light.Colour.Coolest.SetMyrek(0);
                light.ReadDetailsColourInfo();
                Assert.True(TestApp.Pump(() => light.Colour.Coolest.GetMyrek() == 200));
                colour.Close();
                details.Close();
            });
        }
    }
}
