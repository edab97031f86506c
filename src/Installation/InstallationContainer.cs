/*
 * Runs the installation screen: a search for DALI ballasts, the list of found lights and their
 * addressing, and saving and loading of the gateway backup. searchDALIBallast subscribes to DFOUND
 * and sends a DSEARCH read; DALIFound then adds one FoundLightPanel per light until a value with
 * the end marker arrives, which stops the spinner and shows the confirm button. Public handlers
 * may be called from other threads, so each one re-invokes itself on the UI thread before touching
 * controls. For a backup save, BKPReceived collects chunks into slots by packet id and writes the
 * file on an empty packet. For a restore, LoadGatewayBackup checks the file and SendBackup and
 * SendNextBackup stream it in blocks, sharing the mem_size, count and block_dim fields.
 */
using RENSABEX.Lights;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RENSABEX.Installation
{
    public partial class InstallationContainer : UserControl
    {
        /// <summary>
        /// Slots indexed by address; every slot is replaced with a fresh DaliLight at the start of
        /// each search and when a new result follows an end marker.
        /// </summary>
        public DaliLight[] FoundedDaliLights
        {
            get { return foundedDaliLights; }
            set { foundedDaliLights = value; }
        }

        /// <summary>
        /// Set to true when a search ends with at least one light found; it also starts as true.
        /// </summary>
        public Boolean Added_new_address
        {
            get { return added_new_address; }
            set { added_new_address = value; }
        }

        private Boolean added_new_address = true;
        /// <summary>
        /// Sized NUMBER_OF_LIGHTS so slot i holds the DaliLight built with index i.
        /// </summary>
        private DaliLight[] foundedDaliLights = new DaliLight[DaliTable.NUMBER_OF_LIGHTS];
        /// <summary>
        /// Count of lights added since the last end marker; it is reset to zero once the end marker
        /// is handled, so the alert reports only the current run.
        /// </summary>
        private int address_found;
        /// <summary>
        /// Newest panel added by OpenConfigurationPanel; DALIFound removes it when a light is
        /// found, and the backup handlers call EnableSaveButton on it, so they need one to have
        /// been created.
        /// </summary>
        ConfigurationPanel start_configuration_panel;

        /// <summary>
        /// Packet id of the first backup data reply: BKPReceived stores a packet at slot Id -
        /// StartBufferID, and while it is zero no data is stored.
        /// </summary>
        public int StartBufferID;

        /// <summary>
        /// Up to 300 backup chunks kept by slot, so replies are joined in id order; null slots are
        /// skipped when joining.
        /// </summary>
        public string[] backup_serialized_ordered = new string[300];

        /// <summary>
        /// True after an end marker; the next found light then clears the list first, so a new run
        /// does not mix with the old results.
        /// </summary>
        private bool DFOUND_end_received = false;
        /// <summary>
        /// Method last sent with DSEARCH; searchDALIBallast(2) resends it, and since this starts at
        /// 0 a first repeat sends 0.
        /// </summary>
        private int last_search_method_sent = 0;
        /// <summary>
        /// True from startLoading until stopLoading.
        /// </summary>
        public bool DALI_searching = false;

        public InstallationContainer()
        {
            InitializeComponent();
        }

        // The first read waits for the window, so its reply is invoked on the UI thread.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GlobalClass.Instance.DaliTable.MProt_DCONF.Read();
        }

        #region delegates
        delegate void startLoadingDelegate();
        delegate void stopLoadingDelegate();
        delegate void OpenConfigurationPanelDelegate(int type);
        delegate void AskConfigurationModeDelegate(string value_str);
        delegate void hideConfirmButtonDelegate();
        delegate void showConfirmButtonDelegate();
        delegate void RemoveFoundPanelDelegate(PacketResponse packet);
        delegate void DALIFoundDelegate(string value);
        delegate void BKPReceivedDelegate(PacketResponse packet);
        delegate void BKPErrorReceivedDelegate();
        #endregion

        #region GUI Methods
        /// <summary>
        /// Clears the list and shows a ConfigurationPanel of type 0 when value_str parses as the
        /// integer 1 and of type 1 otherwise, text that is not a number included; for example "1"
        /// and "01" give 0, while "0" and "" give 1.
        /// </summary>
        public void AskConfigurationMode(string value_str)
        {
            // Invoke blocks until the same method has run again on the UI thread with the same
            // argument; every handler below that checks InvokeRequired works this way.
            if (this.InvokeRequired)
            {
                var del = new AskConfigurationModeDelegate(AskConfigurationMode);
                this.Invoke(del, new object[] { value_str });
            }
            else
            {
                stopLoading();
                hideConfirmButton();
                panel_lights_container.Controls.Clear();

                if (int.TryParse(value_str, out int value) && value == 1)
                {
                    OpenConfigurationPanel(0);
                }
                else
                {
                    OpenConfigurationPanel(1);
                }
                
            }
        }

        public void OpenConfigurationPanel(int type)
        {
            if (this.InvokeRequired)
            {
                var del = new OpenConfigurationPanelDelegate(OpenConfigurationPanel);
                this.Invoke(del, new object[] { type });
            }
            else
            {
                // A new panel is made on each call and only the newest one is kept in the field;
                // older ones stay in Controls until the list is cleared.
                start_configuration_panel = new ConfigurationPanel(type);
                panel_lights_container.Controls.Add(start_configuration_panel);
            }
        }

        /// <summary>
        /// Method 2 means "repeat the last one": after searchDALIBallast(1), a call with 2 sends 1
        /// again. The method goes out as two uppercase hex digits, so 1 becomes "01" and 10 becomes
        /// "0A".
        /// </summary>
        public void searchDALIBallast(int method)
        {
            if(method == 2)
            {
                method = last_search_method_sent;
            }
            last_search_method_sent = method;

            hideConfirmButton();

            startLoading();

            panel_lights_container.Controls.Clear();
            // Every slot gets a fresh light so nothing from an earlier search stays behind.
            for (int i = 0; i < DaliTable.NUMBER_OF_LIGHTS; i++)
            {
                FoundedDaliLights[i] = new DaliLight(i);
            }

            // Subscribes before the search is sent; DALIFound unsubscribes when it handles the end
            // marker.
            GlobalClass.Instance.DaliTable.MProt_DFOUND.SubscribeMessageCallback();
            GlobalClass.Instance.DaliTable.MProt_DSEARCH.SetValue(method.ToString("X2")).Read();
        }

        /// <summary>
        /// Shows the stop button and the spinner; stopLoading undoes exactly these steps and clears
        /// DALI_searching.
        /// </summary>
        public void startLoading()
        {
            if (this.InvokeRequired)
            {
                var del = new startLoadingDelegate(startLoading);
                this.Invoke(del);
            }
            else
            {
                DALI_searching = true;
                btn_stop_search.Enabled = true;
                btn_stop_search.Visible = true;
                pb_loading.Enabled = true;
                pb_loading.Visible = true;
            }  
        }

        public void stopLoading()
        {
            if (this.InvokeRequired)
            {
                var del = new stopLoadingDelegate(stopLoading);
                this.Invoke(del);
            }
            else
            {
                DALI_searching = false;
                btn_stop_search.Enabled = false;
                btn_stop_search.Visible = false;
                pb_loading.Enabled = false;
                pb_loading.Visible = false;
            }
        }

        /// <summary>
        /// When some panel already holds new_address, that first panel is moved to the lowest
        /// address no panel holds, or to old_address if that comes first, even though old_address
        /// is taken. For example, with panels at 0, 1, 2 and a move from 2 to 0, i=0 and i=1 are
        /// taken, i=2 equals old_address, so the panel at 0 goes to 2, a swap. With panels at 0, 1,
        /// 3 and a move from 3 to 0, i=2 is free and that panel goes to 2.
        /// </summary>
        public void CheckAddress(int old_address, int new_address)
        {
            int free_address = 0;
            bool free_address_found = false;

            foreach (FoundLightPanel panel in panel_lights_container.Controls)
            {
                if (panel.GetAddress() == new_address)
                {
                    for (int i = 0; i < DaliTable.NUMBER_OF_LIGHTS; i++)
                    {
                        bool address_taken = false;

                        foreach (Control other_panel in panel_lights_container.Controls)
                        {
                            if (((FoundLightPanel)other_panel).GetAddress() == i)
                            {
                                address_taken = true;
                            }
                        }

                        if (!address_taken || (i == old_address))
                        {
                            free_address_found = true;
                            free_address = i;
                            break;
                        }
                    }

                    // The loop accepts old_address whenever it lies in 0..NUMBER_OF_LIGHTS-1, so
                    // this else branch runs only when it does not and every address is taken; each
                    // panel holding new_address then gets old_address.
                    if (free_address_found)
                    {
                        panel.SetNewAddress(free_address);
                        // The moved panel's name is cleared.
                        panel.SetName("");
                    }
                    else
                    {
                        foreach (FoundLightPanel other_panel in panel_lights_container.Controls)
                        {
                            if (other_panel.GetAddress() == new_address)
                            {
                                other_panel.SetNewAddress(old_address);
                                other_panel.SetName("");
                            }
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Shows and enables both the search and the confirm button; hideConfirmButton hides and
        /// disables both.
        /// </summary>
        public void showConfirmButton()
        {
            if (this.InvokeRequired)
            {
                var del = new showConfirmButtonDelegate(showConfirmButton);
                this.Invoke(del);
            }
            else
            {
                btn_search.Enabled = true;
                btn_search.Visible = true;
                btn_confirm.Enabled = true;
                btn_confirm.Visible = true;
            }
        }

        public void hideConfirmButton()
        {
            if (this.InvokeRequired)
            {
                var del = new hideConfirmButtonDelegate(hideConfirmButton);
                this.Invoke(del);
            }
            else
            {
                btn_search.Enabled = false;
                btn_search.Visible = false;

                btn_confirm.Enabled = false;
                btn_confirm.Visible = false;
            }
        }

        /// <summary>
        /// Addressing starts only after Yes, and each found panel then starts its own, in the order
        /// of the controls.
        /// </summary>
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Are you sure you want to change the addresses?", "Installation", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                foreach (FoundLightPanel x in panel_lights_container.Controls)
                {
                    x.StartAddressing();
                }
            }
        }

        /// <summary>
        /// Two 2-hex-digit fields are read in turn from the reply: the emergency address picks the
        /// panels, and the DALI address is passed to each one that matches.
        /// </summary>
        public void CheckLightAddressedReceived(PacketResponse packet)
        {
            if (this.InvokeRequired)
            {
                var del = new RemoveFoundPanelDelegate(CheckLightAddressedReceived);
                this.Invoke(del, new object[] { packet });
            }
            else
            {
                string value = packet.Value;
                int EmergencyAddress = Tools.GetIntFromHex(2, ref value, true);
                int DaliAddress = Tools.GetIntFromHex(2, ref value, true);

                foreach (FoundLightPanel x in panel_lights_container.Controls)
                {
                    if (x.GetAddress() == EmergencyAddress)
                    {
                        x.HandleAddressExistResponse(DaliAddress);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the request's value, not the reply's: 8 hex digits are skipped and the next 2 give
        /// the address whose panels are removed. Any exception ends the handler without a message.
        /// </summary>
        public void RemoveFoundPanel(PacketResponse packet)
        {
            if (this.InvokeRequired)
            {
                var del = new RemoveFoundPanelDelegate(RemoveFoundPanel);
                this.Invoke(del, new object[] { packet });
            }
            else
            {
                try
                {
                    string payload = packet.PacketRequest.Value;

                    // random address
                    Tools.GetIntFromHex(8, ref payload, true);
                    // emergency address
                    int EmergencyAddress = Tools.GetIntFromHex(2, ref payload, true);

                    foreach (FoundLightPanel x in panel_lights_container.Controls)
                    {
                        if (x.DaliLight.Address.Value == EmergencyAddress)
                        {
                            this.panel_lights_container.Controls.Remove(x);
                        }
                    }

                    // Once the last panel is gone, the buttons are hidden and a type 0
                    // configuration panel is shown again.
                    if (panel_lights_container.Controls.Count == 0)
                    {
                        hideConfirmButton();
                        this.OpenConfigurationPanel(0);
                    }
                }
                catch { }
            }
        }
        #endregion

        /// <summary>
        /// The value holds 8 hex digits of random address followed by 2 of emergency address; a
        /// random address of 0xFFFFFF ends the current run instead of adding a light.
        /// </summary>
        public void DALIFound(string value)
        {
            if (this.InvokeRequired)
            {
                var del = new DALIFoundDelegate(DALIFound);
                this.Invoke(del,new object[]{value});
            }
            else
            {
                int RandomAddress = Tools.GetIntFromHex(8, ref value, true);
                int EmergencyAddress = Tools.GetIntFromHex(2, ref value, true);

                if (RandomAddress == 0xFFFFFF)
                {
                    DFOUND_end_received = true;

                    GlobalClass.Instance.DaliTable.MProt_DFOUND.UnsubscribeMessageCallback();
                    this.stopLoading();

                    // With no lights the user is told so and DCONF is read again; otherwise the
                    // count is reported, for example 3 gives "3 lights were found.", and the
                    // buttons are shown.
                    if (address_found == 0)
                    {
                        GlobalClass.Instance.Home.Alert("No light found.");

                        // Send a frame to check if the DALI is still asking for configuration
                        GlobalClass.Instance.DaliTable.MProt_DCONF.Read();
                    }
                    else
                    {
                        // Sets the flag through the global InstallationContainer instance, not
                        // through this.
                        GlobalClass.Instance.InstallationContainer.Added_new_address = true;

                        if (address_found == 1)
                        {
                            GlobalClass.Instance.Home.Alert("A light was found.");
                        }
                        else
                        {
                            GlobalClass.Instance.Home.Alert(address_found.ToString() + " lights were found.");
                        }
                        
                        this.showConfirmButton();
                    }

                    address_found = 0;

                }
                else
                {
                    // The first light after an end marker starts a new list.
                    if (DFOUND_end_received)
                    {
                        panel_lights_container.Controls.Clear();
                        for (int i = 0; i < DaliTable.NUMBER_OF_LIGHTS; i++)
                        {
                            FoundedDaliLights[i] = new DaliLight(i);
                        }
                    }
                    
                    panel_lights_container.Controls.Remove(start_configuration_panel);
                    // The panel wraps the shared DaliLight from DaliTable at the emergency
                    // address, not the FoundedDaliLights slot, and that light's RandomAddress is
                    // overwritten.
                    DaliLight FoundedLight = GlobalClass.Instance.DaliTable.DaliLights[EmergencyAddress];

                    FoundedLight.RandomAddress = RandomAddress;

                    Console.WriteLine("INDIRIZZO " + EmergencyAddress.ToString());

                    // The Tag keeps the emergency address.
                    FoundLightPanel fp = new FoundLightPanel(FoundedLight) { Tag = EmergencyAddress };
                    panel_lights_container.Controls.Add(fp);
                    address_found++;
                    DFOUND_end_received = false;
                }
        }
        }

        /// <summary>
        /// Sends the same DCONF read as OnLoad.
        /// </summary>
        internal void ReadConfStatus()
        {
            GlobalClass.Instance.DaliTable.MProt_DCONF.Read();
        }

        /// <summary>
        /// Passes 2 so the last search method is sent again.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            this.searchDALIBallast(2);
        }

        #region SaveLoadBackup
        /// <summary>
        /// Writes a header of the firmware version as 8 hex digits, a space and the local time,
        /// padded with spaces to BACKUP_INFO_LENGHT. Each 2-char pair of Backup_serialized follows,
        /// with the number of characters left from that pair as 4 hex digits: "A1B2" is written as
        /// "A10004B20002".
        /// </summary>
        private void SaveGatewayBackup()
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();

                sfd.FileName = "Gateway_Dali_EK-BG1-TP";
                sfd.Filter = "Backup Melbedor | *.ekprj";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // The using block closes the file on the early return and on an error too.
                    using (StreamWriter sw = new StreamWriter(sfd.OpenFile()))
                    {
                        string version_string = GlobalClass.Instance.ConnectionHandler.Fw_version.ToString("X8") + " " + DateTime.Now.ToString("dd/MM/yyyy  HH:mm:ss");
                        version_string = version_string.PadRight(MProtHandler.BACKUP_INFO_LENGHT, ' ');

                        // PadRight never shortens a string, so this fails only when the header is
                        // too long; the file was already opened, so it is left empty.
                        if (version_string.Length != MProtHandler.BACKUP_INFO_LENGHT)
                        {
                            GlobalClass.Instance.Home.Alert("Info backup error.");
                            return;
                        }

                        sw.Write(version_string);

                        // An odd length makes the final Substring throw, and the catch shows the
                        // error alert.
                        for (int i = 0; i < GlobalClass.Instance.Backup_serialized.Length; i += 2)
                        {
                            sw.Write(GlobalClass.Instance.Backup_serialized.Substring(i, 2));
                            sw.Write((GlobalClass.Instance.Backup_serialized.Length - i).ToString("X4"));
                        }
                        sw.Dispose();
                        sw.Close();
                    }
                }

            }
            catch
            {
                GlobalClass.Instance.Home.Alert("Error saving file.");
            }
        }

        /// <summary>
        /// Each record is 2 data chars plus a 4-hex-digit count, and the count must equal the body
        /// length / 3 minus the data chars read so far. For the body "A10004B20002", 12 / 3 = 4
        /// matches 0004 at len 0, and 4 - 2 = 2 matches 0002, so both records pass, just as
        /// SaveGatewayBackup wrote them.
        /// </summary>
        public void LoadGatewayBackup()
        {
            // A pending heartbeat is dropped while the file is chosen and read; the finally block
            // asks for one along every path, the early returns included.
            GlobalClass.Instance.ConnectionHandler.HeartBeat = false;
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                Boolean ok = true;
                string recovered_backup = "";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(ofd.FileName))
                    {
                        // Cleared before parsing, so a file that fails leaves it empty rather than
                        // holding the earlier backup.
                        GlobalClass.Instance.Backup_serialized = "";


                        StreamReader sr = new StreamReader(ofd.FileName);
                        string file_content = sr.ReadToEnd();
                        sr.Close();

                        int i = 0;
                        int len = 0;

                        string info_version;

                        // A file no longer than the header holds no records and is refused.
                        if (file_content.Length <= MProtHandler.BACKUP_INFO_LENGHT)
                        {
                            GlobalClass.Instance.Home.Alert("Wrong backup file .");
                            return;
                        }
                        else
                        {
                            info_version = file_content.Substring(0, MProtHandler.BACKUP_INFO_LENGHT);
                            // The header stays at the front of the recovered string, so it is sent
                            // along with the data.
                            recovered_backup += info_version;
                            i = MProtHandler.BACKUP_INFO_LENGHT;
                        }

                        // A trailing record shorter than 6 chars makes Substring throw; the outer
                        // catch then alerts and nothing is sent.
                        while (i < file_content.Length)
                        {
                            string val = file_content.Substring(i, 2);

                            ok = Int32.TryParse(file_content.Substring(i + 2, 4), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out Int32 check);

                            if (!ok)
                            {
                                GlobalClass.Instance.Home.Alert("Error reading file 1.");
                                return;
                            }

                            if ((file_content.Length - MProtHandler.BACKUP_INFO_LENGHT) / 3 - len == check)
                            {
                                recovered_backup += val;
                            }
                            else
                            {
                                GlobalClass.Instance.Home.Alert("Error reading file 2.");
                                return;
                            }
                            i = i + 6;
                            len = len + 2;
                        }
                    }
                    else
                    {
                        ok = false;
                        GlobalClass.Instance.Home.Alert("File not found.");
                    }
                }
                else
                {
                    ok = false;
                }

                // ok is false when the dialog was cancelled or the file was missing; only a fully
                // parsed file replaces Backup_serialized and starts sending.
                if (ok)
                {
                    GlobalClass.Instance.Backup_serialized = recovered_backup;
                    this.SendBackup();
                }
            }
            catch
            {
                GlobalClass.Instance.Home.Alert("Error reading file.");
            }
            finally
            {
                GlobalClass.Instance.ConnectionHandler.HeartBeat = true;
            }
        }

        /// <summary>
        /// Transfer state shared by SendBackup and SendNextBackup: count is the end of the last
        /// block sent and block_dim is that block's length.
        /// </summary>
        private int mem_size;
        private int count;
        private int block_dim;

        /// <summary>
        /// Resets the transfer and sends only STARTBACKUP; the data blocks go out one per
        /// SendNextBackup call.
        /// </summary>
        private void SendBackup()
        {
            this.mem_size = GlobalClass.Instance.Backup_serialized.Length;
            this.count = 0;
            this.block_dim = MProtHandler.BKP_BLOCK_DIMENSION;
            GlobalClass.Instance.DaliTable.MProt_DBKP.SetValue("STARTBACKUP").Write();
        }

        /// <summary>
        /// With a block size of 10 and 25 chars, successive calls send [0,10), [10,20) and [20,25),
        /// shrinking block_dim to 5 for the last one. The fourth call, and any call after it, sends
        /// ENDBACKUP.
        /// </summary>
        public void SendNextBackup()
        {
            if (this.count < this.mem_size)
            {
                if ((this.mem_size - this.count) < this.block_dim)
                {
                    this.block_dim = this.mem_size - this.count;
                    this.count = this.mem_size;
                }
                else
                {
                    this.block_dim = MProtHandler.BKP_BLOCK_DIMENSION;
                    this.count += MProtHandler.BKP_BLOCK_DIMENSION;
                }
                string value = GlobalClass.Instance.Backup_serialized.Substring(this.count - this.block_dim, this.block_dim);
                GlobalClass.Instance.DaliTable.MProt_DBKP.SetValue(value).Write();
            }
            else
            {
                GlobalClass.Instance.DaliTable.MProt_DBKP.SetValue("ENDBACKUP").Write();
            }
        }

        public void BKPReceived(PacketResponse packet)
        {
            if (this.InvokeRequired)
            {
                var del = new BKPReceivedDelegate(this.BKPReceived);
                this.Invoke(del, new object[] { packet });
            }
            else
            {
                // An empty value ends the transfer: the filled slots are added in order to
                // whatever Backup_serialized already holds, then cleared, and the file is saved.
                if (packet.Value.Length == 0)
                {
                    GlobalClass.Instance.DaliTable.MProt_DBKP.UnsubscribeMessageCallback();
                    start_configuration_panel.EnableSaveButton();

                    for (int i = 0; i < (backup_serialized_ordered.Length); i++)
                    {
                        if (backup_serialized_ordered[i] != null)
                        {
                            GlobalClass.Instance.Backup_serialized += backup_serialized_ordered[i];
                        }
                    }

                    for (int i = 0; i < (backup_serialized_ordered.Length); i++)
                    {
                        backup_serialized_ordered[i] = null;
                    }

                    SaveGatewayBackup();
                }
                else
                {
                    // Reads StartBufferID from the global instance; packets with a lower id are
                    // ignored. For example, a start of 40 and id 43 give slot 3.
                    if (GlobalClass.Instance.InstallationContainer.StartBufferID != 0 && GlobalClass.Instance.InstallationContainer.StartBufferID <= packet.Id)
                    {
                        int slot = packet.Id - GlobalClass.Instance.InstallationContainer.StartBufferID;

                        if (slot < (backup_serialized_ordered.Length))
                        {
                            backup_serialized_ordered[slot] = packet.Value;
                        }
                        else
                        {
                            // Id 340 with a start of 40 gives slot 300, which is out of range;
                            // this exception is not caught here.
                            throw new Exception("Error receiving backup data.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stops storing data by zeroing StartBufferID, unsubscribes and enables saving again;
        /// slots already filled are left as they are.
        /// </summary>
        public void BKPErrorReceived()
        {
            if (this.InvokeRequired)
            {
                var del = new BKPErrorReceivedDelegate(this.BKPErrorReceived);
                this.Invoke(del);
            }
            else
            {
                this.StartBufferID = 0;
                GlobalClass.Instance.DaliTable.MProt_DBKP.UnsubscribeMessageCallback();
                start_configuration_panel.EnableSaveButton();
            }
        }
        #endregion

        /// <summary>
        /// Sends two DUMMY writes and changes no screen state itself.
        /// </summary>
        private void Btn_stop_search_Click(object sender, EventArgs e)
        {

            GlobalClass.Instance.DaliTable.MProt_DUMMY.SetValue("dummy").Write();
            GlobalClass.Instance.DaliTable.MProt_DUMMY.SetValue("dummy").Write();
        }

        private void panel_lights_container_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
