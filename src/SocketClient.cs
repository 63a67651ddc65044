namespace TALVEBEX
{
    /// <summary>The socket side of a channel: its connect (work) mode.</summary>
    public class SocketClient
    {
        /// <summary>
        /// A channel work mode, held as the number ChannelParameterClass.CboWorkMode keeps: the
        /// index of the work-mode list (0 TCP client … 8 MQTT, 9 WebSocket, 10 socket dual
        /// channel) and 255 for the list's last entry, which closes the channel.
        /// </summary>
        public struct ConnectMode
        {
            private readonly int value;

            private ConnectMode(int value)
            {
                this.value = value;
            }

            public static readonly ConnectMode MqttServer = 8;
            public static readonly ConnectMode WebSocketClient = 9;
            /// <summary>Not offered by the work-mode list.</summary>
            public static readonly ConnectMode WebSocketServer = 11;
            public static readonly ConnectMode Cloud = 255;

            public static implicit operator int(ConnectMode mode)
            {
                return mode.value;
            }

            public static implicit operator ConnectMode(int value)
            {
                return new ConnectMode(value);
            }
        }
    }
}
