/*
 * Connect opens a TCP connection with a 3-second limit, sends a heartbeat request, reports
 * CONNECTED and starts two background threads tied to that TcpClient. The receive thread cuts the
 * byte stream into delimiter-terminated frames and passes each to NotifyDelimiterMessageRx, which
 * matches it to a waiting request in TxQueue by id, or to a request registered for its key, and
 * hands the response to MProtHandler. The queue thread runs every 20 ms: it may send a heartbeat,
 * writes the next queued request and times out the oldest waiting one. Both threads stop once the
 * shared client field no longer refers to their own TcpClient, which is how DisconnectToBoard ends
 * them.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RENSABEX;

namespace TCPClient
{
    /// <summary>
    /// The TCP link to the gateway, twin of MqttGateway: requests wait in TxQueue and are sent in
    /// order by the queue thread; the receive thread cuts the stream on the delimiter and hands
    /// each frame to the request waiting for its id, or to the callback registered for its key.
    /// </summary>
    public class NETClient
    {
        public static int packet_id = 0;
        /// <summary>
        /// ReceiveLoop compares the last two bytes received against these two bytes to find the end
        /// of a frame.
        /// </summary>
        public static byte[] delimiter = new byte[2] { 0x3B, 0x3B };
        public static byte[] key_value_separator = new byte[1] { 0x3F };

        private PacketList _txQueue = new PacketList();
        /// <summary>
        /// Shared by both threads: the queue thread sends and expires requests, and the receive
        /// thread removes the ones it matches.
        /// </summary>
        public PacketList TxQueue { get => _txQueue; set => _txQueue = value; }

        /// <summary>
        /// The live connection. Each thread compares its own TcpClient with this field, and it is
        /// set to null on every close path.
        /// </summary>
        public TcpClient client;

        /// <summary>
        /// A timed-out request is dropped, with its error callback, once its attempts count reaches
        /// this value.
        /// </summary>
        public int MAX_REQUEST_ATTEMPTS = 5;

        private IPAddress ip;
        private int port;

        /// <summary>
        /// Connect uses ip and port, so this must be called first. It returns this so the two calls
        /// can be chained.
        /// </summary>
        public NETClient ChangeServer()
        {
            ip = GlobalClass.Instance.ConnectionHandler.tcp.Ip;
            port = GlobalClass.Instance.ConnectionHandler.tcp.Port;
            return this;
        }

        public void Connect()
        {
            TcpClient c = new TcpClient();
            try
            {
                // The wait bounds the connect to 3000 ms. On timeout, the catch closes c, which
                // also abandons the pending connect.
                IAsyncResult result = c.BeginConnect(ip, port, null, null);
                if (!result.AsyncWaitHandle.WaitOne(3000))
                {
                    throw new TimeoutException();
                }
                c.EndConnect(result);
            }
            catch (Exception e)
            {
                // On any failure the client field is left as it was, and the new socket never
                // starts threads.
                Console.WriteLine("E0030 " + e.Message);
                c.Close();
                GlobalClass.Instance.ConnectionHandler.TriggerConnectionEvent(DashboardContainer.ConnectionState.DISCONNECTED);
                return;
            }

            // Assigned before the threads start, so their client == c checks hold from their first
            // pass.
            client = c;
            NetworkStream stream = c.GetStream();

            // The time in seconds since the Unix epoch, sent as eight hex digits. For example,
            // 1,700,000,000 becomes "6553F100".
            var timestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Send(new PacketRequest("P", "C", "N", "S", "HB", timestamp.ToString("X8"), true, HB_Success, HB_Error));

            GlobalClass.Instance.ConnectionHandler.TriggerConnectionEvent(DashboardContainer.ConnectionState.CONNECTED);

            // Each lambda captures c, so the threads stay bound to this connection even after
            // client points elsewhere.
            new Thread(() => ReceiveLoop(c, stream)) { IsBackground = true }.Start();
            new Thread(() => CheckQueueLoop(c)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Closes the link from this side; the receive thread then ends without a second event.
        /// </summary>
        public void DisconnectToBoard()
        {
            // Clearing client before Close makes ReceiveLoop's client == c checks fail. It then
            // returns without a second DISCONNECTED event, and CheckQueueLoop exits on its next
            // pass.
            TcpClient c = client;
            if (c == null)
            {
                return;
            }
            client = null;
            c.Close();
            GlobalClass.Instance.ConnectionHandler.TriggerConnectionEvent(DashboardContainer.ConnectionState.DISCONNECTED);
        }

        /// <summary>
        /// Runs while c is the live client; the queue thread stops as soon as it is not.
        /// </summary>
        private void ReceiveLoop(TcpClient c, NetworkStream stream)
        {
            List<byte> received = new List<byte>();
            byte[] buffer = new byte[1024];
            Socket socket = c.Client;
            try
            {
                while (true)
                {
                    // Waits up to 20 ms (20000 µs). Poll also reports readable when the peer has
                    // closed, and Receive then returns 0.
                    if (!socket.Poll(20000, SelectMode.SelectRead))
                    {
                        continue;
                    }
                    int n = socket.Receive(buffer);
                    if (n == 0)
                    {
                        break;
                    }
                    // Bytes are scanned one at a time, so one read can yield several frames and a
                    // frame split across reads is completed later. For example, reading "A;;B"
                    // dispatches "A;;" and keeps "B".
                    for (int i = 0; i < n; i++)
                    {
                        received.Add(buffer[i]);
                        // A frame ends with the delimiter, which stays on it: PacketResponse
                        // drops the last two characters itself.
                        int count = received.Count;
                        if (count >= 2 && received[count - 2] == delimiter[0] && received[count - 1] == delimiter[1])
                        {
                            NotifyDelimiterMessageRx(received.ToArray());
                            received.Clear();
                        }
                    }
                }
            }
            catch (Exception) when (!stream.CanRead)
            {
                // Closed on this side (DisconnectToBoard, or DisposeConnection when another link
                // replaces this one), whatever the closed socket threw: closing the client closes
                // its stream first, which a close by the gateway does not. Nothing to report.
                if (client == c)
                {
                    client = null;
                }
                return;
            }
            catch (Exception e)
            {
                Console.WriteLine("E0031 " + e.Message);
            }

            // Closed by the gateway.
            if (client == c)
            {
                client = null;
                c.Close();
                GlobalClass.Instance.ConnectionHandler.TriggerConnectionEvent(DashboardContainer.ConnectionState.DISCONNECTED);
            }
        }

        /// <summary>
        /// Runs on the receive thread. Every parsed frame except an error string raises the receive
        /// event, even when no request matches it.
        /// </summary>
        private void NotifyDelimiterMessageRx(byte[] msg)
        {
            try
            {
                PacketResponse response = new PacketResponse(msg);
                response.stringEncoder = GlobalClass.Instance.ConnectionHandler.ConnectionSocket.StringEncoder;
                if (response.ErrorStringResponse)
                {
                    return;
                }
                PacketRequest request = null;
                for (int i = 0; i < TxQueue.ElementsInQueue(); i++)
                {
                    PacketRequest queued = TxQueue.GetQueueElementAt(i);
                    // Only the first waiting request with the same Id is taken, and it leaves the
                    // queue.
                    if (queued != null && queued.waitingForResponse && queued.Id == response.Id)
                    {
                        request = queued;
                        TxQueue.RemoveFromQueue(queued);
                        break;
                    }
                }
                if (request == null && GlobalClass.Instance.MProtHandler.RegisteredKey.ContainsKey(response.Key))
                {
                    // A request registered for a key is not removed, so it can match any number of
                    // later frames.
                    request = GlobalClass.Instance.MProtHandler.RegisteredKey[response.Key];
                }
                GlobalClass.Instance.ConnectionHandler.TriggerReceiveEvent(response, this);
                if (request == null)
                {
                    return;
                }
                // Handlers get a clone, not the queued or registered request itself.
                response.PacketRequest = (PacketRequest)request.Clone();

                if (GlobalClass.Instance.MProtHandler.Fullduplex)
                {
                    // In full duplex the response is queued for later processing. Otherwise the
                    // key value is updated here on the receive thread.
                    MProtHandler.ResponseQueue.Add(response);
                }
                else
                {
                    MProtHandler.UpdateKeyValue(response);
                }
            }
            catch (Exception e)
            {
                // Caught so that one bad frame cannot end ReceiveLoop.
                Console.WriteLine("E0015" + e.ToString());
            }
        }

        private void CheckQueueLoop(TcpClient c)
        {
            // An exception in one pass is only logged, and the loop keeps running until client
            // changes.
            while (client == c)
            {
                try
                {
                    CheckQueue(c);
                }
                catch (Exception e)
                {
                    Console.WriteLine("E0008" + e.ToString());
                }
                Thread.Sleep(20);
            }
        }

        private void CheckQueue(TcpClient c)
        {
            // HEARTBEAT, as the MQTT link sends it.
            lock (GlobalClass.Instance.ConnectionHandler.heartbeatLock)
            {
                // The HeartBeat flag is cleared whether or not a heartbeat was sent, so one
                // skipped during erase or download is not sent later.
                if (GlobalClass.Instance.ConnectionHandler.HeartBeat &&
                    GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state != RENSABEX.Controls.DragAndDrop.FirmwareState.Erasing &&
                    GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state != RENSABEX.Controls.DragAndDrop.FirmwareState.Downloading)
                {
                    var timestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                    GlobalClass.Instance.ConnectionHandler.ConnectionSocket.Send(new PacketRequest("P", "C", "N", "S", "HB", timestamp.ToString("X8"), true, HB_Success, HB_Error));
                }
                GlobalClass.Instance.ConnectionHandler.HeartBeat = false;
            }

            if (TxQueue.ElementsInQueue() == 0)
            {
                return;
            }

            // At most one request is written per 20 ms pass.
            PacketRequest next = TxQueue.GetNextElementToSend();
            if (next != null)
            {
                Send(c, next);
            }

            // The oldest request times out as on the MQTT link: one attempt more per check once
            // its time is over, then the error callback.
            PacketRequest packet = TxQueue.GetQueueElementAt(0);
            // Only element 0 is checked, and its timeStampSend is not reset here, so every later
            // pass counts another attempt. For example, a request sent at 10,000 ms with
            // timeout_send 500 is past due from 10,501 ms on. If its attempts start at 0, the
            // passes sleep 0, 100, 200, 300 and 400 ms, and the fifth pass drops it.
            if (packet != null && packet.waitingForResponse &&
                (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond) > packet.timeStampSend + packet.timeout_send)
            {
                Console.WriteLine("Errore durante l'attesa della risposta");
                Thread.Sleep(100 * packet.attempts);
                packet.attempts++;

                if (packet.attempts >= MAX_REQUEST_ATTEMPTS)
                {
                    // The failure event fires before the request leaves the queue and before its
                    // error callback runs.
                    GlobalClass.Instance.ConnectionHandler.TriggerSendEvent(false, packet);
                    TxQueue.RemoveFromQueue(packet);
                    packet.Error_callback?.Invoke(packet);
                }
            }
        }

        private void Send(TcpClient c, PacketRequest packet)
        {
            // sending is true only for the length of the write, and timeStampSend starts the
            // timeout used in CheckQueue.
            packet.sending = true;
            packet.timeStampSend = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
            // Marked as waiting before the write: on loopback the reply can come back before the
            // write returns.
            packet.waitingForResponse = packet.haveToWaitForResponse;
            packet.sended = true;
            byte[] bytes = packet.GetBytes();
            // A write failure goes up to CheckQueueLoop, which logs it. The request stays marked
            // as sent and waiting.
            c.GetStream().Write(bytes, 0, bytes.Length);
            packet.sending = false;

            GlobalClass.Instance.ConnectionHandler.TriggerSendEvent(true, packet);

            // Requests that expect no reply leave the queue at once. The rest stay until they are
            // matched or time out.
            if (!packet.haveToWaitForResponse)
            {
                TxQueue.RemoveFromQueue(packet);
            }
        }

        private void HB_Success(PacketResponse packet)
        {
            // An answered heartbeat while Resetting means the gateway is back, which completes the
            // firmware download and returns the state to Idle.
            if (GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state == RENSABEX.Controls.DragAndDrop.FirmwareState.Resetting)
            {
                GlobalClass.Instance.FirmwareDragAndDrop.SuccessfulDownloaded();
                GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state = RENSABEX.Controls.DragAndDrop.FirmwareState.Idle;
            }
            GlobalClass.Instance.ConnectionHandler.ForeverHeartBeat = false;
        }

        private void HB_Error(PacketRequest packet)
        {
            // While Resetting, a missed heartbeat is tolerated. In any other state it closes the
            // link.
            if (GlobalClass.Instance.FirmwareDragAndDrop.downloading_firmware_state != RENSABEX.Controls.DragAndDrop.FirmwareState.Resetting)
            {
                DisconnectToBoard();
            }
        }
    }
}
