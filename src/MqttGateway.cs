/*
 * Connects the application to a broker over MQTT and runs a request queue over that connection.
 * startClient checks the MAC address, connects, subscribes to the per-MAC reply topic, sends a
 * first heartbeat and starts a polling thread. Every 20 ms that thread sends a heartbeat when the
 * shared flags allow it, and checks only the head of TxQueue for send or reply timeouts, failing
 * the packet after MAX_REQUEST_ATTEMPTS. Send publishes a packet to the per-MAC request topic and
 * either marks it as awaiting a reply or drops it from the queue. NotifyDelimiterMessageRx matches
 * a parsed response to a pending request by Id, or else to a registered key, and hands it to
 * MProtHandler.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Windows.Forms;
using RENSABEX.Connection;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace RENSABEX
{
    public class MqttGateway
    {
        public static byte[] delimiter = new byte[2] { 0x3B, 0x3B };
        public static byte[] key_value_separator = new byte[1] { 0x3F };

        Thread queueThread;
        /// <summary>
        /// When true, CheckQueue also times out packets stuck in the sending state. When false,
        /// only reply timeouts count.
        /// </summary>
        public bool checkIfMessageSended = false;
        private PacketList _txQueue = new PacketList();
        public PacketList TxQueue { get => _txQueue; set => _txQueue = value; }

        public bool EnableHeartBeat { get; set; }

        public uPLibrary.Networking.M2Mqtt.MqttClient mqttClient;

        public List<byte> total_message = new List<byte>();

        bool queueSendStop = false;

        public static int packet_id = 0;

        /// <summary>
        /// CheckQueue counts attempts per packet, and when a packet reaches this number it fails
        /// and leaves the queue.
        /// </summary>
        public int MAX_REQUEST_ATTEMPTS = 5;

        /// <summary>
        /// On an empty or null MAC address the user is alerted, DISCONNECTED is raised and nothing
        /// is started. The MAC address is also part of both topic names.
        /// </summary>
        public void startClient()
        {
            EnableHeartBeat = true;
            
            /* CONNESSIONE CON MQTT */
            if (GlobalClass.Instance.ConnectionHandler.mqtt.MACAddress == "" || GlobalClass.Instance.ConnectionHandler.mqtt.MACAddress == null)
            {
                GlobalClass.Instance.Home.Alert("Invalid MAC address.");
                GlobalClass.Instance.ConnectionHandler.TriggerConnectionEvent(DashboardContainer.ConnectionState.DISCONNECTED);
                return;
            }
            
            // The broker host comes from the RENSABEX_MQTT_BROKER environment variable, with a
            // built-in fallback when that variable is unset.
            string MQTTBrokerAddress = Environment.GetEnvironmentVariable("RENSABEX_MQTT_BROKER") ?? "203.0.113.10";

            

            mqttClient = new uPLibrary.Networking.M2Mqtt.MqttClient(MQTTBrokerAddress);

            // Handlers are attached before Connect, so events raised during or right after
            // connecting already have a handler.
            mqttClient.MqttMsgPublishReceived += client_recievedMessage;
            mqttClient.MqttMsgPublished += MqttClient_MqttMsgPublished;
            mqttClient.ConnectionClosed += client_disconnect;

            // A fresh GUID on every call gives each connection its own client id.
            string clientId = System.Guid.NewGuid().ToString();

            // Connect returns the broker's CONNACK code. Any value other than 0 (accepted) reports
            // DISCONNECTED and returns before subscribing.
            if (mqttClient.Connect(clientId) != 0)
            {
                GlobalClass.Instance.ConnectionHandler.TriggerConnectionEvent(DashboardContainer.ConnectionState.DISCONNECTED);
                return;
            }

            // Subscribed before the first request, so that no reply comes back before it.
            mqttClient.Subscribe(new string[] { "gateway_dali_to_UI_" + GlobalClass.Instance.ConnectionHandler.mqtt.MACAddress }, new byte[] { MqttMsgBase.QOS_LEVEL_EXACTLY_ONCE });

            // Seconds since the Unix epoch, sent as eight hex digits; for example, 255 seconds
            // gives "000000FF".
            var timestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;

            GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Send(new PacketRequest("P", "C", "N", "S", "HB", timestamp.ToString("X8"), true, HB_Success, HB_Error));

            // CONNECTED is raised as soon as the heartbeat is handed to the socket, not when its
            // reply arrives.
            GlobalClass.Instance.ConnectionHandler.TriggerConnectionEvent(DashboardContainer.ConnectionState.CONNECTED);

            startCheckQueueThread();
        }

        /// <summary>
        /// Only one polling thread runs at a time. While queueThread is set, a later call keeps the
        /// existing thread, and CheckQueueLoop clears the field when it exits.
        /// </summary>
        private void startCheckQueueThread()
        {
            if (queueThread != null)
                return;

            queueThread = new Thread(CheckQueueLoop);
            queueThread.IsBackground = true;
            queueThread.Start();
        }

        /// <summary>
        /// Polls every 20 ms until queueSendStop is set. An exception in one pass is logged as
        /// E0008 and the next pass still runs.
        /// </summary>
        private void CheckQueueLoop(object state)
        {

            while (!queueSendStop)
            {
                try
                {
                    CheckQueue();
                }
                catch (Exception e)
                {
                    Console.WriteLine("E0008" + e.ToString());
                }
                Thread.Sleep(20);
            }
            queueThread = null;
        }

        private void CheckQueue()
        {

            // HEARTBEAT
            if (EnableHeartBeat)
            {
                // The heartbeat decision and the reset of HeartBeat happen together under
                // heartbeatLock, so a flag set by another writer that takes the same lock is
                // either seen in this pass or kept for the next one.
                lock (GlobalClass.Instance.ConnectionHandler.heartbeatLock)
                {
                    // A heartbeat is sent only when HeartBeat is set and no firmware erase or
                    // download is running, and in addition either ForeverHeartBeat is set or the
                    // client is connected. ForeverHeartBeat therefore allows heartbeats without a
                    // live connection until HB_Success clears it.
                    if ((GlobalClass.Instance.ConnectionHandler.ForeverHeartBeat && GlobalClass.Instance.ConnectionHandler.HeartBeat &&
                    GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state != Controls.DragAndDrop.FirmwareState.Erasing &&
                    GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state != Controls.DragAndDrop.FirmwareState.Downloading) 
                    || 
                    (GlobalClass.Instance.ConnectionHandler.HeartBeat &&
                     GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state != Controls.DragAndDrop.FirmwareState.Erasing &&
                    GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state != Controls.DragAndDrop.FirmwareState.Downloading
                     && mqttClient != null && mqttClient.IsConnected))
                    {
                        var timestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;

                        GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Send(new PacketRequest("P", "C", "N", "S", "HB", timestamp.ToString("X8"), true, HB_Success, HB_Error));
                    }

                    // HeartBeat is cleared whether or not a heartbeat was sent, so a heartbeat
                    // held back by a firmware transfer is dropped rather than deferred.
                    GlobalClass.Instance.ConnectionHandler.HeartBeat = false;
                }
            }


            if (TxQueue.ElementsInQueue() > 0)
            {
                // Only the head packet is timed. Packets behind it have their timeouts checked
                // only after it leaves the queue.
                PacketRequest packet = TxQueue.GetQueueElementAt(0);

                if (packet != null)
                {


                    if (checkIfMessageSended && packet.sending)
                    {

                        // Times are local milliseconds. With a 700 ms timeout, a packet stamped at
                        // t counts as late from t + 701 onward.
                        if ((System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond) > packet.timeStampSend + packet.timeout_send)
                        {
                            Console.WriteLine("Errore durante l'invio");

                            // Clearing sending makes the packet a candidate for
                            // GetNextElementToSend again, if it is not marked sended. The sleep
                            // grows by 100 ms per earlier attempt and is 0 ms on the first
                            // timeout.
                            packet.sending = false;

                            Thread.Sleep(100 * packet.attempts);

                            packet.attempts++;
                        }
                    }

                    if (packet.waitingForResponse)
                    {

                        // timeStampSend is not refreshed here, so unless the packet is sent again,
                        // every later pass counts another attempt. With 5 attempts the sleeps are
                        // 0, 100, 200, 300 and 400 ms before the failure branch runs, and each
                        // sleep stalls the whole polling thread, heartbeats included.
                        if ((System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond) > packet.timeStampSend + packet.timeout_send)
                        {
                            Console.WriteLine("Errore durante l'attesa della risposta");
                            Thread.Sleep(100 * packet.attempts);

                            packet.attempts++;

                        }
                    }

                    if (packet.attempts >= MAX_REQUEST_ATTEMPTS)
                    {
                        // The failure send event is raised before the packet's error callback
                        // runs.
                        GlobalClass.Instance.ConnectionHandler.TriggerSendEvent(false, packet);
                        packet.Error_callback(packet);
                        // Removed by reference: a reply may have taken it off the head meanwhile.
                        TxQueue.RemoveFromQueue(packet);

                    }
                }
            }
        }

        /// <summary>
        /// Maps the client's ConnectionClosed event to the application's DISCONNECTED state.
        /// </summary>
        private void client_disconnect(object sender, EventArgs e)
        {
            GlobalClass.Instance.ConnectionHandler.TriggerConnectionEvent(DashboardContainer.ConnectionState.DISCONNECTED);
        }

        public void ChangeServer(IPAddress ipaddr, int port)
        {

        }

        /// <summary>
        /// Runs on the MQTT client's thread. The payload is decoded with Encoding.Default, the
        /// platform's default encoding, and the text is passed to the connection socket for
        /// parsing.
        /// </summary>
        private static void client_recievedMessage(object sender, uPLibrary.Networking.M2Mqtt.Messages.MqttMsgPublishEventArgs e)
        {
            var str = Encoding.Default.GetString(e.Message);

            GlobalClass.Instance.ConnectionHandler.ConnectionSocket.PacketResponseReceived(str);

            Console.WriteLine("Message received: " + str);
        }

        private void MqttClient_MqttMsgPublished(object sender, uPLibrary.Networking.M2Mqtt.Messages.MqttMsgPublishedEventArgs e)
        {
            Console.WriteLine("MessageId = " + e.MessageId + " Published = " + e.IsPublished);

        }

        /// <summary>
        /// Looks for the first request in queue order that is awaiting a reply with the same Id.
        /// Only when none matches is the response routed by Key through RegisteredKey. Responses
        /// flagged ErrorStringResponse, and responses matching neither, are dropped without any
        /// callback.
        /// </summary>
        public void NotifyDelimiterMessageRx(byte[] msg)
        {

            try
            {

                try
                {
                    // Dati da byte[] a string
                    // Conversione da stringa a PacketResponse
                    PacketResponse response = new PacketResponse(msg);
                    response.stringEncoder = GlobalClass.Instance.ConnectionHandler.ConnectionSocket.StringEncoder;


                    Console.WriteLine(System.DateTime.Now.ToString("mm:ss.fff") + " RICEVUTO:  \t {0} \t ID: {1} \t VALUE: {2}", response.GetMessage(), response.Id, response.Value);



                    // Controllo convertibilità:
                    if (!response.ErrorStringResponse)
                    {
                        // Stringa con tutti campi

                        for (int i = 0; i < TxQueue.ElementsInQueue(); i++)
                        {
                            // Count is read again on each pass, and GetQueueElementAt returns null
                            // past the end, so a queue shrunk by the polling thread ends the scan
                            // or skips the slot instead of throwing.
                            PacketRequest request = TxQueue.GetQueueElementAt(i);

                            if (request != null && request.waitingForResponse && (request.Id == response.Id))
                            {

                                // The response carries a clone of the request, and the original
                                // leaves TxQueue before dispatch, so CheckQueue can no longer time
                                // it out while the callback runs.
                                response.PacketRequest = (PacketRequest)request.Clone();

                                TxQueue.RemoveFromQueue(request);

                                if (GlobalClass.Instance.MProtHandler.Fullduplex)
                                {
                                    // In full duplex the callback runs later on the handler
                                    // thread, and Add blocks this thread if 200 responses are
                                    // already queued. In half duplex the callback runs here before
                                    // returning.
                                    MProtHandler.ResponseQueue.Add(response);
                                }
                                else
                                {
                                    MProtHandler.UpdateKeyValue(response);
                                }

                                // Esci dal ciclo quando trovi la prima match
                                return;
                            }

                        }



                        // Cerca nel registeredKey       
                        if (GlobalClass.Instance.MProtHandler.RegisteredKey.ContainsKey(response.Key))
                        {


                            // The registration is not removed, so every later response with this
                            // key is dispatched again to a fresh clone. A null Key makes
                            // ContainsKey throw, which is caught and logged as E0015.
                            response.PacketRequest = (PacketRequest)GlobalClass.Instance.MProtHandler.RegisteredKey[response.Key].Clone();

                            if (GlobalClass.Instance.MProtHandler.Fullduplex)
                            {
                                MProtHandler.ResponseQueue.Add(response);
                            }
                            else
                            {
                                MProtHandler.UpdateKeyValue(response);
                            }

                        }


                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("E0015" + e.ToString());
                }

            }
            catch (Exception e)
            {

            }



        }

        /// <summary>
        /// A null packet is ignored. sending and timeStampSend are set before publishing, so when
        /// checkIfMessageSended is on, the head-of-queue timeout also covers a publish that throws.
        /// With no client the packet is still reported as sent.
        /// </summary>
        public void Send(PacketRequest packet)
        {
            try
            {
                if (packet != null)
                {
                    packet.sending = true;
                    packet.timeStampSend = System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                    if (mqttClient != null) { 

                        // Published with QoS 2 (exactly once) and without the retain flag.
                        mqttClient.Publish("UI_to_gateway_dali_" + GlobalClass.Instance.ConnectionHandler.mqtt.MACAddress, packet.GetBytes(), MqttMsgBase.QOS_LEVEL_EXACTLY_ONCE, false);
                    }

                    GlobalClass.Instance.ConnectionHandler.TriggerSendEvent(true, packet);

                    // A packet that expects a reply stays queued with waitingForResponse set, and
                    // its send timestamp becomes the start of the reply timeout. Other packets
                    // leave the queue at once.
                    if (packet.haveToWaitForResponse)
                    {
                        packet.waitingForResponse = true;
                        packet.sending = false;


                    }
                    else
                    {
                        TxQueue.RemoveFromQueue(packet);
                    }

                }
            }
            catch (Exception ex)
            {
                // On an exception the flags stay as set above, so the packet remains queued with
                // sending true.
                Console.WriteLine("E00029:" + ex.Message);

            }
        }

        /// <summary>
        /// Only a connected client is disconnected. With no client, or after the connection has
        /// dropped, this does nothing.
        /// </summary>
        public void Disconnect()
        {
            if (mqttClient!=null && mqttClient.IsConnected)
            {
                mqttClient.Disconnect();
            }
        }

        /// <summary>
        /// A heartbeat reply during the Resetting firmware state completes that flow:
        /// SuccessfulDownloaded runs and the state returns to Idle.
        /// </summary>
        private void HB_Success(PacketResponse packet)
        {

            if (GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state == Controls.DragAndDrop.FirmwareState.Resetting)
            {
                GlobalClass.Instance.FirmwareDragAndDrop.SuccessfulDownloaded();

                GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state = Controls.DragAndDrop.FirmwareState.Idle;

            }

            // The flag is cleared before ConnectToServer, so a later heartbeat reply does not run
            // it again.
            if (GlobalClass.Instance.Dashboard.SwitchCommandSended)
            {
                GlobalClass.Instance.Dashboard.SwitchCommandSended = false;
                GlobalClass.Instance.Dashboard.ConnectToServer();

            }

            // After any successful heartbeat, CheckQueue sends further heartbeats only while the
            // client reports connected.
            GlobalClass.Instance.ConnectionHandler.ForeverHeartBeat = false;

        }

        /// <summary>
        /// Disconnects on heartbeat failure unless heartbeats are disabled or the firmware state is
        /// Resetting.
        /// </summary>
        private void HB_Error(PacketRequest packet)
        {
            if (EnableHeartBeat)
            {
                if (GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state != Controls.DragAndDrop.FirmwareState.Resetting)
                {
                    this.Disconnect();
                }

            }
        }
    }

    /// <summary>
    /// List of outgoing requests. Most methods take queueLock, but Add and GetNextElementToSend do
    /// not take it themselves.
    /// </summary>
    public class PacketList : List<PacketRequest>
    {
        readonly object queueLock = new object();

        /// <summary>
        /// Hides List.Add, so it applies only when called through a PacketList reference. The
        /// queued flag refuses a packet that was already added and returns false. A null item
        /// throws NullReferenceException.
        /// </summary>
        public new bool Add(PacketRequest item)
        {
            if (!item.queued)
            {
                item.queued = true;
                base.Add(item);
                return true;
            }
            return false;
        }
        public PacketRequest FindInTxQueue(PacketRequest packet)
        {

            lock (queueLock)
            {
                try
                {

                    // Uses PacketRequest.Equals and returns null when nothing matches.
                    return Find(x => x.Equals(packet));


                }
                catch (Exception e)
                {

                    return null;
                }
            }
        }

        /// <summary>
        /// Removes the first entry equal to packet and returns false if there is none, so a packet
        /// already taken out by a reply is not an error.
        /// </summary>
        public bool RemoveFromQueue(PacketRequest packet)
        {


            lock (queueLock)
            {
                try
                {

                    return Remove(packet);


                }
                catch (Exception e)
                {

                    return false;
                }
            }
        }

        /// <summary>
        /// An out-of-range position is swallowed and nothing is removed.
        /// </summary>
        public void RemoveQueueElementAt(int position)
        {


            lock (queueLock)
            {
                try
                {

                    this.RemoveAt(position);
                    return;

                }
                catch (Exception e)
                {

                    return;
                }
            }
        }

        public void RemoveAllElementsFromQueue()
        {


            lock (queueLock)
            {
                try
                {

                    this.Clear();
                    return;

                }
                catch (Exception e)
                {

                    return;
                }
            }
        }

        public int ElementsInQueue()
        {


            lock (queueLock)
            {


                return this.Count;


            }
        }

        /// <summary>
        /// A bad position is swallowed and nothing is inserted.
        /// </summary>
        public void InsertInQueue(int position, PacketRequest packet)
        {


            lock (queueLock)
            {
                try
                {

                    this.Insert(position, packet);
                    return;

                }
                catch (Exception e)
                {

                    return;
                }
            }
        }

        /// <summary>
        /// Returns null for a position at or beyond Count, so callers can read index 0 of an empty
        /// queue. A negative position throws.
        /// </summary>
        public PacketRequest GetQueueElementAt(int position)
        {


            lock (queueLock)
            {


                if (position < this.Count)
                {
                    return this[position];

                }

                return null;


            }

        }

        /// <summary>
        /// In full duplex, returns the first packet at any position that is neither sending nor
        /// sended, so several packets can be in flight. In half duplex only the head is offered,
        /// and on an empty list this[0] throws ArgumentOutOfRangeException.
        /// </summary>
        public PacketRequest GetNextElementToSend()
        {
            if (GlobalClass.Instance.MProtHandler.Fullduplex)
            {
                for (int i = 0; i < Count; i++)
                {
                    if (!this[i].sending && !this[i].sended)
                    {
                        return this[i];

                    }
                }
            }
            else
            {
                if (!this[0].sending && !this[0].sended)
                {
                    return this[0];

                }
            }

            return null;

        }

        /// <summary>
        /// Wraps Add in the lock, so the queued check and the insert happen together. A refused
        /// duplicate or a null packet is silently ignored.
        /// </summary>
        public void AddElementToQueue(PacketRequest packet)
        {


            lock (queueLock)
            {
                try
                {

                    this.Add(packet);
                    return;

                }
                catch (Exception e)
                {

                    return;
                }
            }
        }

        /// <summary>
        /// Empties the list under the lock, the same as RemoveAllElementsFromQueue.
        /// </summary>
        public void ClearQueue()
        {


            lock (queueLock)
            {
                try
                {

                    this.Clear();
                    return;

                }
                catch (Exception e)
                {

                    return;
                }
            }
        }


    }
}
