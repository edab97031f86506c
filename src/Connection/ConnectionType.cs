/*
 * Lists the two transport kinds a connection can use: TCP or MQTT.
 */
namespace RENSABEX.Connection
{
    public enum ConnectionType
    {
        TCP_CONNECTION,
        MQTT_CONNECTION
    }
}
