/*
 * Keeps an in-memory copy of a DALI gateway's bus (64 lights, 16 groups, one broadcast entry and
 * up to 16 scene panels) and turns gateway replies into updates of that copy and of the open
 * screens. Most MProtDataType fields pair one command name with a static success handler and a
 * failure handler, and the constructor subscribes a fixed list of them that Dispose unsubscribes
 * in the same order. Success handlers check a reply with checkStateAndKey against their field's
 * Key, branch on Method "G" or "P", and reach the table and the UI through GlobalClass.Instance
 * rather than this. The parsing methods take fixed-width hex fields off the front of a reply
 * string in a set order, store them in the light, group or scene objects, and then refresh the
 * matching panel or details window.
 */
using System;
using RENSABEX.Scenes;
using RENSABEX.Installation;

namespace RENSABEX {
    /* Contains all data and info relative to all DALI devices;
     * Handler for all events happening with such devices
     * Contains all Broadcast, Group, Scene and Light object instances
    */

    public class DaliTable : IDisposable{
        // DALI Fade time and rate constants
        public static float[] FadeTimeValues = { 0, 0.7f, 1, 1.4f, 2, 2.8f, 4, 5.7f, 8, 11.3f, 16, 22.6f, 32, 45.3f, 64, 90.5f };
        /// <summary>
        /// Both tables are indexed by a DALI fade code from 0 to 15. Entry n of FadeTimeValues is
        /// the fade time and entry n of FadeRateValues is the fade rate; from one step to the next
        /// the time grows and the rate shrinks by about the square root of two. For example, index
        /// 4 gives 2 and 127. Index 0 holds 0 in both tables.
        /// </summary>
        public static float[] FadeRateValues = { 0, 358, 253, 179, 127, 89.4f, 63.3f, 44.7f, 31.6f, 22.4f, 15.8f, 11.2f, 7.9f, 5.6f, 4, 2.8f };
        /// <summary>
        /// These bounds allow codes 1 to 15, so index 0 of both tables falls outside the range they
        /// describe.
        /// </summary>
        public const byte MAX_DALI_FADE_TIME_VALUE = 15;
        public const byte MIN_DALI_FADE_TIME_VALUE = 1;
        public const byte MAX_DALI_FADE_RATE_VALUE = 15;
        public const byte MIN_DALI_FADE_RATE_VALUE = 1;

        // DALI Power constants
        public const byte MAX_DALI_VALUE = 0xFE; //0xFE
        public const byte MIN_DALI_VALUE = 0;
        /// <summary>
        /// 255 is one above MAX_DALI_VALUE (0xFE, 254). StringToLightInfo reads a scene type equal
        /// to it as a scene the light does not use.
        /// </summary>
        public const byte DALI_MASK = 255;

        // DALI temp. colour constants
        public const ushort MAX_TEMP_COLOUR_VALUE = 10000;
        public const ushort MIN_TEMP_COLOUR_VALUE = 0;

        // DALI Group constants
        public const byte NUMBER_OF_SCENES = 16;
        /// <summary>
        /// This is also the width of the group mask in StringToLightInfo, where bit j of the four
        /// hex digits decides whether the light belongs to group j.
        /// </summary>
        public const byte NUMBER_OF_GROUPS = 16;
        /// <summary>
        /// This sets the size of daliLights and the bound of every loop over lights. A light index
        /// read from a reply must be in 0..63, or the array access throws.
        /// </summary>
        public const byte NUMBER_OF_LIGHTS = 64;
        public const byte INVALID_ADDRESS = 0;
        public const byte DALI_DEVICE_NAME_LENGTH = 32;

        // Commands
        public const byte ONOFF_COMMAND = 0;
        public const byte VALUE_COMMAND = 1;
        public const byte DIMMING_COMMAND = 2;

        // Messages
        private bool dali_ready = false;
        /// <summary>
        /// Backs ExternalDaliPowerSupply. Nothing in this class changes it except through that
        /// property's setter.
        /// </summary>
        private bool dali_power_supply = false;
        public bool dali_scanning_bus = false;

        // Filters used in Lights Panel
        public bool show_addressed_lights = true;
        /// <summary>
        /// Like show_addressed_lights above, these start true, so no category of light is hidden
        /// until a filter is switched off.
        /// </summary>
        public bool show_unaddressed_lights = true;
        public bool show_offline_lights = true;

        /// <summary>
        /// Every slot is null after construction, because the constructor does not fill this array.
        /// UpdateScene and Dispose both skip null slots.
        /// </summary>
        private ScenePanel[] scenePanel = new ScenePanel[NUMBER_OF_SCENES];
        /// <summary>
        /// Built by its initializer, so UpdateBroadcast has an object to write into before any DBRI
        /// reply has arrived.
        /// </summary>
        private DaliBroadcast daliBroadcast = new DaliBroadcast();
        /// <summary>
        /// The constructor fills every slot with new DaliLight(i). Slot i holds the light whose
        /// index leads DBIP, DBI, DBVALUE, DBSTATUS and DBCOLOUR replies.
        /// </summary>
        private DaliLight[] daliLights = new DaliLight[NUMBER_OF_LIGHTS];
        /// <summary>
        /// Filled the same way with DaliGroup(i). UpdateGroup and StringToLightInfo write into
        /// these objects and never replace them.
        /// </summary>
        private DaliGroup[] daliGroups = new DaliGroup[NUMBER_OF_GROUPS];

        #region MProt_data

        /*
         * Initialization Callbacks
         */
        private static void DINIT_Failed(PacketRequest packet){
            // A failed initialization request counts as not ready. The dashboard is then refreshed
            // so it shows that state.
            GlobalClass.Instance.Home.Alert("Initialization error.");
            GlobalClass.Instance.DaliTable.DaliReady = false;
            GlobalClass.Instance.Dashboard.updateDaliInit();
        }

        private static void DINIT_Success(PacketResponse packet) {
            try {
                // Only a G reply that passes checkStateAndKey for the DINIT key is handled. An
                // empty value skips the state change below but still refreshes the dashboard.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DINIT.Key) && packet.Method == "G") {
                    if (packet.Value != "") {
                        if (GlobalClass.Instance.InstallationContainer != null) {
                            GlobalClass.Instance.InstallationContainer.Added_new_address = true; // This is used to reload group, scene and lights information AFTER the initialization
                        }
                        // Only the exact string "1" means ready; "0" or any other non-empty value
                        // gives false. When not ready the dashboard is initialized again, and when
                        // ready the dashboard's scan is stopped instead.
                        GlobalClass.Instance.DaliTable.DaliReady = packet.Value == "1" ? true : false;
                        if (!GlobalClass.Instance.DaliTable.DaliReady) {
                            GlobalClass.Instance.Home.initDashboard();
                        } else {
                            GlobalClass.Instance.Dashboard.DaliStopScan();
                        }
                    }
                    // This runs for every matching G reply, empty value included, and after
                    // DaliReady has taken its new value.
                    GlobalClass.Instance.Dashboard.updateDaliInit();
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DINIT.Key) && packet.Method == "P") {
                }
            } catch (Exception er) {
                // Any exception from the calls above is caught here and only written to the
                // console, with the E0013 prefix and the packet text, and is not rethrown. Every
                // success callback in this class ends with the same catch.
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DPWR_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Power command error .");
        }

        /// <summary>
        /// A reply with an error state or under another key hides the power supply option. A
        /// matching read always shows it, and updates it only if a value came back.
        /// </summary>
        private static void DPWR_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DPWR.Key)) {
                    if (packet.Method == "G") {
                        GlobalClass.Instance.Dashboard.ShowPowerSupplyCheckBox();
                        if (packet.Value != "") {
                            GlobalClass.Instance.Dashboard.updateDALIPower(packet);
                        }
                    }
                } else {
                    GlobalClass.Instance.Dashboard.HidePowerSupplyCheckBox();
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void RST_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error during factory reset.");
        }

        private static void RST_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_RST.Key)) { 
                }
                // Local data is reset only when a P request is acknowledged, and only after the
                // user has been told the gateway was reset.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_RST.Key) && packet.Method == "P") {
                    GlobalClass.Instance.Home.Alert("Gateway reset to factory settings.");
                    // RST_Failed only shows an alert, so a failed reset leaves the local data as
                    // it was.
                    GlobalClass.Instance.Home.ResetData();
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBKP_Failed(PacketRequest packet) {
            // Unlike the success callbacks, this has no try block. It needs ConnectionHandler, its
            // socket and InstallationContainer to be set. The queued packets are dropped before
            // the container is told about the error.
            GlobalClass.Instance.Home.Alert("Error while backing up the configuration.");
            // Dump packet queue in receiver
            GlobalClass.Instance.ConnectionHandler.ConnectionSocket.ClearPacketQueue();
            // Signal BKP Error
            GlobalClass.Instance.InstallationContainer.BKPErrorReceived();
        }
        private static void DBKP_Success(PacketResponse packet) {
            try {
                // A matching G reply is handed whole to InstallationContainer.BKPReceived. Unlike
                // most G handlers here, its value is not checked for emptiness.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBKP.Key) && packet.Method == "G") {
                    // I received a G packet
                    GlobalClass.Instance.InstallationContainer.BKPReceived(packet);
                }
                // For P replies, the branch depends on the Value of the request that was sent
                // (packet.PacketRequest), not on the reply's Value.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBKP.Key))
                    if (packet.Method == "P") {
                        // I received a P packet
                        if (packet.PacketRequest.Value == "ENDBACKUP") {
                            // Configuration successfully loaded
                            GlobalClass.Instance.Home.Alert("Configuration successfully loaded.");
                            // Once ENDBACKUP has been acknowledged, a DCONF read is sent.
                            // DCONF_Success passes its G reply to the Lights or Installation page.
                            GlobalClass.Instance.DaliTable.MProt_DCONF.Read();
                        } else if (packet.PacketRequest.Value == "STARTBACKUP") {
                            // STARTBACKUP and every other acknowledged value besides ENDBACKUP
                            // lead to SendNextBackup, so each such P acknowledgement triggers the
                            // next send from InstallationContainer.
                            GlobalClass.Instance.InstallationContainer.SendNextBackup();
                        } else {
                            GlobalClass.Instance.InstallationContainer.SendNextBackup();
                        }
                    }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DRST_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Fail during ballast reset.");
        }

        private static void DRST_Success(PacketResponse packet) {
            try {
                // Both checks here have empty bodies. A matching reply only goes through
                // checkStateAndKey, and nothing else in the table or the UI changes.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DRST.Key)) {
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DRST.Key)) {
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        /*
         * Scan Callbacks
         */
        private static void DBA_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error sending the command.");            
        }
        private static void DBA_Success(PacketResponse packet) {
            try {
                // A G reply's value reaches the Lights page only while that page is active and
                // visible; otherwise the value is dropped.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBA.Key) && packet.Method == "G") {
                    // This if has no braces and guards the whole page check below, so an empty
                    // value skips ReadLights.
                    if (packet.Value != "")
                    if (GlobalClass.Instance.Home.ActivePage == (int)Home.EnumActivePage.LIGHTS && GlobalClass.Instance.LightsContainer != null && GlobalClass.Instance.LightsContainer.Visible) {
                        GlobalClass.Instance.LightsContainer.ReadLights(packet.Value);
                    }
                }
                // The P acknowledgement only produces an alert, and only while the Installation
                // page is active and visible.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBA.Key) && packet.Method == "P") {
                    if (GlobalClass.Instance.Home.ActivePage == (int)Home.EnumActivePage.INSTALLATION && GlobalClass.Instance.InstallationContainer != null && GlobalClass.Instance.InstallationContainer.Visible) {
                        GlobalClass.Instance.Home.Alert("Address changed.");
                    }
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBAR_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error sending the command.");
        }

        private static void DBAR_Success(PacketResponse packet) {
            try {
                // A non-empty G reply only sets Added_new_address on a visible Installation page.
                // The reply value is not parsed, and the table itself is not changed here.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBAR.Key) && packet.Method == "G") {
                    if (packet.Value != "") {
                        if (GlobalClass.Instance.Home.ActivePage == (int)Home.EnumActivePage.INSTALLATION && GlobalClass.Instance.InstallationContainer != null && GlobalClass.Instance.InstallationContainer.Visible) {
                            GlobalClass.Instance.InstallationContainer.Added_new_address = true; // This is used to reload group, scene and lights information AFTER the addition of a new light
                        }
                    }
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBAR.Key) && packet.Method == "P") {
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBE_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error sending the command.");
        }
        private static void DBE_Success(PacketResponse packet) {
            try {
                // A non-empty G reply is passed whole to CheckLightAddressedReceived, under the
                // same visible-Installation-page condition as DBAR; otherwise it is dropped.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBE.Key) && packet.Method == "G") {
                    if (packet.Value != "") {
                        if (GlobalClass.Instance.Home.ActivePage == (int)Home.EnumActivePage.INSTALLATION && GlobalClass.Instance.InstallationContainer != null && GlobalClass.Instance.InstallationContainer.Visible) {
                            GlobalClass.Instance.InstallationContainer.CheckLightAddressedReceived(packet);
                        }
                    }
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBE.Key) && packet.Method == "P") {
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBI_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error while reading the ballast information.");
            // Even after a failure the light-by-light update moves on, just as DBIP_Success does
            // after a reply. This only happens while updating_lights is set on a visible Lights
            // page.
            if (GlobalClass.Instance.Home.ActivePage == (int)Home.EnumActivePage.LIGHTS && GlobalClass.Instance.LightsContainer != null && GlobalClass.Instance.LightsContainer.Visible && GlobalClass.Instance.LightsContainer.updating_lights) {
                GlobalClass.Instance.LightsContainer.UpdateNextLight();
            }
        }
        private static void DBI_Success(PacketResponse packet) {
            try {
                // A non-empty G reply goes to UpdateLightDetails. That method stores it through
                // StringToLightInfo and then refreshes an open details window.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBI.Key) && packet.Method == "G") {
                    if (packet.Value != "") {
                        GlobalClass.Instance.DaliTable.UpdateLightDetails(packet.Value);
                    }   
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBI.Key) && packet.Method == "P"){ // the light details have been updated on the server
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        /*
         * Information Callbacks
         */
        private static void DBIP_Failed(PacketRequest packet){
            GlobalClass.Instance.Home.Alert("Error while reading the ballast information.");
            // The same advance as in DBI_Failed, so a failed DBIP read still lets the update move
            // on to the next light.
            if (GlobalClass.Instance.Home.ActivePage == (int)Home.EnumActivePage.LIGHTS && GlobalClass.Instance.LightsContainer != null && GlobalClass.Instance.LightsContainer.Visible && GlobalClass.Instance.LightsContainer.updating_lights) {
                GlobalClass.Instance.LightsContainer.UpdateNextLight();
            }
        }
        private static void DBIP_Success(PacketResponse packet) {
            try {
                // Unlike DBI, a DBIP reply goes straight to StringToLightInfo, which refreshes the
                // light's list panel but not its details window.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBIP.Key) && packet.Method == "G") {
                    if (packet.Value != "") {
                        GlobalClass.Instance.DaliTable.StringToLightInfo(packet.Value);
                    }
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBIP.Key) && packet.Method == "P") {
                }
                // This check compares Key directly instead of calling checkStateAndKey, so every G
                // reply under the DBIP key advances the update, whether its value is empty or not.
                // If StringToLightInfo above throws, control jumps to the catch and this advance
                // is skipped.
                if (packet.Method == "G" && packet.Key == GlobalClass.Instance.DaliTable.MProt_DBIP.Key) {
                    if (GlobalClass.Instance.Home.ActivePage == (int)Home.EnumActivePage.LIGHTS && GlobalClass.Instance.LightsContainer != null && GlobalClass.Instance.LightsContainer.Visible && GlobalClass.Instance.LightsContainer.updating_lights) {
                        GlobalClass.Instance.LightsContainer.UpdateNextLight();
                    }
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DGDBI_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error while reading the ballast information.");
        }
        private static void DGDBI_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGDBI.Key) && packet.Method == "G") {
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGDBI.Key) && packet.Method == "P") {
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBRDBI_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error while reading the ballast information.");
        }
        private static void DBRDBI_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBRDBI.Key) && packet.Method == "G") {
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBRDBI.Key) && packet.Method == "P") {
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBVALUE_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error writing value.");
        }
        private static void DBVALUE_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBVALUE.Key) && packet.Method == "G") {
                    // Server is giving me the light power control
                    if (packet.Value != "") {
                        // UpdateLightPowerControl takes the light index off the front of the value
                        // and hands the rest to that light's UpdatePowerControl.
                        GlobalClass.Instance.DaliTable.UpdateLightPowerControl(packet.Value);
                    }
                    
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBVALUE.Key) && packet.Method == "P") {
                    // Server received my POWER-SET command
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBSTATUS_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error writing value..");
        }

        private static void DBSTATUS_Success(PacketResponse packet) {
            try {
                // Non-empty G replies go to UpdateLightStatus, which splits off the light index in
                // the same way before the light handles the rest.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBSTATUS.Key) && packet.Method == "G") {
                    // Server is giving me the light STATUS                  
                    if(packet.Value != "")
                    GlobalClass.Instance.DaliTable.UpdateLightStatus(packet.Value);
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBVALUE.Key) && packet.Method == "P") {
                    // Server received my STATUS-SET command
                }

            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBNAME_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error changing the ballast name.");
        }
        private static void DBNAME_Success(PacketResponse packet){
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBNAME.Key) && packet.Method == "G") {
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBNAME.Key) && packet.Method == "P") {
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBACT_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error sending ballast command.");
        }
        private static void DBACT_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBACT.Key) && packet.Method == "G") {
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBACT.Key) && packet.Method == "P") {
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBDIM_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error sending ballast command.");
        }
        private static void DBDIM_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBDIM.Key) && packet.Method == "G") {
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBDIM.Key) && packet.Method == "P") {
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        /// <summary>
        /// Does nothing: a failed group read leaves the group as it was and shows no alert, unlike
        /// most failure handlers in this class.
        /// </summary>
        private static void DGI_Failed(PacketRequest packet) {
        }
        private static void DGI_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGI.Key) && packet.Method == "G") {
                    // Server responded to DGI-GET request
                    if (packet.Value != "") {
                        // UpdateGroup reads the group index and every field of the group from the
                        // value. A malformed mask makes Convert.ToUInt64 throw, and the catch
                        // below logs it.
                        GlobalClass.Instance.DaliTable.UpdateGroup(packet.Value);
                    }
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGI.Key) && packet.Method == "P") {
                    // Server responded to DGI-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DGVALUE_Failed(PacketRequest packet) {
        }
        private static void DGVALUE_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGVALUE.Key) && packet.Method == "G") {
                    // Server responded to DGVALUE-GET request
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGVALUE.Key) && packet.Method == "P") {
                    // Server responded to DGVALUE-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DGNAME_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error changing group name.");
        }
        private static void DGNAME_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGNAME.Key) && packet.Method == "G") {
                    // Server responded to DGNAME-GET request
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGNAME.Key) && packet.Method == "P") {
                    // Server responded to DGNAME-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DGACT_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error sending group command.");
        }
        private static void DGACT_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGACT.Key) && packet.Method == "G") {
                    // Server responded to DGACT-GET request
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGACT.Key) && packet.Method == "P") {
                    // Server responded to DGACT-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DGDIM_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error sending group command.");
        }
        private static void DGDIM_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGDIM.Key) && packet.Method == "G") {
                    // Server responded to DGDIM-GET request
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGDIM.Key) && packet.Method == "P") {
                    // Server responded to DGDIM-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DSI_Failed(PacketRequest packet) {
        }
        private static void DSI_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DSI.Key) && packet.Method == "G") {
                    // Server responded to DSI-GET request
                    if (packet.Value != "") {
                        // UpdateScene reads one scene for all 64 lights and refreshes
                        // ScenePanel[i] only if that slot holds a panel.
                        GlobalClass.Instance.DaliTable.UpdateScene(packet.Value);
                    }
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DSI.Key) && packet.Method == "P") {
                    // Server responded to DSI-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DSACT_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Non è stato possibile mandare il comando.");
        }
        private static void DSACT_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DSACT.Key) && packet.Method == "G") {
                    // Server responded to DSACT-GET request
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DSACT.Key) && packet.Method == "P") {
                    // Server responded to DSACT-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBRI_Failed(PacketRequest packet) {
        }
        private static void DBRI_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBRI.Key) && packet.Method == "G") {
                    // Server responded to DBRI-GET request
                    if (packet.Value != "") {
                        // UpdateBroadcast overwrites the four broadcast behaviour values and then
                        // refreshes BroadcastContainer.
                        GlobalClass.Instance.DaliTable.UpdateBroadcast(packet.Value);
                    }
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBRI.Key) && packet.Method == "P") {
                    // Server responded to DBRI-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBRACT_Failed(PacketRequest packet) {
        }
        private static void DBRACT_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBRACT.Key) && packet.Method == "G") {
                    // Server responded to DBRACT-GET request
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBRACT.Key) && packet.Method == "P") {
                    // Server responded to DBRACT-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBRDIM_Failed(PacketRequest packet) {
        }
        private static void DBRDIM_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBRDIM.Key) && packet.Method == "G") {
                    // Server responded to DBRDIM-GET request
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBRDIM.Key) && packet.Method == "P") {
                    // Server responded to DBRDIM-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBRVALUE_Failed(PacketRequest packet) {
        }
        private static void DBRVALUE_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBRVALUE.Key) && packet.Method == "G") {
                    // Server responded to DBRVALUE-GET request
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBRVALUE.Key) && packet.Method == "P") {
                    // Server responded to DBRVALUE-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DCONF_Failed(PacketRequest packet){
            GlobalClass.Instance.Home.Alert("Communication error.");
        }

        private static void DCONF_Success(PacketResponse packet) {
            try {
                // A non-empty configuration value goes to whichever of the Lights or Installation
                // page is active and visible, checked in that order. When neither is showing, the
                // value is dropped.
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DCONF.Key) && packet.Method == "G") {
                    // Server responded to DCONF-GET request
                    if (packet.Value != "") {
                        if (GlobalClass.Instance.Home.ActivePage == (int)Home.EnumActivePage.LIGHTS && GlobalClass.Instance.LightsContainer != null && GlobalClass.Instance.LightsContainer.Visible) {
                            GlobalClass.Instance.LightsContainer.AskConfigurationMode(packet.Value);
                        } else if (GlobalClass.Instance.Home.ActivePage == (int)Home.EnumActivePage.INSTALLATION && GlobalClass.Instance.InstallationContainer != null && GlobalClass.Instance.InstallationContainer.Visible) {
                            GlobalClass.Instance.InstallationContainer.AskConfigurationMode(packet.Value);
                        }
                    }
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DCONF.Key) && packet.Method == "P") {
                    // Server responded to DCONF-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }
        private static void DSEARCH_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Communication error.");
        }

        private static void DSEARCH_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DSEARCH.Key) && packet.Method == "G") {
                    // Server responded to DSEARCH-GET request
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DSEARCH.Key) && packet.Method == "P") {
                    // Server responded to DSEARCH-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DFOUND_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Communication error");
        }

        private static void DFOUND_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DFOUND.Key) && packet.Method == "G") {
                    // Server responded to DFOUND-GET request
                    if (packet.Value != "") {
                        // There is no page or visibility check here. The call needs
                        // InstallationContainer to be set, and any exception it raises is only
                        // logged by the catch below.
                        GlobalClass.Instance.InstallationContainer.DALIFound(packet.Value);
                    }
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DFOUND.Key) && packet.Method == "P") {
                    // Server responded to DFOUND-SET request
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        
        /*
         * 
         * COLOUR SECTION
         * 
         */

        private static void DBCOLOUR_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error writing value.");
        }
        private static void DBCOLOUR_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBCOLOUR.Key) && packet.Method == "G") {
                    // Server is giving me the light colour control
                    if (packet.Value != "") {
                        // UpdateLightColourControl splits off the light index and passes the rest
                        // of the value to that light's UpdateColourControl.
                        GlobalClass.Instance.DaliTable.UpdateLightColourControl(packet.Value);
                    }
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBCOLOUR.Key) && packet.Method == "P") {
                    // Server received my COLOUR-SET command
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBDIMC_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error writing value.");
        }
        private static void DBDIMC_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBDIMC.Key) && packet.Method == "G") {
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBDIMC.Key) && packet.Method == "P") {
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBACTC_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error writing value.");
        }
        private static void DBACTC_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBACTC.Key) && packet.Method == "G") {
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBACTC.Key) && packet.Method == "P") {
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DBIC_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error while reading the colour ballast information.");
        }
        private static void DBIC_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBIC.Key) && packet.Method == "G") {
                    if (packet.Value != "") {
                        // UpdateLightColourDetails parses the reply through StringToColourInfo and
                        // then refreshes an open colour details window.
                        GlobalClass.Instance.DaliTable.UpdateLightColourDetails(packet.Value);
                    }
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DBIC.Key) && packet.Method == "P") { // the light details have been updated on the server
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        private static void DGIC_Failed(PacketRequest packet) {
            GlobalClass.Instance.Home.Alert("Error while reading the colour group information.");
        }

        private static void DGIC_Success(PacketResponse packet) {
            try {
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGIC.Key) && packet.Method == "G") {
                }
                if (packet.checkStateAndKey(GlobalClass.Instance.DaliTable.MProt_DGIC.Key) && packet.Method == "P") {
                    // Success - Do nothing.
                }
            } catch (Exception er) {
                System.Console.WriteLine("E0013" + er.ToString() + " ___ " + packet.GetMessage());
            }
        }

        /*
         * 
         * END COLOUR SECTION
         * 
         */

        #endregion

        public DaliTable(){
            // Each light and group is created with its own index, so array position and object
            // index agree. The parsers rely on this when they use the number read from a reply as
            // the array slot.
            for (int i = 0; i < NUMBER_OF_LIGHTS; i++) {
                this.daliLights[i] = new DaliLight(i);
            }
            for (int i = 0; i < NUMBER_OF_GROUPS; i++) {
                this.daliGroups[i] = new DaliGroup(i);
            }
            // The field initializers of the MProt objects run before this body, so every
            // SubscribeMessageCallback here acts on an object that already exists. Dispose undoes
            // this list in the same order. Fields not listed here, such as MProt_DBKP and
            // MProt_DPWR, are not subscribed by this constructor.
            this.MProt_DINIT.SubscribeMessageCallback();
            this.MProt_RST.SubscribeMessageCallback();
            this.MProt_DRST.SubscribeMessageCallback();
            this.MProt_DBA.SubscribeMessageCallback();
            this.MProt_DBAR.SubscribeMessageCallback();
            this.MProt_DBE.SubscribeMessageCallback();
            this.MProt_DBI.SubscribeMessageCallback();
            this.MProt_DBIP.SubscribeMessageCallback();
            this.MProt_DBVALUE.SubscribeMessageCallback();
            this.MProt_DBCOLOUR.SubscribeMessageCallback();
            this.MProt_DBSTATUS.SubscribeMessageCallback();
            this.MProt_DBNAME.SubscribeMessageCallback();
            this.MProt_DBACT.SubscribeMessageCallback();
            this.MProt_DGI.SubscribeMessageCallback();
            this.MProt_DGVALUE.SubscribeMessageCallback();
            this.MProt_DGNAME.SubscribeMessageCallback();
            this.MProt_DGACT.SubscribeMessageCallback();
            this.MProt_DSI.SubscribeMessageCallback();
            this.MProt_DSACT.SubscribeMessageCallback();
            this.MProt_DBRI.SubscribeMessageCallback();
            this.MProt_DBRACT.SubscribeMessageCallback();
            this.MProt_DBRVALUE.SubscribeMessageCallback();
            this.MProt_DCONF.SubscribeMessageCallback();
            this.MProt_DBIC.SubscribeMessageCallback();
            this.MProt_DBCOLOUR.SubscribeMessageCallback();
            this.MProt_DGCOLOUR.SubscribeMessageCallback();
        }

        #region Update Methods

        public void UpdateBroadcast(string value){ // I cannot get any old value for Broadcast values, due increased complexity
            // Four two-digit hex fields are read in this order, each call removing the digits it
            // read. For example, "0001FE02" gives On 0, Off 1, Power on 254 and System failure 2.
            // No index is read, because there is only one broadcast entry.
            this.DaliBroadcast.On_command_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            this.DaliBroadcast.Off_command_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            this.DaliBroadcast.Power_on_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            this.DaliBroadcast.System_failure_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            // BroadcastContainer is called without a null check, so this needs that container to
            // exist. When the call comes from DBRI_Success, any exception is only logged.
            GlobalClass.Instance.BroadcastContainer.UpdateBroadcastInfo();
        }

        /// <summary>
        /// Parses one DBIP reply into the light whose index leads the string. The read order below
        /// is the field layout of the reply, so reordering any line shifts every later field. An
        /// index outside 0..63 throws, and the DBIP or DBI callback's catch only logs it.
        /// </summary>
        public int StringToLightInfo(string value) {
            // Read with false, so the two index digits stay in the string and are read again as
            // Address: a reply starting "05" gives i = 5 and Address 5.
            int i = Tools.GetIntFromHex(2, ref value, false);
            this.DaliLights[i].Address = new DaliValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].Addressed = new DaliValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].PowerControl = new DaliPowerValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].SourceType = new DaliValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].Max = new DaliPowerValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].Min = new DaliPowerValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].System_failure = new DaliValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].Power_on = new DaliValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].Fade_on_time = new DaliValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].Fade_off_time = new DaliValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].Fade_rate = new DaliValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].Status = new DaliValue(Tools.GetIntFromHex(2, ref value, true));

            // Four hex digits give a 16-bit group mask. For example, "0005" sets bits 0 and 2, so
            // groups 0 and 2 get this light and the other 14 groups drop it.
            int mask = Tools.GetIntFromHex(4, ref value, true);
            for (int j = 0; j < NUMBER_OF_GROUPS; j++) {
                if ((mask & (1 << j)) != 0) {
                    // Every group is told true or false for light i, so memberships that are no
                    // longer in the mask are cleared as well as new ones set.
                    this.DaliGroups[j].SetAddress(i, true);
                } else {
                    this.DaliGroups[j].SetAddress(i, false);
                }
            }

            // Sixteen custom scene values follow, two digits each, in scene order. They are
            // followed by sixteen scene types in the same order.
            for (int j = 0; j < NUMBER_OF_SCENES; j++) {
                this.DaliLights[i].Custom_scene[j].Value = Tools.GetIntFromHex(2, ref value, true);
            }
            int sceneType = 0;
            for (int j = 0; j < NUMBER_OF_SCENES; j++) {
                sceneType = Tools.GetIntFromHex(2, ref value, true);
                // 255 (DALI_MASK) marks a scene the light does not use. In that case Type keeps
                // whatever value it held before.
                if (sceneType == DALI_MASK) {
                    this.DaliLights[i].Scenes[j].isUsed = false;
                } else {
                    this.DaliLights[i].Scenes[j].isUsed = true;
                    this.DaliLights[i].Scenes[j].Type = sceneType;
                }

            }
            this.DaliLights[i].On_command_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            this.DaliLights[i].Off_command_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            this.DaliLights[i].Power_on_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            this.DaliLights[i].System_failure_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            // The name is everything left, of any length. It starts at character 101 of the
            // original string: 12 two-digit fields (the first re-reading the index), the
            // four-digit mask, 32 two-digit scene values and four behaviour fields make 100.
            this.DaliLights[i].Name = Tools.GetnCharFromString(value.Length, ref value, true);

            // Only the list panel is refreshed here. UpdateLightDetails also refreshes the details
            // window.
            this.DaliLights[i].lightPanel?.UpdateLightInfo();

            // The index is returned so UpdateLightDetails can reach the same light without parsing
            // it again.
            return i;
        }

        /// <summary>
        /// Parses one DBIC reply: the leading two hex digits give the index and, read again, the
        /// address; then come the colour fields. 16-bit
        /// fields take four hex digits and 8-bit ones take two. As with the light info, the read
        /// order is the layout.
        /// </summary>
        public int StringToColourInfo(string value) {
            int i = Tools.GetIntFromHex(2, ref value, false);
            this.DaliLights[i].Address = new DaliValue(Tools.GetIntFromHex(2, ref value, true));

            // After the address come 36 more hex digits: two 16-bit fields, two 8-bit fields and
            // six 16-bit fields. A complete reply is therefore 38 digits including the index.
            this.DaliLights[i].Colour.ColourValue = new DaliValue16Bit(Tools.GetIntFromHex(4, ref value, true));
            this.DaliLights[i].Colour.DeviceType = new DaliValue16Bit(Tools.GetIntFromHex(4, ref value, true));
            this.DaliLights[i].Colour.ColourStatus = new DaliValue(Tools.GetIntFromHex(2, ref value, true));
            this.DaliLights[i].Colour.ColourType = new DaliValue(Tools.GetIntFromHex(2, ref value, true));

            this.DaliLights[i].Colour.System_failure = new DaliValue16Bit(Tools.GetIntFromHex(4, ref value, true));
            this.DaliLights[i].Colour.Power_on = new DaliValue16Bit(Tools.GetIntFromHex(4, ref value, true));
            this.DaliLights[i].Colour.Coolest = new DaliValue16Bit(Tools.GetIntFromHex(4, ref value, true));
            this.DaliLights[i].Colour.Warmest = new DaliValue16Bit(Tools.GetIntFromHex(4, ref value, true));
            this.DaliLights[i].Colour.Coolest_phy = new DaliValue16Bit(Tools.GetIntFromHex(4, ref value, true));
            this.DaliLights[i].Colour.Warmest_phy = new DaliValue16Bit(Tools.GetIntFromHex(4, ref value, true));

            if (this.DaliLights[i].colourDetails != null && !this.DaliLights[i].colourDetails.IsDisposed) {
                this.DaliLights[i].colourDetails.UpdateLightDetailsUI();
            }

            // The returned index lets UpdateLightColourDetails reach the same light.
            return i;
        }

        public void UpdateLightDetails(string value){
            // The reply is parsed and stored first, then the window is refreshed.
            // StringToLightInfo has already refreshed the light's list panel by this point.
            int i = StringToLightInfo(value);

            if (this.DaliLights[i].lightDetails != null && !this.DaliLights[i].lightDetails.IsDisposed) { // If it is closed, don't update it!
                this.DaliLights[i].lightDetails.UpdateLightDetailsUI();
            }
        }

        public void UpdateLightColourDetails(string value) {
            // An index outside 0..63 throws inside StringToColourInfo, before any window is
            // touched.
            int i = StringToColourInfo(value);

            if (this.DaliLights[i].colourDetails != null && !this.DaliLights[i].colourDetails.IsDisposed) { // If it is closed, don't update it!
                this.DaliLights[i].colourDetails?.UpdateLightDetailsUI();
            }
        }

        public void UpdateGroup(string value){
            // Unlike the light parsers, the index is consumed here, so the next 16 characters are
            // the light mask.
            int i = Tools.GetIntFromHex(2, ref value, true);
            // The 16 characters are trimmed and parsed as base 16 into an unsigned 64-bit
            // Light_mask; for example, "00000000000000FF" gives 255. Characters that are not hex
            // make Convert.ToUInt64 throw before any later field is stored.
            this.DaliGroups[i].Light_mask = Convert.ToUInt64(Tools.GetnCharFromString(16, ref value, true).Trim(), 16);
            this.DaliGroups[i].On_command_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            this.DaliGroups[i].Off_command_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            this.DaliGroups[i].Power_on_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            this.DaliGroups[i].System_failure_bhv.Value = Tools.GetIntFromHex(2, ref value, true);
            // The name is whatever remains after the first 26 characters: two for the index, 16
            // for the mask and eight for the four behaviour fields.
            this.DaliGroups[i].Name = Tools.GetnCharFromString(value.Length, ref value, true);
            // The GroupPanel is refreshed only if one exists for this group.
            this.DaliGroups[i].GroupPanel?.UpdateGroupInfo();
        }

        /// <summary>
        /// Parses one DSI reply for a single scene. After the two-digit scene index come 64 custom
        /// values, then 64 type values, in light order: 256 hex digits after the index. A value
        /// missing from a shorter string is read as 0.
        /// </summary>
        public void UpdateScene(string value){
            // The index is consumed and selects the scene column i, while j walks through the 64
            // lights.
            int i = Tools.GetIntFromHex(2, ref value, true);
            for (int j = 0; j < NUMBER_OF_LIGHTS; j++) {
                this.DaliLights[j].Custom_scene[i].Value = Tools.GetIntFromHex(2, ref value, true);
            }
            for (int j = 0; j < NUMBER_OF_LIGHTS; j++) {
                // Set receives the raw type value. Here the handling of 255 is left to Set, unlike
                // StringToLightInfo, which tests DALI_MASK itself.
                this.DaliLights[j].Scenes[i].Set(Tools.GetIntFromHex(2, ref value, true));
            }
            this.ScenePanel[i]?.UpdateSceneInfo();
        }

        public void UpdateLightPowerControl(string value){
            // The light index is consumed, so UpdatePowerControl receives only the fields after
            // it. An index above 63 throws before any light is touched.
            int i = Tools.GetIntFromHex(2, ref value, true);
            this.DaliLights[i].UpdatePowerControl(value);
        }

        public void UpdateLightColourControl(string value) {
            // The same split as UpdateLightPowerControl: the index picks the light, and that
            // light's UpdateColourControl parses the remainder.
            int i = Tools.GetIntFromHex(2, ref value, true);
            this.DaliLights[i].UpdateColourControl(value);
        }

        public void UpdateLightStatus(string value) {
            // The same split again. The status fields after the index are parsed by the light's
            // UpdateStatus.
            int i = Tools.GetIntFromHex(2, ref value, true);
            this.DaliLights[i].UpdateStatus(value);
        }



        #endregion

        /// <summary>
        /// Disposes the panels, then unsubscribes the push callbacks.
        /// </summary>
        public void Dispose() {
            // Only the panels are disposed. The light, group and broadcast objects and the arrays
            // stay in place.
            for (int i = 0; i < NUMBER_OF_GROUPS; i++) {
                if (this.DaliGroups[i].GroupPanel != null) {
                    this.DaliGroups[i].GroupPanel.Dispose();
                }
            }
            for (int i = 0; i < NUMBER_OF_LIGHTS; i++) {
                if (this.DaliLights[i].lightPanel != null) {
                    this.DaliLights[i].lightPanel.Dispose();
                }
            }
            for (int i = 0; i < NUMBER_OF_SCENES; i++) {
                if (this.ScenePanel[i] != null) {
                    this.ScenePanel[i].Dispose();
                }
            }
            // This is the same list and order that the constructor subscribes.
            this.MProt_DINIT.UnsubscribeMessageCallback();
            this.MProt_RST.UnsubscribeMessageCallback();
            this.MProt_DRST.UnsubscribeMessageCallback();
            this.MProt_DBA.UnsubscribeMessageCallback();
            this.MProt_DBAR.UnsubscribeMessageCallback();
            this.MProt_DBE.UnsubscribeMessageCallback();
            this.MProt_DBI.UnsubscribeMessageCallback();
            this.MProt_DBIP.UnsubscribeMessageCallback();
            this.MProt_DBVALUE.UnsubscribeMessageCallback();
            this.MProt_DBCOLOUR.UnsubscribeMessageCallback();
            this.MProt_DBSTATUS.UnsubscribeMessageCallback();
            this.MProt_DBNAME.UnsubscribeMessageCallback();
            this.MProt_DBACT.UnsubscribeMessageCallback();
            this.MProt_DGI.UnsubscribeMessageCallback();
            this.MProt_DGVALUE.UnsubscribeMessageCallback();
            this.MProt_DGNAME.UnsubscribeMessageCallback();
            this.MProt_DGACT.UnsubscribeMessageCallback();
            this.MProt_DSI.UnsubscribeMessageCallback();
            this.MProt_DSACT.UnsubscribeMessageCallback();
            this.MProt_DBRI.UnsubscribeMessageCallback();
            this.MProt_DBRACT.UnsubscribeMessageCallback();
            this.MProt_DBRVALUE.UnsubscribeMessageCallback();
            this.MProt_DCONF.UnsubscribeMessageCallback();
            this.MProt_DBIC.UnsubscribeMessageCallback();
            this.MProt_DBCOLOUR.UnsubscribeMessageCallback();
            this.MProt_DGCOLOUR.UnsubscribeMessageCallback();
        }

        #region Dali Light Table communication methods

        /// <summary>
        /// UpdateBroadcast writes into the object returned here, so any replacement must not be
        /// null.
        /// </summary>
        public DaliBroadcast DaliBroadcast {
            get {
                return this.daliBroadcast;
            }
            set {
                this.daliBroadcast = value;
            }
        }
        /// <summary>
        /// The setter replaces the whole array. Loops in this class run up to NUMBER_OF_LIGHTS, so
        /// a replacement needs at least 64 entries and no null ones.
        /// </summary>
        public DaliLight[] DaliLights {
            get {
                return this.daliLights;
            }
            set {
                this.daliLights = value;
            }
        }
        /// <summary>
        /// The same rule applies here: a replacement array needs at least NUMBER_OF_GROUPS non-null
        /// groups, because UpdateGroup, StringToLightInfo and Dispose index it directly.
        /// </summary>
        public DaliGroup[] DaliGroups {
            get {
                return this.daliGroups;
            }
            set {
                this.daliGroups = value;
            }
        }
        /// <summary>
        /// Slots may be null; UpdateScene and Dispose check each one before using it.
        /// </summary>
        public ScenePanel[] ScenePanel {
            get {
                return this.scenePanel;
            }
            set {
                this.scenePanel = value;
            }
        }

        // Checking if scan dali is ready
        public bool DaliReady {
            // Written by DINIT_Success and DINIT_Failed. DINIT_Success reads it back right away to
            // choose between initDashboard and DaliStopScan.
            get {
                return this.dali_ready;
            }
            set {
                this.dali_ready = value;
            }
        }

        /// <summary>
        /// A plain wrapper over dali_power_supply. Nothing in this class sets it apart from this
        /// setter.
        /// </summary>
        public bool ExternalDaliPowerSupply {
            get {
                return dali_power_supply;
            }
            set {
                dali_power_supply = value;
            }
        }

        #endregion
        #region MProtDataType objects
        //
        // MPROT DATA TYPES HERE
        //
        
        public MProtDataType<string> MProt_DUMMY = new MProtDataType<string>("DUMMY", "C", "D", "N", true, null, null);

        /// <summary>
        /// The arguments are the command name, three one-letter codes, a flag, and then the success
        /// and failure handlers; DBA and DBIP also pass a timeout in milliseconds before the flag.
        /// RST and DBKP are the only fields with "S" as the third argument, and every other field
        /// uses "D".
        /// </summary>
        public MProtDataType<string> MProt_RST = new MProtDataType<string>("RST", "C", "S", "N", true, new System.Action<PacketResponse>(RST_Success), new System.Action<PacketRequest>(RST_Failed));
        /// <summary>
        /// Its handlers drive the backup exchange with InstallationContainer, which ends in a DCONF
        /// read once ENDBACKUP is acknowledged.
        /// </summary>
        public MProtDataType<string> MProt_DBKP = new MProtDataType<string>("DBKP", "C", "S", "N", true, new Action<PacketResponse>(DBKP_Success), new Action<PacketRequest>(DBKP_Failed));

        /// <summary>
        /// Typed bool, like DPWR. DINIT_Success turns the value of its G reply into DaliReady.
        /// </summary>
        public MProtDataType<bool> MProt_DINIT = new MProtDataType<bool>("DINIT", "C", "D", "P", true, new System.Action<PacketResponse>(DINIT_Success), new System.Action<PacketRequest>(DINIT_Failed));
        public MProtDataType<bool> MProt_DPWR = new MProtDataType<bool>("DPWR", "C", "D", "N", true, new System.Action<PacketResponse>(DPWR_Success), new System.Action<PacketRequest>(DPWR_Failed));
        public MProtDataType<string> MProt_DRST = new MProtDataType<string>("DRST", "C", "D", "P", true, new System.Action<PacketResponse>(DRST_Success), new System.Action<PacketRequest>(DRST_Failed));

        /// <summary>
        /// DBA gets a 4000 ms timeout instead of the 700 ms default.
        /// </summary>
        public MProtDataType<string> MProt_DBA = new MProtDataType<string>("DBA", "C", "D", "N", /*timeout 4s*/ 4000, true, new System.Action<PacketResponse>(DBA_Success), new System.Action<PacketRequest>(DBA_Failed));
        public MProtDataType<string> MProt_DBAR = new MProtDataType<string>("DBAR", "C", "D", "P", true, new System.Action<PacketResponse>(DBAR_Success), new System.Action<PacketRequest>(DBAR_Failed));
        public MProtDataType<string> MProt_DBE = new MProtDataType<string>("DBE", "C", "D", "P", true, new System.Action<PacketResponse>(DBE_Success), new System.Action<PacketRequest>(DBE_Failed));
        /// <summary>
        /// DBI and DBIP replies are both parsed by StringToLightInfo. Only DBI replies also refresh
        /// the details window.
        /// </summary>
        public MProtDataType<DaliLight> MProt_DBI = new MProtDataType<DaliLight>("DBI", "C", "D", "P", true, new System.Action<PacketResponse>(DBI_Success),  new System.Action<PacketRequest>(DBI_Failed));

        // Multiple DBIS for Light Information
        public MProtDataType<DaliLight> MProt_DBIP = new MProtDataType<DaliLight>("DBIP", "C", "D", "N", /*timeout 5s*/ 5000, true, new System.Action<PacketResponse>(DBIP_Success), new System.Action<PacketRequest>(DBIP_Failed));

        public MProtDataType<string> MProt_DBVALUE = new MProtDataType<string>("DBVALUE", "C", "D", "N", true, new System.Action<PacketResponse>(DBVALUE_Success), new System.Action<PacketRequest>(DBVALUE_Failed));
        public MProtDataType<string> MProt_DBSTATUS = new MProtDataType<string>("DBSTATUS", "C", "D", "P", true, new System.Action<PacketResponse>(DBSTATUS_Success), new System.Action<PacketRequest>(DBSTATUS_Failed));
        public MProtDataType<string> MProt_DBNAME = new MProtDataType<string>("DBNAME", "C", "D", "P", true, new System.Action<PacketResponse>(DBNAME_Success), new System.Action<PacketRequest>(DBNAME_Failed));
        public MProtDataType<string> MProt_DBACT = new MProtDataType<string>("DBACT", "C", "D", "P", true, new System.Action<PacketResponse>(DBACT_Success), new System.Action<PacketRequest>(DBACT_Failed));
        public MProtDataType<string> MProt_DBDIM = new MProtDataType<string>("DBDIM", "C", "D", "P", true, new System.Action<PacketResponse>(DBDIM_Success), new System.Action<PacketRequest>(DBDIM_Failed));

        public MProtDataType<DaliGroup> MProt_DGI = new MProtDataType<DaliGroup>("DGI", "C", "D", "P", true, new System.Action<PacketResponse>(DGI_Success), new System.Action<PacketRequest>(DGI_Failed));
        public MProtDataType<string> MProt_DGVALUE = new MProtDataType<string>("DGVALUE", "C", "D", "P", true, new System.Action<PacketResponse>(DGVALUE_Success), new System.Action<PacketRequest>(DGVALUE_Failed));
        public MProtDataType<string> MProt_DGNAME = new MProtDataType<string>("DGNAME", "C", "D", "P", true, new System.Action<PacketResponse>(DGNAME_Success), new System.Action<PacketRequest>(DGNAME_Failed));
        public MProtDataType<string> MProt_DGACT = new MProtDataType<string>("DGACT", "C", "D", "P", true, new System.Action<PacketResponse>(DGACT_Success), new System.Action<PacketRequest>(DGACT_Failed));
        public MProtDataType<string> MProt_DGDIM = new MProtDataType<string>("DGDIM", "C", "D", "P", true, new System.Action<PacketResponse>(DGDIM_Success), new System.Action<PacketRequest>(DGDIM_Failed));

        public MProtDataType<string> MProt_DSI = new MProtDataType<string>("DSI", "C", "D", "P", true, new System.Action<PacketResponse>(DSI_Success), new System.Action<PacketRequest>(DSI_Failed));
        public MProtDataType<string> MProt_DSACT = new MProtDataType<string>("DSACT", "C", "D", "P", true, new System.Action<PacketResponse>(DSACT_Success), new System.Action<PacketRequest>(DSACT_Failed));

        public MProtDataType<DaliBroadcast> MProt_DBRI = new MProtDataType<DaliBroadcast>("DBRI", "C", "D", "P", true, new System.Action<PacketResponse>(DBRI_Success), new System.Action<PacketRequest>(DBRI_Failed));
        public MProtDataType<string> MProt_DBRACT = new MProtDataType<string>("DBRACT", "C", "D", "P", true, new System.Action<PacketResponse>(DBRACT_Success), new System.Action<PacketRequest>(DBRACT_Failed));
        public MProtDataType<string> MProt_DBRDIM = new MProtDataType<string>("DBRDIM", "C", "D", "P", true, new System.Action<PacketResponse>(DBRDIM_Success), new System.Action<PacketRequest>(DBRDIM_Failed));
        public MProtDataType<string> MProt_DBRVALUE = new MProtDataType<string>("DBRVALUE", "C", "D", "P", true, new System.Action<PacketResponse>(DBRVALUE_Success), new System.Action<PacketRequest>(DBRVALUE_Failed));

        public MProtDataType<string> MProt_DGDBI = new MProtDataType<string>("DGDBI", "C", "D", "P", true, new System.Action<PacketResponse>(DGDBI_Success), new System.Action<PacketRequest>(DGDBI_Failed));
        public MProtDataType<string> MProt_DBRDBI = new MProtDataType<string>("DBRDBI", "C", "D", "P", true, new System.Action<PacketResponse>(DBRDBI_Success), new System.Action<PacketRequest>(DBRDBI_Failed));

        /// <summary>
        /// DBKP_Success sends a read on this field after ENDBACKUP is acknowledged. The Lights and
        /// Installation pages each receive its G reply through AskConfigurationMode.
        /// </summary>
        public MProtDataType<string> MProt_DCONF = new MProtDataType<string>("DCONF", "C", "D", "N", true, new System.Action<PacketResponse>(DCONF_Success), new System.Action<PacketRequest>(DCONF_Failed));
        /// <summary>
        /// This is the only field in the class whose flag argument is false.
        /// </summary>
        public MProtDataType<string> MProt_DSEARCH = new MProtDataType<string>("DSEARCH", "C", "D", "P", false, new System.Action<PacketResponse>(DSEARCH_Success), new System.Action<PacketRequest>(DSEARCH_Failed));
        public MProtDataType<string> MProt_DFOUND = new MProtDataType<string>("DFOUND", "C", "D", "P", true, new System.Action<PacketResponse>(DFOUND_Success), new System.Action<PacketRequest>(DFOUND_Failed));


        // Colour ballast commands
        public MProtDataType<string> MProt_DBIC = new MProtDataType<string>("DBIC", "C", "D", "P", true, new System.Action<PacketResponse>(DBIC_Success), new System.Action<PacketRequest>(DBIC_Failed));
        public MProtDataType<string> MProt_DBCOLOUR = new MProtDataType<string>("DBCOLOUR", "C", "D", "N", true, new System.Action<PacketResponse>(DBCOLOUR_Success), new System.Action<PacketRequest>(DBCOLOUR_Failed));
        public MProtDataType<string> MProt_DBDIMC = new MProtDataType<string>("DBDIMC", "C", "D", "N", true, new System.Action<PacketResponse>(DBDIMC_Success), new System.Action<PacketRequest>(DBDIMC_Failed));
        public MProtDataType<string> MProt_DBACTC = new MProtDataType<string>("DBACTC", "C", "D", "P", true, new System.Action<PacketResponse>(DBACTC_Success), new System.Action<PacketRequest>(DBACTC_Failed));
        public MProtDataType<string> MProt_DGCOLOUR = new MProtDataType<string>("DBCOLOUR", "C", "D", "N", true, new System.Action<PacketResponse>(DBCOLOUR_Success), new System.Action<PacketRequest>(DBCOLOUR_Failed));
        public MProtDataType<string> MProt_DGIC = new MProtDataType<string>("DGIC", "C", "D", "P", true, new System.Action<PacketResponse>(DGIC_Success), new System.Action<PacketRequest>(DGIC_Failed));
        #endregion
    }
}
