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
                Assert.True(TestApp.Pump(() => dali.Text == "DALI not initialised"));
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
                g.ConnectionHandler.AddReceiveCallback((packet, client) => written |= packet.Method == "P" && packet.Key == "DPWR");
                power.Checked = true;
                Assert.True(TestApp.Pump(() => written));

                g.Home.ResetData();
                g.DaliTable.ExternalDaliPowerSupply = false;
                TestApp.State = DashboardContainer.ConnectionState.DISCONNECTED;
                g.Dashboard.ConnectToServer();
                Assert.True(TestApp.Pump(() => TestApp.State == DashboardContainer.ConnectionState.CONNECTED && g.DaliTable.ExternalDaliPowerSupply));
                Assert.True(power.Checked);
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
                MProtSocket before = g.ConnectionHandler.ConnectionSocket;
                TestApp.Find<RadioButton>(d, "rb_tcp").Checked = true;
                TestApp.Find<TextBox>(d, "txt_ip_1").Text = "abc";
                d.ConnectToServer();
                Assert.True(TestApp.WaitAlert("Invalid IP address."));

                TestApp.Find<TextBox>(d, "txt_ip_1").Text = "127";
                TestApp.Find<TextBox>(d, "txt_port").Text = "x";
                d.ConnectToServer();
                Assert.True(TestApp.WaitAlert("Invalid port."));
                Assert.Same(before, g.ConnectionHandler.ConnectionSocket);

                TestApp.Find<RadioButton>(d, "rb_mqtt").Checked = true;
                TestApp.Find<TextBox>(d, "txt_mac").Text = " ";
                d.ConnectToServer();
                Assert.True(TestApp.WaitAlert("Invalid MAC address."));
                Assert.False(g.ConnectionHandler.ConnectionSocket.Connected());
                Assert.Equal("DISCONNECTED", TestApp.Find<Label>(d, "lbl_connection_state").Text);
                TestApp.Find<RadioButton>(d, "rb_tcp").Checked = true;
            });
        }
    }
}
