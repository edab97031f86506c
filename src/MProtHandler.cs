/*
 * Dispatches protocol responses to the success callbacks of their requests, and holds shared
 * protocol constants: status and device-type bit masks, action and error codes, code-to-text
 * tables and message size limits. In full-duplex mode the constructor starts a background thread
 * that blocks on the static ResponseQueue and runs each response's callback on that thread.
 * Otherwise callers use UpdateKeyValue, which runs the callback on their own thread. RegisteredKey
 * maps keys to template requests, so a response that matches no pending request can still be
 * routed by its key.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace RENSABEX
{
    class MProtHandler
    {
        /// <summary>
        /// The initial value is always replaced by the constructor argument.
        /// </summary>
        bool fullduplex = true;
        public bool Fullduplex => fullduplex;
        public Thread ReceivedThread;

        /// <summary>
        /// Filled by MProtDataType.SubscribeMessageCallback and read when a response carries a
        /// registered key. It is a plain Dictionary with no lock of its own.
        /// </summary>
        public Dictionary<String, PacketRequest> RegisteredKey = new Dictionary<String, PacketRequest>();

        public MProtHandler(bool fullduplex)
        {
            this.fullduplex = fullduplex;

            // IsBackground lets the process exit while this thread is blocked in Take. In half
            // duplex no thread is created, and no code here reads ResponseQueue.
            if (Fullduplex)
            {
                ReceivedThread = new Thread(new ThreadStart(AsyncUpdateKeyValue));
                ReceivedThread.Name = "Received Thread";
                ReceivedThread.IsBackground = true;
                ReceivedThread.Start();
            }
        }

        /// <summary>
        /// Loops forever. Take blocks while the queue is empty, and responses are handled one at a
        /// time in arrival order. A null callback is skipped, and a callback that throws is logged
        /// with E0015 so the loop keeps running.
        /// </summary>
        public static void AsyncUpdateKeyValue()
        {
            while (true)
            {
                
                    try
                    {
                        PacketResponse p = ResponseQueue.Take();
                        if (p.PacketRequest.Success_callback != null)
                        {
                            p.PacketRequest.Success_callback(p);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("E0015" + e.ToString());
                    }
                
            }
        }

        /// <summary>
        /// Runs the callback on the caller's thread. A null callback throws NullReferenceException,
        /// which the catch logs like any other callback failure.
        /// </summary>
        public static void UpdateKeyValue(PacketResponse packet)
        {
            try
            {
                packet.PacketRequest.Success_callback(packet);

            }
            catch (Exception e)
            {
                Console.WriteLine("E0015" + e.ToString());
            }
        }

        /// <summary>
        /// Each member is a single bit, so one status byte can hold several. For example, 0x30
        /// means both the XY and the temperature colour-type bits are set; test a member with a
        /// bitwise AND.
        /// </summary>
        public enum ColourStatusValue
        {
            XY_COORDINATE_OUT_OF_RANGE = 0x01,
            COLOUR_TEMP_OUT_OF_RANGE = 0x02,
            AUTO_CALIBARTION_RUNNING = 0x04,
            AUTO_CALIBARTION_SUCCESS = 0x08,
            COLOUR_TYPE_XY_COORDINATE_ACTIVE = 0x10,
            COLOUR_TYPE_TEMPERATURE_ACTIVE = 0x20,
            COLOUR_TYPE_PRIMARY_N_ACTIVE = 0x40,
            COLOUR_TYPE_RGBWAF_ACTIVE = 0x80

        }

        /// <summary>
        /// Sequential codes starting at 0x00. DALI_ACTION_LAST equals the number of actions before
        /// it, which is 13.
        /// </summary>
        public enum DaliActionValue
        {
            DALI_CUSTOM_VALUE = 0x00,
            DALI_MAX_LEVEL_ACTION = 0x01,
            DALI_MIN_LEVEL_ACTION = 0x02,
            DALI_POWER_OFF_ACTION = 0x03,
            DALI_LEVEL_UP_ACTION = 0x04,
            DALI_LEVEL_DOWN_ACTION = 0x05,
            DALI_IDENTIFY_ACTION = 0x06,
            DALI_SYSTEM_FAILURE_ACTION = 0x07,
            DALI_POWER_ON_ACTION = 0x08,
            DALI_PREVIOUS_ACTION = 0x09,
            DALI_DO_NOTHING_ACTION = 0x0A,
            DALI_FADE_OFF_ACTION = 0x0B,
            DALI_FADE_MAX_ACTION = 0x0C,
            DALI_ACTION_LAST = 0x0D

        }

        /// <summary>
        /// Bit flags like ColourStatusValue. For example, 0x05 means gear failure together with
        /// lamp on.
        /// </summary>
        public enum DaliStatusValue
        {
            GEAR_FAILURE = 0x01,         // ControlGear/ LED module failure 
            LAMP_FAILURE = 0x02,
            LAMP_ON = 0x04,
            LIMIT_ERROR = 0x08,          // requested arc power level can not be reached physically or were constrained by the configuration of the control gear			
            FADE_RUNNING = 0x10,
            RESET = 0x20,
            NO_ADDRESS = 0x40,           // receiving address not accepted 
            POWER_FAILURE = 0x80
        }

        /// <summary>
        /// Each DALI device type n sits at bit n, e.g. LED_DT6 is 1 &lt;&lt; 6 = 0x40. COLOUR_DT8
        /// needs a ninth bit, so these values do not fit in a byte.
        /// </summary>
        public enum DeviceTypeValue
        {
            FLUORESCENT_DT0 = 0x01,
            EMERGENCY_DT1 = 0x02,
            DISCHARGE_DT2 = 0x04,
            LV_HALOGEN_DT3 = 0x08,
            INCANDESCENT_DT4 = 0x10,      //       230V or 127V
            DC_CONVERSION_DT5 = 0x20,
            LED_DT6 = 0x40,
            SWITCHING_DT7 = 0x80,      // A.K.A dim relay
            COLOUR_DT8 = 0x100

        }
        /// <summary>
        /// Codes 1 to 13 match the first keys of ErrorCodeDictionary. The dictionary continues with
        /// extended codes that this enum does not have.
        /// </summary>
        public enum MProtError
        {
            MProt_OK = 0,
            MProt_General_Error = 1,
            MProt_Request_Lenght_Error = 2,
            MProt_CRC_Error = 3,
            MProt_Sender_Error = 4,
            MProt_Receiver_Error = 5,
            MProt_Method_Error = 6,
            MProt_Type_Error = 7,
            MProt_Body_Lenght_Error = 8,
            MProt_Body_Content_Error = 9,
            MProt_access_denied_Error = 10,
            MProt_Mutex_Error = 11,
            MProt_Heartbeat = 12,
            MProt_Invalid_FW = 13,
        }

        /// <summary>
        /// The keys have gaps (there is no 0x01 or 0x05), so looking up an unlisted code with the
        /// indexer throws KeyNotFoundException. ContainsKey or TryGetValue avoid that.
        /// </summary>
        public static Dictionary<int, String> DaliSourceType = new Dictionary<int, String> {{0x00, "Low pressure fluorescent"},
                                                                                            {0x02, "HID"},
                                                                                            {0x03, "Low voltage halogen"},
                                                                                            {0x04, "Incandescent"},
                                                                                            {0x06, "LED"},
                                                                                            {0x07, "OLED"},
                                                                                            {0xFC, "Other type"},
                                                                                            {0xFD, "Unknown type"},
                                                                                            {0xFE, "No light source"},
                                                                                            {0xFF, "Multiple light source type"}
        };

        /// <summary>
        /// Bounded to 200 entries. Add blocks the producer while 200 responses are waiting, and
        /// Take blocks the dispatch thread while none are.
        /// </summary>
        public static BlockingCollection<PacketResponse> ResponseQueue = new BlockingCollection<PacketResponse>(200);

        /// <summary>
        /// Text for numeric error codes up to 0x1D. Codes from 0x12 upward are extended codes with
        /// no MProtError member.
        /// </summary>
        public static Dictionary<int, String> ErrorCodeDictionary = new Dictionary<int, String>
        { {0x0001, "General Error"},
         {0x0002, "Request Lenght Error"},
         {0x0003, "CRC Error"},
         {0x0004, "Sender Error"},
         {0x0005, "Receiver Task Error"},
         {0x0006, "Method Error"},
         {0x0007, "Type Error"},
         {0x0008, "Body Lenght Error"},
         {0x0009, "Body Content Error"},
         {0x000A, "Access denied Error"},
          {0x000B, "Mutex Error" },
          {0x000C, "Heartbeat" },
                   {0x000D, "Invalid firmware format" },
              {0x000E, "Invalid firmware line lenght" },
              {0x000F, "Invalid firmware byte count" },
              {0x0010, "Invalid firmware CRC" },
              {0x0011, "Invalid FW 5" },
              //errori estesi
              {0x0012, "Lenght Error" },
            {0x0013, "Missing Async Func Error" },
            {0x0014, "DALI Not Addressed" },
            {0x0015, "DALI Read Error" },
            {0x0016, "DALI Write Error" },
            {0x0017, "DALI General Error" },
            {0x0018, "DALI Not Ready" },
            {0x0019, "MB Not Addressed" },
            {0x001A, "MB Read Error" },
            {0x001B, "MB Write Error" },
            {0x001C, "MB General Error" },
            {0x001D, "MB Not Ready" },
        };


        // -------------------------- MPROT RESPONSE ----------------*/

        public enum MProtResError
        {
            /// <summary>
            /// Response codes grouped by hundreds: 1xx informational, 3xx success, 5xx and 7xx
            /// errors, and 98x and 99x for not-found and generic errors.
            /// </summary>
            MProt_Res_Informational = 100,
            MProt_Res_I_just_update = 101,
            MProt_Res_Successful = 300,
            MProt_Res_Client_Error = 500,
            MProt_Res_Server_Error = 700,
            MProt_Res_Resource_Not_Found = 980,
            MProt_Res_Error = 990
        }


        /* MPROT PROTOCOL  */
        public static int MAX_MESSAGE_LENGHT = 320;
        public static int MAX_REQUEST_HEADER_LENGHT = 10;                                        //length | sender | receiver | type | method | (key |) value 
        public static int MAX_RESPONSE_HEADER_LENGHT = 8;                                        //length | sender | receiver | type | code | (key |) value 

        /// <summary>
        /// Static fields initialise in textual order, so these use 320 and the header sizes: 320 -
        /// 10 - 2 - 2 = 306 for requests and 320 - 8 - 2 - 2 = 308 for responses. They are computed
        /// once, and later changes to the fields above do not update them.
        /// </summary>
        public static int MAX_REQUEST_BODY_LENGHT = MAX_MESSAGE_LENGHT - MAX_REQUEST_HEADER_LENGHT - 2 - 2;
        public static int MAX_RESPONSE_BODY_LENGHT = MAX_MESSAGE_LENGHT - MAX_RESPONSE_HEADER_LENGHT - 2 - 2;


        /* BACKUP */
        public static int BACKUP_INFO_LENGHT = 300;

        /// <summary>
        /// This is a const, so its 250 is compiled into every caller, unlike the static fields
        /// above, which can be reassigned at run time.
        /// </summary>
        public const int BKP_BLOCK_DIMENSION = 250;

    }


}
