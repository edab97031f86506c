/*
 * Tests the Groups page against a bus that holds lights 1 and 2. Membership ticked in a group
 * panel is saved, then read back through DGI and through the lights' DBIP records. Group Off and
 * Max actions must reach both lights. OpenGroups reads the lights, opens the page and waits until
 * every group's reply has arrived before a test touches group 1's panel.
 */
using System.Linq;
using System.Windows.Forms;
using RENSABEX.Groups;
using Xunit;

namespace RENSABEX.Tests
{
    [Collection("App")]
    public class GroupsTests
    {
        /// <summary>
        /// Opens Groups once lights 1 and 2 are present, waiting for every group's DGI reply (the
        /// fresh bus has none).
        /// </summary>
        private static DaliGroup OpenGroups()
        {
            TestApp.ReadLights();
            DaliTable t = GlobalClass.Instance.DaliTable;

            // Replies are handled one after the other, so once the last group's has cleared its
            // mark, group 1's panel has been refilled too.
            foreach (DaliGroup g in t.DaliGroups)
            {
                // A reply for a group with no lights sets its mask to 0, so this mark on bit 63
                // changing to 0 shows that the group's reply has been applied.
                g.Light_mask = 1UL << 63;
            }
            GlobalClass.Instance.Home.initGroups();
            Assert.True(TestApp.Pump(() => t.DaliGroups.All(g => g.Light_mask == 0)));
            return t.DaliGroups[0];
        }

        [Fact]
        public void MembershipSavedThroughGroupPanelComesBackThroughDgiAndMarksTheLights()
        {
            TestApp.Run(() =>
            {
                DaliGroup group = OpenGroups();
                CheckedListBox lights = TestApp.Find<CheckedListBox>(group.GroupPanel, "clb_lights");
                // The panel lists one row per light on the bus, here two.
                Assert.Equal(2, lights.Items.Count);
                lights.SetItemChecked(0, true);
                lights.SetItemChecked(1, true);
                TestApp.Find<Button>(group.GroupPanel, "btn_save").PerformClick();

                // The mask is zeroed so only the DGI reply can make it 3, which is bits 0 and 1
                // for the two ticked lights.
                group.Light_mask = 0;
                GlobalClass.Instance.GroupsContainer.UpdateGroups();
                Assert.True(TestApp.Pump(() => group.Light_mask == 3 && lights.GetItemChecked(0) && lights.GetItemChecked(1)));

                // The lights' own records (DBIP) now carry the group too.
                group.Light_mask = 0;
                GlobalClass.Instance.DaliTable.DaliLights[0].ReadPartialInfo();
                GlobalClass.Instance.DaliTable.DaliLights[1].ReadPartialInfo();
                Assert.True(TestApp.Pump(() => group.Light_mask == 3));
            });
        }

        [Fact]
        public void GroupActionReachesEveryLightOfTheGroup()
        {
            TestApp.Run(() =>
            {
                DaliGroup group = OpenGroups();
                DaliTable t = GlobalClass.Instance.DaliTable;
                // Mask 3 puts both lights (bits 0 and 1) in the group, and WriteInfo stores that
                // before the actions are tried.
                group.Light_mask = 3;
                group.WriteInfo();

                foreach (string button in new[] { "btn_off", "btn_max" })
                {
                    TestApp.Find<Button>(group.GroupPanel, button).PerformClick();
                    for (int i = 0; i < 2; i++)
                    {
                        // The power value is set to -1, which no reply writes, so the wait passes
                        // only after each light's DBVALUE read has come back after the action.
                        t.DaliLights[i].PowerControl.Value = -1;
                        t.MProt_DBVALUE.SetValue(i.ToString("X2")).Read();
                    }
                    // Off expects 0 on each light, while Max expects each light's own Max value.
                    Assert.True(TestApp.Pump(() => t.DaliLights.Take(2).All(l => l.PowerControl.Value == (button == "btn_max" ? l.Max.Value : 0))));
                }
            });
        }
    }
}
