// A small replacement for the M2Mqtt library, which is not served here: the message constants and
// event arguments its callers use (src/MqttGateway.cs, stubs/Gateway).
using System;

namespace uPLibrary.Networking.M2Mqtt.Messages
{
    public abstract class MqttMsgBase
    {
        public const byte QOS_LEVEL_AT_MOST_ONCE = 0x00;
        public const byte QOS_LEVEL_EXACTLY_ONCE = 0x02;
    }

    /// <summary>A PUBLISH received from the broker.</summary>
    public class MqttMsgPublishEventArgs : EventArgs
    {
        public MqttMsgPublishEventArgs(string topic, byte[] message)
        {
            Topic = topic;
            Message = message;
        }

        public string Topic { get; private set; }
        public byte[] Message { get; private set; }
    }

    /// <summary>One of our PUBLISH has completed its QoS flow (at once for QoS 0).</summary>
    public class MqttMsgPublishedEventArgs : EventArgs
    {
        public MqttMsgPublishedEventArgs(ushort messageId, bool isPublished)
        {
            MessageId = messageId;
            IsPublished = isPublished;
        }

        public ushort MessageId { get; private set; }
        public bool IsPublished { get; private set; }
    }
}
