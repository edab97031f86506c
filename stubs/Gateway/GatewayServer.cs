// A plain stand-in for the DALI gateway device, for running and testing the program: MProt frames
// (src/Packet.cs, ../shared/PROTOCOL.md) over TCP on 127.0.0.1 and, when asked, over MQTT through a
// broker with the M2Mqtt replacement in stubs/M2Mqtt. Every instance has its own simulated bus.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace Gateway
{
    public class GatewayServer
    {
        static readonly byte[] CrcTable = BuildCrcTable();

        readonly int requestedPort;
        readonly Bus bus = new Bus();
        readonly List<TcpClient> clients = new List<TcpClient>();
        TcpListener listener;
        MqttClient mqtt;

        /// <summary>port 0: any free port, read Port after Start.</summary>
        public GatewayServer(int port)
        {
            requestedPort = port;
        }

        public int Port { get; private set; }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, requestedPort);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "Gateway accept" }.Start();
        }

        /// <summary>Serves the MQTT topics of PROTOCOL.md for this MAC through the broker (port
        /// 1883): requests on UI_to_gateway_dali_MAC, each reply a QoS 2 message on
        /// gateway_dali_to_UI_MAC.</summary>
        public void StartMqtt(string broker, string mac)
        {
            var client = new MqttClient(broker);
            byte code = client.Connect("gateway_dali_" + mac + "_" + Guid.NewGuid().ToString("N"));
            if (code != 0)
                throw new InvalidOperationException("MQTT broker " + broker + " refused or unreachable (CONNACK " + code + ")");
            string replyTopic = "gateway_dali_to_UI_" + mac;
            client.MqttMsgPublishReceived += (sender, e) =>
            {
                string pending = Encoding.ASCII.GetString(e.Message);
                foreach (string frame in Frames(ref pending))
                    foreach (string reply in Answer(frame))
                        client.Publish(replyTopic, Encoding.ASCII.GetBytes(reply), MqttMsgBase.QOS_LEVEL_EXACTLY_ONCE, false);
            };
            client.ConnectionClosed += (sender, e) => Console.WriteLine("Gateway: MQTT connection closed");
            client.Subscribe(new[] { "UI_to_gateway_dali_" + mac }, new[] { MqttMsgBase.QOS_LEVEL_EXACTLY_ONCE });
            mqtt = client;
        }

        public void Stop()
        {
            listener?.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients)
                    c.Close();
                clients.Clear();
            }
            if (mqtt != null && mqtt.IsConnected)
                mqtt.Disconnect();
        }

        void AcceptLoop()
        {
            while (true)
            {
                TcpClient c;
                try
                {
                    c = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;     // listener stopped
                }
                lock (clients)
                    clients.Add(c);
                new Thread(() => ClientLoop(c)) { IsBackground = true, Name = "Gateway client" }.Start();
            }
        }

        /// <summary>A read may hold several frames or part of one: the text is cut on ";;".</summary>
        void ClientLoop(TcpClient c)
        {
            try
            {
                NetworkStream stream = c.GetStream();
                var buffer = new byte[4096];
                string pending = "";
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    pending += Encoding.ASCII.GetString(buffer, 0, n);
                    foreach (string frame in Frames(ref pending))
                    {
                        byte[] replies = Encoding.ASCII.GetBytes(string.Concat(Answer(frame)));
                        stream.Write(replies, 0, replies.Length);
                    }
                }
            }
            catch (Exception)
            {
            }
            lock (clients)
                clients.Remove(c);
            c.Close();
        }

        static List<string> Frames(ref string pending)
        {
            var frames = new List<string>();
            int end;
            while ((end = pending.IndexOf(";;", StringComparison.Ordinal)) >= 0)
            {
                if (end > 0)
                    frames.Add(pending.Substring(0, end));
                pending = pending.Substring(end + 2);
            }
            return frames;
        }

        /// <summary>Request: sender, receiver, method, type, id X4, body length X4, body, CRC X2.
        /// A bad CRC or layout is answered 01F4 with what could be read of the method, id and key.</summary>
        List<string> Answer(string frame)
        {
            char method = frame.Length > 2 && frame[2] == 'G' ? 'G' : 'P';
            int id = 0, length = -1;
            string body = "";
            bool ok = frame.Length >= 14
                && int.TryParse(frame.Substring(4, 4), System.Globalization.NumberStyles.HexNumber, null, out id)
                && int.TryParse(frame.Substring(8, 4), System.Globalization.NumberStyles.HexNumber, null, out length)
                && frame.Length == 12 + length + 2;
            if (ok)
                body = frame.Substring(12, length);
            ok = ok && (frame[2] == 'G' || frame[2] == 'P')
                && frame.Substring(frame.Length - 2) == Crc(frame.Substring(0, frame.Length - 2)).ToString("X2");

            int separator = body.IndexOf('?');
            string key = separator < 0 ? body : body.Substring(0, separator);
            string value = separator < 0 ? "" : body.Substring(separator + 1);

            List<Reply> replies;
            if (ok)
            {
                lock (bus)
                    replies = bus.Handle(method, id, key, value);
            }
            else
            {
                replies = new List<Reply> { new Reply(Reply.BadFrame, method, id, method == 'G' ? key + "?" : key) };
            }
            return replies.Select(Format).ToList();
        }

        /// <summary>Reply: state X4, method, id X4, body length X4, body, CRC X2, ";;".</summary>
        static string Format(Reply r)
        {
            string m = r.State.ToString("X4") + r.Method + (r.Id & 0xFFFF).ToString("X4") + r.Body.Length.ToString("X4") + r.Body;
            return m + Crc(m).ToString("X2") + ";;";
        }

        /// <summary>The CRC of src/Tools.cs: a table over the low byte of each character.</summary>
        static byte Crc(string text)
        {
            byte crc = 0;
            foreach (char ch in text)
                crc = CrcTable[(crc ^ ch) & 0xFF];
            return crc;
        }

        static byte[] BuildCrcTable()
        {
            var table = new byte[256];
            for (int i = 0; i < 256; i++)
            {
                int crc = i;
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                        crc ^= 0x91;
                    crc >>= 1;
                }
                table[i] = (byte)crc;
            }
            return table;
        }
    }
}
