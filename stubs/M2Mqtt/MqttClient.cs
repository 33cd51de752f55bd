// Stand-in for the MQTT client library, which no registry here serves. It holds only the two
// types that src/MagellanAPP.cs names; the MQTT tab says "Coming soon" and sends nothing.
using System;

namespace uPLibrary.Networking.M2Mqtt
{
    public class MqttClient
    {
    }
}

namespace uPLibrary.Networking.M2Mqtt.Messages
{
    public class MqttMsgPublishEventArgs : EventArgs
    {
        public byte[] Message { get; set; }
    }
}
