/*
 * Tests the gateway link itself. The first test connects over MQTT through a local broker to a
 * test gateway. The second uses a TCP listener that never answers, so the heartbeat gives up and
 * disconnects. The third checks that a pushed DFOUND message, which no request is waiting for,
 * reaches a subscribed handler. Each test stops what it started in a finally block, so a failed
 * assert does not leave a gateway, listener or subscription running for later tests.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace RENSABEX.Tests
{
    [Collection("App")]
    public class LinkTests
    {
        [Fact]
        public void MqttLinkGetsTheGatewayReplyThroughTheBroker()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                TestApp.ConnectTcp();
                g.Home.ResetData();
                var gateway = new Gateway.GatewayServer(0);
                gateway.StartMqtt("127.0.0.1", "0A0B0C0D0E0F");
                try
                {
                    // The variable is set to the same loopback address that the test gateway's
                    // MQTT side was started with.
                    Environment.SetEnvironmentVariable("RENSABEX_MQTT_BROKER", "127.0.0.1");
                    TestApp.Find<RadioButton>(g.Dashboard, "rb_mqtt").Checked = true;
                    TestApp.Find<TextBox>(g.Dashboard, "txt_mac").Text = "0A0B0C0D0E0F";
                    // DaliReady is set to true so that its drop to false can only come from the
                    // DINIT reply.
                    g.DaliTable.DaliReady = true;
                    g.Dashboard.ConnectToServer();
                    Assert.True(TestApp.Pump(() => TestApp.State == DashboardContainer.ConnectionState.CONNECTED));
                    // The DINIT read sent on CONNECTED comes back through the broker with 0.
                    Assert.True(TestApp.Pump(() => !g.DaliTable.DaliReady));
                    g.Home.ClearlistBox();
                    TestApp.Find<Button>(g.Dashboard, "btn_disconnect").PerformClick();
                    Assert.True(TestApp.WaitAlert("Disconnected."));
                    Assert.Equal("DISCONNECTED", TestApp.Find<Label>(g.Dashboard, "lbl_connection_state").Text);
                }
                finally
                {
                    gateway.Stop();
                }
            });
        }

        [Fact]
        public void UnansweredHeartbeatEndsInItsErrorCallbackAfterItsAttempts()
        {
            TestApp.Run(() =>
            {
                GlobalClass g = GlobalClass.Instance;
                TestApp.ConnectTcp();
                g.Home.ResetData();
                // Port 0 lets the system pick a free port, which is read back from LocalEndpoint;
                // the listener never accepts or answers, so only the heartbeat can end the link.
                var silent = new TcpListener(IPAddress.Loopback, 0);
                silent.Start();
                try
                {
                    TestApp.Find<RadioButton>(g.Dashboard, "rb_tcp").Checked = true;
                    TestApp.Find<TextBox>(g.Dashboard, "txt_port").Text = ((IPEndPoint)silent.LocalEndpoint).Port.ToString();
                    g.Dashboard.ConnectToServer();
                    // The state is CONNECTED as soon as ConnectToServer returns, so the TCP
                    // connect itself succeeds and only the heartbeat fails later.
                    Assert.Equal(DashboardContainer.ConnectionState.CONNECTED, TestApp.State);
                    var watch = Stopwatch.StartNew();
                    // HB_Error closes the link once the heartbeat has used its attempts.
                    Assert.True(TestApp.Pump(() => TestApp.State == DashboardContainer.ConnectionState.DISCONNECTED, 10000));
                    // The 700 ms lower bound shows the link was closed only after the heartbeat's
                    // attempts, not at once.
                    Assert.True(watch.ElapsedMilliseconds >= 700);
                }
                finally
                {
                    silent.Stop();
                }
            });
        }

        [Fact]
        public void PushThatNoRequestWaitsForReachesItsRegisteredKey()
        {
            TestApp.Run(() =>
            {
                TestApp.ConnectTcp();
                string last = null;
                var found = new MProtDataType<string>("DFOUND", "C", "D", "P", true, p => last = p.Value, null);
                // Unsubscribing first means the following subscribe leaves a single registration,
                // whatever the constructor did.
                found.UnsubscribeMessageCallback();
                found.SubscribeMessageCallback();
                try
                {
                    GlobalClass.Instance.DaliTable.MProt_DSEARCH.SetValue("01").Read();
                    // The DSEARCH read leads to a DFOUND push, and the handler stores that push's
                    // value in last.
                    Assert.True(TestApp.Pump(() => last == "00FFFFFF00"));
                }
                finally
                {
                    found.UnsubscribeMessageCallback();
                }
            });
        }
    }
}
