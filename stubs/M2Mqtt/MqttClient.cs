// A small replacement for the M2Mqtt library, which is not served here: an MQTT 3.1.1 client over
// TCP with only what its callers use (src/MqttGateway.cs, stubs/Gateway). CONNECT/CONNACK,
// SUBSCRIBE/SUBACK, PUBLISH at QoS 0/1/2 both ways, PINGREQ keep-alive, DISCONNECT; a background
// thread reads the broker's packets and raises the events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace uPLibrary.Networking.M2Mqtt
{
    /// <summary>
    /// Speaks MQTT 3.1.1 over a TCP socket to port 1883. Connect sends CONNECT, waits up to five
    /// seconds for CONNACK, then starts a background receive thread and a timer that sends PINGREQ
    /// every half keep-alive period. The receive thread dispatches each packet by its type nibble,
    /// answers the QoS 1 and 2 handshakes and raises the events. All writes share writeLock, so
    /// packets from the timer, the receive thread and callers never interleave on the stream.
    /// Disconnect sets closing first, so that ConnectionClosed is raised once, by Disconnect and
    /// not again by the receive thread.
    /// </summary>
    public class MqttClient
    {
        const int Port = 1883;
        const ushort KeepAliveSeconds = 60;
        const int ConnectTimeoutMs = 5000;
        const byte ConnAckServerUnavailable = 3;

        readonly string host;
        readonly object writeLock = new object();
        readonly HashSet<ushort> receivedQos2 = new HashSet<ushort>();
        TcpClient tcp;
        NetworkStream stream;
        Thread rxThread;
        Timer pingTimer;
        ushort lastMessageId;
        volatile bool closing;   // set by Disconnect, which raises ConnectionClosed itself

        public event EventHandler<MqttMsgPublishEventArgs> MqttMsgPublishReceived;
        public event EventHandler<MqttMsgPublishedEventArgs> MqttMsgPublished;
        public event EventHandler ConnectionClosed;

        public MqttClient(string host)
        {
            this.host = host;
        }

        public bool IsConnected { get; private set; }

        /// <summary>Connects with a clean session; returns the CONNACK return code (0 = accepted,
        /// 3 = server unavailable when the broker cannot be reached).</summary>
        public byte Connect(string clientId)
        {
            try
            {
                tcp = new TcpClient();
                IAsyncResult ar = tcp.BeginConnect(host, Port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(ConnectTimeoutMs))
                {
                    tcp.Close();
                    return ConnAckServerUnavailable;
                }
                tcp.EndConnect(ar);
                tcp.NoDelay = true;
                stream = tcp.GetStream();

                var body = new List<byte>();
                AddString(body, "MQTT");
                body.Add(4);                        // protocol level 3.1.1
                body.Add(0x02);                     // clean session
                body.Add((byte)(KeepAliveSeconds >> 8));
                body.Add((byte)KeepAliveSeconds);
                AddString(body, clientId);
                Write(0x10, body);

                tcp.ReceiveTimeout = ConnectTimeoutMs;
                int type;
                byte[] ack = ReadPacket(out type);
                tcp.ReceiveTimeout = 0;
                if ((type & 0xF0) != 0x20 || ack.Length < 2)
                {
                    tcp.Close();
                    return ConnAckServerUnavailable;
                }
                if (ack[1] != 0)
                {
                    tcp.Close();
                    return ack[1];
                }
            }
            catch (Exception)
            {
                if (tcp != null)
                    tcp.Close();
                // When the broker cannot be reached, times out or the socket fails, this stub
                // returns 3 (server unavailable). The M2Mqtt library instead throws an exception
                // when it cannot connect. Callers here check the returned code, as StartMqtt does.
                return ConnAckServerUnavailable;
            }

            closing = false;
            IsConnected = true;
            rxThread = new Thread(ReceiveLoop);
            rxThread.IsBackground = true;
            rxThread.Start();
            int period = KeepAliveSeconds * 1000 / 2;
            pingTimer = new Timer(_ => Send(0xC0, new List<byte>()), null, period, period);
            return 0;
        }

        public ushort Subscribe(string[] topics, byte[] qosLevels)
        {
            ushort id = NextMessageId();
            var body = new List<byte>();
            AddId(body, id);
            for (int i = 0; i < topics.Length; i++)
            {
                AddString(body, topics[i]);
                body.Add(qosLevels[i]);
            }
            Send(0x82, body);
            return id;
        }

        public ushort Publish(string topic, byte[] message, byte qosLevel, bool retain)
        {
            ushort id = qosLevel == MqttMsgBase.QOS_LEVEL_AT_MOST_ONCE ? (ushort)0 : NextMessageId();
            var body = new List<byte>();
            AddString(body, topic);
            if (id != 0)
                AddId(body, id);
            body.AddRange(message);
            Send((byte)(0x30 | (qosLevel << 1) | (retain ? 1 : 0)), body);
            if (id == 0)
                RaisePublished(0);
            return id;
        }

        public void Disconnect()
        {
            closing = true;
            Send(0xE0, new List<byte>());
            Close();
            if (ConnectionClosed != null)
                ConnectionClosed(this, EventArgs.Empty);
        }

        void Close()
        {
            IsConnected = false;
            if (pingTimer != null)
                pingTimer.Dispose();
            try { tcp.Close(); } catch (Exception) { }
        }

        void ReceiveLoop()
        {
            try
            {
                while (true)
                {
                    int type;
                    byte[] body = ReadPacket(out type);
                    switch (type >> 4)
                    {
                        case 3: Received(type, body); break;
                        case 4: RaisePublished(GetId(body, 0)); break;   // PUBACK
                        case 5: Send(0x62, IdBody(GetId(body, 0))); break; // PUBREC -> PUBREL
                        case 6:                                           // PUBREL -> PUBCOMP
                            lock (receivedQos2)
                                receivedQos2.Remove(GetId(body, 0));
                            Send(0x70, IdBody(GetId(body, 0)));
                            break;
                        case 7: RaisePublished(GetId(body, 0)); break;   // PUBCOMP
                        // SUBACK (9) and PINGRESP (13) need nothing
                    }
                }
            }
            catch (Exception)
            {
            }

            bool wasOurs = closing;
            Close();
            if (!wasOurs && ConnectionClosed != null)
                ConnectionClosed(this, EventArgs.Empty);
        }

        void Received(int type, byte[] body)
        {
            int qos = (type >> 1) & 3;
            int topicLength = GetId(body, 0);
            string topic = Encoding.UTF8.GetString(body, 2, topicLength);
            int pos = 2 + topicLength;
            ushort id = 0;
            if (qos > 0)
            {
                id = GetId(body, pos);
                pos += 2;
            }
            byte[] payload = new byte[body.Length - pos];
            Array.Copy(body, pos, payload, 0, payload.Length);

            bool deliver = true;
            if (qos == 2)
            {
                lock (receivedQos2)
                    deliver = receivedQos2.Add(id);   // a resent PUBLISH before our PUBCOMP is delivered once
                Send(0x50, IdBody(id));               // PUBREC
            }
            else if (qos == 1)
            {
                Send(0x40, IdBody(id));               // PUBACK
            }

            if (deliver && MqttMsgPublishReceived != null)
            {
                try
                {
                    MqttMsgPublishReceived(this, new MqttMsgPublishEventArgs(topic, payload));
                }
                catch (Exception e)
                {
                    Console.WriteLine("M2Mqtt: " + e);
                }
            }
        }

        void RaisePublished(ushort id)
        {
            if (MqttMsgPublished != null)
                MqttMsgPublished(this, new MqttMsgPublishedEventArgs(id, true));
        }

        ushort NextMessageId()
        {
            lock (writeLock)
            {
                lastMessageId++;
                if (lastMessageId == 0)
                    lastMessageId = 1;
                return lastMessageId;
            }
        }

        /// <summary>Sends a packet; a broken link is left to the receive thread to report.</summary>
        void Send(byte type, List<byte> body)
        {
            try
            {
                Write(type, body);
            }
            catch (Exception)
            {
            }
        }

        void Write(byte type, List<byte> body)
        {
            var packet = new List<byte> { type };
            int length = body.Count;
            do
            {
                byte b = (byte)(length % 128);
                length /= 128;
                if (length > 0)
                    b |= 0x80;
                packet.Add(b);
            } while (length > 0);
            packet.AddRange(body);
            byte[] bytes = packet.ToArray();
            lock (writeLock)
                stream.Write(bytes, 0, bytes.Length);
        }

        byte[] ReadPacket(out int type)
        {
            type = ReadByte();
            int length = 0, multiplier = 1, b;
            do
            {
                b = ReadByte();
                length += (b & 0x7F) * multiplier;
                multiplier *= 128;
            } while ((b & 0x80) != 0);

            byte[] body = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0)
                    throw new EndOfStreamException();
                read += n;
            }
            return body;
        }

        int ReadByte()
        {
            int b = stream.ReadByte();
            if (b < 0)
                throw new EndOfStreamException();
            return b;
        }

        static ushort GetId(byte[] body, int pos)
        {
            return (ushort)((body[pos] << 8) | body[pos + 1]);
        }

        static List<byte> IdBody(ushort id)
        {
            var body = new List<byte>();
            AddId(body, id);
            return body;
        }

        static void AddId(List<byte> body, ushort id)
        {
            body.Add((byte)(id >> 8));
            body.Add((byte)id);
        }

        static void AddString(List<byte> body, string s)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            AddId(body, (ushort)bytes.Length);
            body.AddRange(bytes);
        }
    }
}
