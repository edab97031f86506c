using System;
using System.Net.NetworkInformation;
using System.Net;

namespace RENSABEX.Connection
{
    // Struttura dati in cui vengono salvati tutti dati per configurare l’indirizzo e la porta TCP
    public class TCPConf
    {
        private IPEndPoint remoteEP;
        bool dhcp;
        public const int default_port = 51412;
        IPAddress nm;
        IPAddress gw;
        public System.Net.IPAddress Gateway
        {
            get
            {
                return gw;
            }
            set
            {
                gw = value;
            }
        }
        public System.Net.IPAddress Netmask
        {
            get
            {
                return nm;
            }
            set
            {
                nm = value;
            }
        }

        int port = default_port;
        IPAddress ip = new IPAddress(new byte[] { 192, 168, 1, 99 });

        public System.Net.IPAddress Ip
        {
            get
            {
                return ip;
            }
            set
            {
                ip = value;
            }
        }

        public bool Dhcp
        {
            get
            {
                return dhcp;
            }
            set
            {
                dhcp = value;
            }
        }

        /// <summary>
        /// Any int is stored as is; there is no port range check here.
        /// </summary>
        public int Port
        {
            get
            {
                return port;
            }

            set
            {
                port = value;
            }
        }

        /// <summary>
        /// Stored on its own; it is not built from Ip or Port in this class.
        /// </summary>
        public IPEndPoint RemoteEP
        {
            get
            {
                return remoteEP;
            }

            set
            {
                remoteEP = value;
            }
        }

        public bool SetIP(string ip1, string ip2, string ip3, string ip4)
        {
            // Parsed into a local first: a failed parse keeps the old address.
            if (!IPAddress.TryParse(ip1 + "." + ip2 + "." + ip3 + "." + ip4, out IPAddress parsed)) return false;
            ip = parsed;
            return true;
        }
        public bool SetNetmask(string ip1, string ip2, string ip3, string ip4)
        {
            // A failed parse keeps the old netmask.
            if (!IPAddress.TryParse(ip1 + "." + ip2 + "." + ip3 + "." + ip4, out IPAddress parsed)) return false;
            nm = parsed;
            return true;
        }
        public bool SetGateway(string ip1, string ip2, string ip3, string ip4)
        {
            // A failed parse keeps the old gateway.
            if (!IPAddress.TryParse(ip1 + "." + ip2 + "." + ip3 + "." + ip4, out IPAddress parsed)) return false;
            gw = parsed;
            return true;
        }

        public string GetIP2Hex()
        {
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(ip.GetAddressBytes(), 0)).ToString("X8");
        }

        public string GetGateway2Hex()
        {
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(gw.GetAddressBytes(), 0)).ToString("X8");
        }

        public string GetNetmask2Hex()
        {
            return IPAddress.NetworkToHostOrder(BitConverter.ToInt32(nm.GetAddressBytes(), 0)).ToString("X8");
        }

        /// <summary>
        /// Gives the flag as a two-digit hex byte: "01" when DHCP is on, "00" otherwise.
        /// </summary>
        public string GetDhcp2Hex()
        {

            if (dhcp == false)
            {
                return ("00");
            }
            else
            {
                return ("01");
            }
        }

    }
}
