/*
 * Drives the dashboard through TestApp against a gateway reached over TCP. The tests cover
 * connecting and reconnecting, initialising DALI, keeping the power-supply tick across a
 * reconnect, a factory reset confirmed in its message box, refusing DALI pages before
 * initialisation, and rejecting a bad IP address, port or MAC. Most tests connect first and then
 * check labels, alerts and TestApp.State. They pump the message loop with TestApp.Pump until a
 * condition holds or the wait runs out.
 */
using System.Linq;
using System.Windows.Forms;
using RENSABEX.Connection;
using Xunit;

namespace RENSABEX.Tests
{
    [Collection("App")]
    public class DashboardTests
    {
        [Fact]
        public void ConnectsOverTcpAndInitialisesDali()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                TestApp.ConnectTcp();
                Label dali = TestApp.Find<Label>(g.Dashboard, "lbl_dali_state");
                Assert.Equal("CONNECTED", TestApp.Find<Label>(g.Dashboard, "lbl_connection_state").Text);

                // Connect again while connected: the replaced link reports nothing.
                g.Home.ClearlistBox();
                // Blanking the label first means the following wait can only pass on text set by
                // this reconnect, not on text left from the first connect.
                dali.Text = "";
                TestApp.Find<Button>(g.Dashboard, "btn_connect").PerformClick();
                Assert.True(TestApp.Pump(() => dali.Text == "DALI not initialised"));
                // The short 300 ms window keeps this negative check quick; false means no such
                // alert appeared within it.
                Assert.False(TestApp.WaitAlert("Disconnected.", 300));
                Assert.Equal("CONNECTED", TestApp.Find<Label>(g.Dashboard, "lbl_connection_state").Text);

                TestApp.InitDali();
                Assert.True(TestApp.Pump(() => dali.Text == "DALI initialised" && !g.DaliTable.dali_scanning_bus));
            });
        }

        [Fact]
        public void PowerSupplyTickIsKeptAfterReconnecting()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                TestApp.ConnectTcp();
                CheckBox power = TestApp.Find<CheckBox>(g.Dashboard, "chk_power_supply");
                Assert.True(TestApp.Pump(() => power.Visible && !power.Checked));

                bool written = false;
                // The callback sees every received packet, and the |= keeps written true once a P
                // packet for DPWR has passed, even if later packets don't match.
                g.ConnectionHandler.AddReceiveCallback((packet, client) => written |= packet.Method == "P" && packet.Key == "DPWR");
                power.Checked = true;
                Assert.True(TestApp.Pump(() => written));

                // ResetData and clearing ExternalDaliPowerSupply drop the local copy of the
                // setting, so the ticked box after reconnecting must come from what the gateway
                // reports.
                g.Home.ResetData();
                g.DaliTable.ExternalDaliPowerSupply = false;
                // The state is set to DISCONNECTED by hand so the wait below can only pass once
                // ConnectToServer has driven it back to CONNECTED.
                TestApp.State = DashboardContainer.ConnectionState.DISCONNECTED;
                g.Dashboard.ConnectToServer();
                Assert.True(TestApp.Pump(() => TestApp.State == DashboardContainer.ConnectionState.CONNECTED && g.DaliTable.ExternalDaliPowerSupply));
                Assert.True(power.Checked);
            });
        }

        [Fact]
        public void FactoryResetAnsweredYesEmptiesTheGatewayAndDisconnects()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                TestApp.ConnectTcp();
                Assert.Equal("1", TestApp.Read(g.DaliTable.MProt_DCONF));
                // The timer polls every 200 ms for the confirmation box and clicks Yes. It is
                // started before the reset click so that it is already running if that click opens
                // a modal box and does not return until the box is answered.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        timer.Stop();
                        box.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick();
                    }
                };
                // Disposing the timer after the click ends polling even if no box ever appeared.
                using (timer)
                {
                    timer.Start();
                    TestApp.Find<Button>(g.Dashboard, "btn_factory_reset").PerformClick();
                }
                Assert.True(TestApp.WaitAlert("Gateway reset to factory settings."));
                Assert.True(TestApp.Pump(() => TestApp.State == DashboardContainer.ConnectionState.DISCONNECTED));

                // The reset left the link disconnected, so the test reconnects before reading
                // DCONF, which now reads 0 where it read 1 before.
                g.Dashboard.ConnectToServer();
                Assert.Equal("0", TestApp.Read(g.DaliTable.MProt_DCONF));
            });
        }

        [Fact]
        public void PagesThatNeedDaliAreRefusedBeforeItIsReady()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                TestApp.ConnectTcp();
                g.Home.ClearlistBox();
                TestApp.Find<Button>(g.Home, "lightsbutton").PerformClick();
                Assert.True(TestApp.WaitAlert("Dali not yet ready."));
                // The refused page leaves the dashboard visible and the home title unchanged.
                Assert.True(g.Dashboard.Visible);
                Assert.Equal("Dashboard", g.Home.getHomeTitle());
            });
        }

        [Fact]
        public void BadAddressPortOrEmptyMacAlertsAndDoesNotConnect()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                DashboardContainer d = g.Dashboard;
                g.Home.ClearlistBox();
                // The current socket and IP are saved so the asserts can show that rejected input
                // leaves both unchanged.
                MProtSocket before = g.ConnectionHandler.ConnectionSocket;
                System.Net.IPAddress address = g.ConnectionHandler.tcp.Ip;
                TestApp.Find<RadioButton>(d, "rb_tcp").Checked = true;
                TestApp.Find<TextBox>(d, "txt_ip_1").Text = "abc";
                d.ConnectToServer();
                Assert.True(TestApp.WaitAlert("Invalid IP address."));
                Assert.Equal(address, g.ConnectionHandler.tcp.Ip);

                // A valid first octet is restored so that the port, not the IP, is the input that
                // fails next.
                TestApp.Find<TextBox>(d, "txt_ip_1").Text = "127";
                TestApp.Find<TextBox>(d, "txt_port").Text = "x";
                d.ConnectToServer();
                Assert.True(TestApp.WaitAlert("Invalid port."));
                Assert.Same(before, g.ConnectionHandler.ConnectionSocket);

                TestApp.Find<RadioButton>(d, "rb_mqtt").Checked = true;
                TestApp.Find<TextBox>(d, "txt_mac").Text = " ";
                d.ConnectToServer();
                Assert.True(TestApp.WaitAlert("Invalid MAC address."));
                // With MQTT chosen and a blank MAC, the existing socket stays unconnected and the
                // label shows DISCONNECTED.
                Assert.False(g.ConnectionHandler.ConnectionSocket.Connected());
                Assert.Equal("DISCONNECTED", TestApp.Find<Label>(d, "lbl_connection_state").Text);
                // TCP is selected again so the shared dashboard is left on the TCP option for
                // later tests.
                TestApp.Find<RadioButton>(d, "rb_tcp").Checked = true;
            });
        }
    }
}
