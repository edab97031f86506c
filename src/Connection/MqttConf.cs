/*
 * Holds the MAC address setting for the MQTT connection, empty by default.
 */
namespace RENSABEX.Connection
{
    public class MqttConf
    {
        public string MACAddress = "";
    }
}
