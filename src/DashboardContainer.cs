/*
 * Runs the start page of the gateway tool. It fills the address fields from the shared connection
 * handler, connects over TCP or MQTT, and on connection reads the DALI init and power registers.
 * Methods that touch controls and may be called off the UI thread re-enter themselves through
 * Invoke first. The DALI init button writes DINIT and then a timer rereads it until DaliStopScan
 * ends the polling. A guard flag stops the power supply tick from writing DPWR back when the code,
 * not the user, sets it.
 */
using RENSABEX.Connection;
using System;
using System.Windows.Forms;

namespace RENSABEX
{
    /// <summary>
    /// The start page: the link to the gateway (TCP or MQTT), the DALI bus initialisation, the
    /// external power supply and the factory reset.
    /// </summary>
    public partial class DashboardContainer : UserControl
    {
        public enum ConnectionState { CONNECTED, DISCONNECTED }

        /// <summary>
        /// Read by MqttGateway: the next heartbeat reply clears it and connects again.
        /// </summary>
        public bool SwitchCommandSended = false;

        /// <summary>
        /// True while the code sets the power supply tick, so that only a change by hand writes
        /// DPWR.
        /// </summary>
        private bool updating_power_supply = false;

        public DashboardContainer()
        {
            InitializeComponent();

            ConnectionHandler ch = GlobalClass.Instance.ConnectionHandler;
            byte[] ip = ch.tcp.Ip.GetAddressBytes();
            txt_ip_1.Text = ip[0].ToString();
            txt_ip_2.Text = ip[1].ToString();
            txt_ip_3.Text = ip[2].ToString();
            txt_ip_4.Text = ip[3].ToString();
            txt_port.Text = ch.tcp.Port.ToString();
            txt_mac.Text = ch.mqtt.MACAddress;

            // Registers ConnectionChanged with the handler so the page learns of every connect and
            // disconnect.
            ch.AddConnectionCallback(ConnectionChanged);
        }

        #region delegates
        delegate void ConnectionChangedDelegate(ConnectionState state);
        delegate void ConnectToServerDelegate();
        delegate void updateDaliInitDelegate();
        delegate void DaliStopScanDelegate();
        delegate void ShowPowerSupplyCheckBoxDelegate();
        delegate void HidePowerSupplyCheckBoxDelegate();
        delegate void updateDALIPowerDelegate(PacketResponse packet);
        #endregion

        private void ConnectionChanged(ConnectionState state)
        {
            // The callback can arrive on a non-UI thread; Invoke runs the same method on the UI
            // thread and blocks until it returns, so controls are only touched there.
            if (this.InvokeRequired)
            {
                var del = new ConnectionChangedDelegate(ConnectionChanged);
                this.Invoke(del, new object[] { state });
            }
            else
            {
                lbl_connection_state.Text = state.ToString();
                if (state == ConnectionState.CONNECTED)
                {
                    GlobalClass.Instance.Home.Alert("Connected.");
                    // Reading DINIT and DPWR right after connecting brings the DALI label and
                    // power tick in line with the gateway's current state.
                    GlobalClass.Instance.DaliTable.MProt_DINIT.Read();
                    GlobalClass.Instance.DaliTable.MProt_DPWR.Read();
                }
                else
                {
                    GlobalClass.Instance.Home.Alert("Disconnected.");
                }
            }
        }

        /// <summary>
        /// Connects with the link chosen on the page; setting ConnectionType builds a new socket.
        /// </summary>
        public void ConnectToServer()
        {
            if (this.InvokeRequired)
            {
                var del = new ConnectToServerDelegate(ConnectToServer);
                this.Invoke(del);
            }
            else
            {
                ConnectionHandler ch = GlobalClass.Instance.ConnectionHandler;
                if (rb_tcp.Checked)
                {
                    // An invalid address alerts and returns before the port or link type is
                    // changed.
                    if (!ch.tcp.SetIP(txt_ip_1.Text, txt_ip_2.Text, txt_ip_3.Text, txt_ip_4.Text))
                    {
                        GlobalClass.Instance.Home.Alert("Invalid IP address.");
                        return;
                    }
                    // TryParse rejects non-numeric text and the range check rejects values outside
                    // 1 to 65535, e.g. "0" or "70000" alert and return with the old port kept.
                    if (!int.TryParse(txt_port.Text, out int port) || port < 1 || port > 65535)
                    {
                        GlobalClass.Instance.Home.Alert("Invalid port.");
                        return;
                    }
                    // The port is stored before ConnectionType is set, since setting the type
                    // builds the socket that Connect then uses.
                    ch.tcp.Port = port;
                    ch.ConnectionType = ConnectionType.TCP_CONNECTION;
                }
                else
                {
                    // MqttGateway refuses an empty MAC address with its own alert.
                    ch.mqtt.MACAddress = txt_mac.Text.Trim();
                    ch.ConnectionType = ConnectionType.MQTT_CONNECTION;
                }
                // Connect runs on the socket built by the ConnectionType change.
                ch.ConnectionSocket.Connect();
            }
        }

        /// <summary>
        /// Like Home's checkDaliConnected: a missing link stops the command, and a closed one also
        /// alerts.
        /// </summary>
        private bool checkConnected()
        {
            // The null test comes first so the && short-circuits and Connected() is never called
            // on a missing socket.
            return GlobalClass.Instance.ConnectionHandler.ConnectionSocket != null && GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Connected();
        }

        public void updateDaliInit()
        {
            if (this.InvokeRequired)
            {
                var del = new updateDaliInitDelegate(updateDaliInit);
                this.Invoke(del);
            }
            else
            {
                // The label only reflects DaliReady as stored in DaliTable; it sends nothing to
                // the gateway.
                lbl_dali_state.Text = GlobalClass.Instance.DaliTable.DaliReady ? "DALI initialised" : "DALI not initialised";
            }
        }

        /// <summary>
        /// Called by DaliTable when DINIT reads 1: the bus is ready, the polling ends.
        /// </summary>
        public void DaliStopScan()
        {
            if (this.InvokeRequired)
            {
                var del = new DaliStopScanDelegate(DaliStopScan);
                this.Invoke(del);
            }
            else
            {
                // Stopping the timer ends the repeated DINIT reads, and clearing the flag marks
                // the scan as finished in DaliTable.
                timer_dali_scan.Stop();
                GlobalClass.Instance.DaliTable.dali_scanning_bus = false;
            }
        }

        public void ShowPowerSupplyCheckBox()
        {
            if (this.InvokeRequired)
            {
                var del = new ShowPowerSupplyCheckBoxDelegate(ShowPowerSupplyCheckBox);
                this.Invoke(del);
            }
            else
            {
                chk_power_supply.Visible = true;
            }
        }

        public void HidePowerSupplyCheckBox()
        {
            if (this.InvokeRequired)
            {
                var del = new HidePowerSupplyCheckBoxDelegate(HidePowerSupplyCheckBox);
                this.Invoke(del);
            }
            else
            {
                chk_power_supply.Visible = false;
            }
        }

        /// <summary>
        /// Shows the DPWR value read from the gateway ("1" external supply) without writing it back.
        /// </summary>
        public void updateDALIPower(PacketResponse packet)
        {
            if (this.InvokeRequired)
            {
                var del = new updateDALIPowerDelegate(updateDALIPower);
                this.Invoke(del, new object[] { packet });
            }
            else
            {
                // Only the exact string "1" means external supply; any other value, including "0"
                // or empty, clears it.
                GlobalClass.Instance.DaliTable.ExternalDaliPowerSupply = packet.Value == "1";
                // Setting Checked raises CheckedChanged at once when the value changes, so the
                // flag is raised around it to keep the handler from writing DPWR back.
                updating_power_supply = true;
                chk_power_supply.Checked = GlobalClass.Instance.DaliTable.ExternalDaliPowerSupply;
                updating_power_supply = false;
            }
        }

        private void btn_connect_Click(object sender, EventArgs e)
        {
            ConnectToServer();
        }

        private void btn_disconnect_Click(object sender, EventArgs e)
        {
            // Disconnect does nothing without a socket; with one, Home.ResetData does the
            // teardown.
            if (GlobalClass.Instance.ConnectionHandler.ConnectionSocket != null)
            {
                GlobalClass.Instance.Home.ResetData();
            }
        }

        /// <summary>
        /// Asks the gateway to initialise the bus, then reads DINIT now and on every tick until
        /// DaliStopScan.
        /// </summary>
        private void btn_dali_init_Click(object sender, EventArgs e)
        {
            if (checkConnected())
            {
                // The scanning flag is set before DINIT is written so it is already on when the
                // replies come in.
                GlobalClass.Instance.DaliTable.dali_scanning_bus = true;
                GlobalClass.Instance.DaliTable.MProt_DINIT.SetValue(true).Write();
                GlobalClass.Instance.DaliTable.MProt_DINIT.Read();
                // The timer keeps rereading DINIT on every tick until DaliStopScan stops it;
                // without a connection none of this starts.
                timer_dali_scan.Start();
            }
        }

        private void timer_dali_scan_Tick(object sender, EventArgs e)
        {
            GlobalClass.Instance.DaliTable.MProt_DINIT.Read();
        }

        private void chk_power_supply_CheckedChanged(object sender, EventArgs e)
        {
            // Only a tick change made by the user writes DPWR; changes made by updateDALIPower are
            // skipped here.
            if (!updating_power_supply)
            {
                GlobalClass.Instance.DaliTable.MProt_DPWR.SetValue(chk_power_supply.Checked).Write();
            }
        }

        private void btn_factory_reset_Click(object sender, EventArgs e)
        {
            if (checkConnected())
            {
                // The reset is sent only after the user confirms with Yes.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to reset the gateway to factory settings?", "Factory reset", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    // RST is written with an empty string as its value.
                    GlobalClass.Instance.DaliTable.MProt_RST.SetValue("").Write();
                }
            }
        }
    }
}
