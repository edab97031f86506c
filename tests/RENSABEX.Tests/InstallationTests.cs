/*
 * Tests the Installation page. Searching finds new lights and addresses them, a backup saved to a
 * file restores a name changed after the save, and a damaged backup file is refused.
 * OpenInstallation opens the page and waits for a configuration panel that wasn't there before.
 * Panels lists the lights container's controls of one type, and AnswerFileDialog fills in and
 * confirms the file dialog that the save and load buttons open. The search test also resolves
 * address clashes between found-light panels before it addresses both lights and reads DBA back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RENSABEX.Installation;
using Xunit;

namespace RENSABEX.Tests
{
    [Collection("App")]
    public class InstallationTests
    {
        /// <summary>
        /// Opens the page and waits for the configuration panel its DCONF read brings.
        /// </summary>
        private static ConfigurationPanel OpenInstallation()
        {
            GlobalClass g = GlobalClass.Instance;
            // The panel from an earlier opening is kept so the wait below can tell a new one from
            // it; if the container doesn't exist yet, there is nothing to compare.
            ConfigurationPanel old = g.InstallationContainer == null ? null : Panels<ConfigurationPanel>().FirstOrDefault();
            g.Home.initInstallation();
            Assert.True(TestApp.Pump(() => Panels<ConfigurationPanel>().Any(p => p != old)));
            // Single fails the test if the page shows more than one configuration panel.
            return Panels<ConfigurationPanel>().Single();
        }

        private static IEnumerable<T> Panels<T>()
        {
            return TestApp.Find<Control>(GlobalClass.Instance.InstallationContainer, "panel_lights_container").Controls.OfType<T>();
        }

        private static IEnumerable<Control> All(Control c)
        {
            // The recursion returns every control below c, each one followed by all of its
            // descendants.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>
        /// Answers the next file dialog (Mono's managed one, a CommonDialog.DialogForm): its editable
        /// combo box takes the path, then its Save/Open button is clicked.
        /// </summary>
        private static Timer AnswerFileDialog(string path)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm");
                if (f != null)
                {
                    timer.Stop();
                    // The editable combo box is picked out by its DropDown style, and the button
                    // by text containing Save or Open, so one helper serves both the save and the
                    // load dialog.
                    All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    All(f).OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick();
                }
            };
            timer.Start();
            // Callers dispose the timer with using, which stops polling if no dialog opened.
            return timer;
        }

        [Fact]
        public void FoundLightsAreAddressed()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                TestApp.ConnectTcp();
                TestApp.InitDali();
                g.Home.ClearlistBox();
                TestApp.Find<Button>(OpenInstallation(), "btn_search_new").PerformClick();
                Assert.True(TestApp.WaitAlert("2 lights were found."));
                // The confirm button is shown once the search has produced found-light panels.
                Assert.True(TestApp.Find<Button>(g.InstallationContainer, "btn_confirm").Visible);
                FoundLightPanel[] found = Panels<FoundLightPanel>().ToArray();
                ComboBox first = TestApp.Find<ComboBox>(found[0], "cbox_address");
                Label warning = TestApp.Find<Label>(found[0], "lbl_warning");

                // Address 1 belongs to a light already on the bus: DBE warns.
                first.SelectedIndex = 0;
                Assert.True(TestApp.Pump(() => warning.Text != ""));
                // Taking the other panel's address moves that panel away, here to the address first
                // left, and its warning follows the DBE answer for that address.
                int other = found[1].GetAddress();
                Label movedWarning = TestApp.Find<Label>(found[1], "lbl_warning");
                // Choosing the other panel's address swaps the two: found[0] takes that address
                // and found[1] moves to index 0, which the warning names as address 1.
                first.SelectedIndex = other;
                Assert.Equal(other, found[0].GetAddress());
                Assert.Equal(0, found[1].GetAddress());
                Assert.True(TestApp.Pump(() => movedWarning.Text == "Address 1 is already used by a light." && warning.Text == ""));

                // Indices 10 and 11 clash with no light, so both warnings clear; they come back as
                // bits 10 and 11 in the DBA value below.
                first.SelectedIndex = 10;
                TestApp.Find<ComboBox>(found[1], "cbox_address").SelectedIndex = 11;
                Assert.True(TestApp.Pump(() => warning.Text == "" && movedWarning.Text == ""));
                foreach (FoundLightPanel x in found)
                {
                    // Addressing is started on every panel; the wait passes once no found-light
                    // panel is left and the configuration panel is back.
                    x.StartAddressing();
                }
                Assert.True(TestApp.Pump(() => !Panels<FoundLightPanel>().Any() && Panels<ConfigurationPanel>().Any()));
                // The expected DBA mask is bits 0 and 1 for the lights already there plus bits 10
                // and 11: 0x800 | 0x400 | 0x3 = 0xC03, printed as 0000000000000C03.
                Assert.Equal(((1UL << 11) | (1UL << 10) | 3UL).ToString("X16"), TestApp.Read(g.DaliTable.MProt_DBA.SetValue("")));
            });
        }

        [Fact]
        public void SavedBackupRestoresANameChangedSince()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                TestApp.ConnectTcp();
                TestApp.InitDali();
                g.Home.ClearlistBox();
                ConfigurationPanel conf = OpenInstallation();
                DaliLight light = g.DaliTable.DaliLights[0];
                g.DaliTable.MProt_DBNAME.SetValue("00Before").Write();
                // A GUID file name keeps this temporary file from clashing with other files in the
                // temp folder.
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ekprj");

                using (AnswerFileDialog(path))
                {
                    TestApp.Find<Button>(conf, "btn_save_backup").PerformClick();
                    // The wait also needs the save button to be enabled again, not just the file
                    // to exist, and it gets a 15-second limit.
                    Assert.True(TestApp.Pump(() => File.Exists(path) && TestApp.Find<Button>(conf, "btn_save_backup").Enabled, 15000));
                }
                g.DaliTable.MProt_DBNAME.SetValue("00After").Write();
                // The DBIP read confirms the new name is stored, so the load has a change to undo.
                Assert.EndsWith("After", TestApp.Read(g.DaliTable.MProt_DBIP.SetValue(light)));

                using (AnswerFileDialog(path))
                {
                    TestApp.Find<Button>(conf, "btn_load_backup").PerformClick();
                    Assert.True(TestApp.WaitAlert("Configuration successfully loaded.", 15000));
                }
                // The restored name shows the load wrote the backup's record back to the gateway;
                // the temporary file is removed afterwards.
                Assert.EndsWith("Before", TestApp.Read(g.DaliTable.MProt_DBIP.SetValue(light)));
                File.Delete(path);
            });
        }

        [Fact]
        public void DamagedBackupFileIsRefused()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                TestApp.ConnectTcp();
                OpenInstallation();
                g.Home.ClearlistBox();
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ekprj");
                // The header, then one record whose remaining count (9) does not match.
                File.WriteAllText(path, new string(' ', MProtHandler.BACKUP_INFO_LENGHT) + "A10009");

                using (AnswerFileDialog(path))
                {
                    // The load is started directly instead of through the button, and the dialog
                    // helper supplies the damaged file's path.
                    g.InstallationContainer.LoadGatewayBackup();
                }
                Assert.True(TestApp.WaitAlert("Error reading file 2."));
                File.Delete(path);
            });
        }
    }
}
