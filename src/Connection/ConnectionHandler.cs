using System;
using System.Collections.Generic;
using System.Text;
using static RENSABEX.DashboardContainer;
using TCPClient;
using System.Windows.Forms;

using Action = System.Action;

namespace RENSABEX.Connection
{
    public class ConnectionHandler
    {
        private ConnectionType connectionType;
        public TCPConf tcp;
        public MqttConf mqtt;
        
        private MProtSocket _ConnectionSocket;
        private uint fw_version;
        private uint last_timestamp_mod;
        private bool heartbeat;
        public readonly object heartbeatLock = new object();
        public bool HeartBeat
        {
            get { return heartbeat; }
            set { heartbeat = value; }
        }
        
        public Boolean ForeverHeartBeat { get; set; }

        public uint Last_timestamp_mod
        {
            get
            {
                return last_timestamp_mod;
            }

            set
            {
                last_timestamp_mod = value;
            }
        }

        public uint Fw_version
        {
            get
            {
                return fw_version;
            }

            set
            {
                fw_version = value;
            }
        }


        public MProtSocket ConnectionSocket
        {
            get
            {
                return _ConnectionSocket;
            }

            set
            {
                _ConnectionSocket = value;
            }
        }

        public ConnectionHandler()
        {
            tcp = new TCPConf();
            mqtt = new MqttConf();
        }
        //Event Listener
        public event Action<DashboardContainer.ConnectionState> ConnectionEvent;
        public event Action<bool, PacketRequest> SendEvent;
        public event Action<PacketResponse, TCPClient.NETClient> DelimiterDataReceivedEvent;

        public ConnectionType ConnectionType
        {
            get
            {
                return connectionType;
            }
            set
            {
                connectionType = value;
                // Every assignment, even of the same type, disposes the current socket and builds
                // a fresh one, so queued packets and open connections are dropped.
                switch (connectionType)
                {
                    case ConnectionType.TCP_CONNECTION:
                        // The old transport is released before it is replaced so it does not stay
                        // open alongside the new one.
                        if (ConnectionSocket != null) { _ConnectionSocket.DisposeConnection(); }
                        ConnectionSocket = new TCPSocket();
                        break;
                    case ConnectionType.MQTT_CONNECTION:
                        if (ConnectionSocket != null) { _ConnectionSocket.DisposeConnection(); }
                        ConnectionSocket = new MqttSocket();
                        break;
                }

            }
        }

        // Aggiunta Callback sull'aggiornamento dello stato di connessione
        public void AddConnectionCallback(Action<DashboardContainer.ConnectionState> connection_callback)
        {
            ConnectionEvent += connection_callback;
        }
        // Aggiunta Callback sull'invio della richiesta
        public void AddSendCallback(Action<Boolean, PacketRequest> send_callback)
        {
            SendEvent += send_callback;
        }
        // Aggiunta Callback sulla ricezione della risposta
        public void AddReceiveCallback(Action<PacketResponse, NETClient> receive_callback)
        {
            DelimiterDataReceivedEvent += receive_callback;
        }
        // Eventscaller sull'aggiornamento dello stato di connessione
        public void TriggerConnectionEvent(DashboardContainer.ConnectionState connectionState)
        {
            ConnectionEvent?.Invoke(connectionState);
        }
        // Eventscaller sull'invio della richiesta
        public void TriggerSendEvent(bool success, PacketRequest packet)
        {
            SendEvent?.Invoke(success, packet);
        }
        // Eventscaller sulla ricezione della risposta
        public void TriggerReceiveEvent(PacketResponse packet, NETClient client)
        {
            DelimiterDataReceivedEvent?.Invoke(packet, client);
        }
        // Verifica se ci sono delle funzioni associate sulla ricezione della risposta
        public Boolean DelimiterDataReceivedEventExist()
        {
            // Lets callers tell whether anyone will handle a response before routing data here.
            return (DelimiterDataReceivedEvent == null) ? false : true;
        }
    }
    /// <summary>
    /// Common surface for the TCP and MQTT transports, so ConnectionHandler can swap them without
    /// the rest of the code changing.
    /// </summary>
    public abstract class MProtSocket
    {
        // Funzione utilizzata per l’invio delle PacketRequest
        public abstract void Send(PacketRequest packetRequest);
        // Funzione utilizzata per la pulizia della Packet Queue
        public abstract void ClearPacketQueue();
        // Funzione utilizzata allo stabilimento della connessione con il Gateway / DALI Manager
        public abstract void Connect();
        // Funzione utilizzata per verificare la presenza di una connessione col Gateway / DALI Manager
        public abstract bool Connected();
        // Funzione utilizzata per la chiusura della connessione
        public abstract void Disconnect();
        // Funzione utilizzata per allocare la packet response trovata sul buffer di ricezione
        public abstract void PacketResponseReceived(string packetResponse);
        // Funzione utilizzata per la chiusura delle risorse allocate per la connessione verso il Gateway / DALI Manager
        public abstract void DisposeConnection();
        // Setting dell’encoder utilizzato per il parsing del payload e delle responses
        public Encoding StringEncoder { get; set; }

        public MProtSocket()
        {
            // ASCII is the default for encoding payloads and responses; characters outside it will
            // not survive a round trip.
            StringEncoder = Encoding.ASCII;
        }

    }
    public class TCPSocket : MProtSocket
    {
        private NETClient mTCP_client;

        private NETClient TCP_client
        {
            get
            {
                return mTCP_client;
            }

            set
            {
                mTCP_client = value;
            }
        }

        public TCPSocket()
        {
            TCP_client = new TCPClient.NETClient();
        }
        // Aggiunge all’interno della TCP Tx Queue la PacketReq da inviare
        public override void Send(PacketRequest packetRequest)
        {
            // Only queues the request; sending is left to NETClient, unlike the MQTT variant which
            // also sends immediately.
            TCP_client.TxQueue.AddElementToQueue(packetRequest);
        }
        // Effettua una pulizia della TCP Tx Queue
        public override void ClearPacketQueue()
        {
            TCP_client.TxQueue.RemoveAllElementsFromQueue();
        }

        public override void Connect()
        {
            // Any existing link is closed first so that reconnecting never leaves two connections
            // to the board.
            Disconnect();
            TCP_client.ChangeServer().Connect();
        }
        // Effettua la chiusura della connessione TCP
        public override void Disconnect()
        {
            TCP_client.DisconnectToBoard();
        }

        public override void PacketResponseReceived(string packetResponse)
        {
            // TCP responses do not come through this entry point; calling it always throws.
            throw new NotSupportedException();
        }
        // Incapsultamento della funzione Dispose della struttura dati NETClient
        public override void DisposeConnection()
        {
            // Only the underlying client is disposed; the TCPSocket itself and its queue remain.
            TCP_client.client?.Dispose();
        }
        // Verifica se il Client TCP è in connessione con il Gateway / DALI Manager
        public override bool Connected()
        {
            // A missing client counts as not connected, and the user is alerted on every negative
            // check, so polling this will show repeated alerts.
            if (TCP_client.client == null || !TCP_client.client.Connected)
            {
                GlobalClass.Instance.Home.Alert("Gateway Dali not connected.");
                return false;
            }
            return true;
        }
    }
    public class MqttSocket : MProtSocket
    {
        private MqttGateway mMqtt_client;
        private MqttGateway Mqtt_client
        {
            get
            {
                return mMqtt_client;
            }

            set
            {
                mMqtt_client = value;
            }
        }

        public MqttSocket()
        {
            Mqtt_client = new MqttGateway();
        }
        // Aggiunge all’interno della MQTT Tx Queue la PacketReq da inviare e successivamente chiama la funzione Send di connessione MQTT
        public override void Send(PacketRequest packetRequest)
        {
            // The request is queued and then sent straight away, so the queue records it as
            // pending while the reply is awaited.
            Mqtt_client.TxQueue.AddElementToQueue(packetRequest);
            Mqtt_client.Send(packetRequest);
        }
        // Effettua una pulizia della MQTT Tx Queue.
        public override void ClearPacketQueue()
        {
            Mqtt_client.TxQueue.RemoveAllElementsFromQueue();
        }
        // Effettua la chiusura della connessione MQTT
        public override void Disconnect()
        {
            Mqtt_client.Disconnect();
        }
        // Funzione che processa l’array di bytes della response arrivata attraverso la connessione MQTT
        public override void PacketResponseReceived(string packetResponse)
        {
            // Converts the text back to bytes with the encoder of the socket currently held by the
            // shared ConnectionHandler, not necessarily this instance's own encoder.
            Mqtt_client.NotifyDelimiterMessageRx(GlobalClass.Instance.ConnectionHandler.ConnectionSocket.StringEncoder.GetBytes(packetResponse));
        }
        
        public override void Connect()
        {
            // Closes any previous session before starting the client again.
            Disconnect();
            Mqtt_client.startClient();
        }
        // Incapsultamento della funzione Disconnect della struttura dati MqttGateway
        public override void DisposeConnection()
        {
            // Disposing for MQTT only disconnects; the MqttGateway object is kept.
            Mqtt_client.Disconnect();
        }
        // Verifica se il Client MQTT è in connessione con il Gateway / DALI Manager
        public override bool Connected() 
        {
            // A client that was never created counts as disconnected and triggers the same user
            // alert as the TCP check.
            if (Mqtt_client.mqttClient == null || !Mqtt_client.mqttClient.IsConnected)
            {
                GlobalClass.Instance.Home.Alert("Gateway Dali not connected.");
                return false;
            }
            return true;
        }
    }
}
