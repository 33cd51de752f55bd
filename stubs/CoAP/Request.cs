// Replacement for the CoAP client library that src/MagellanAPP.cs was written against, which no
// registry here serves: one confirmable CoAP request (RFC 7252) over UDP and its answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace CoAP
{
    public class Request
    {
        private const int DefaultPort = 5683;
        private const int TimeoutMilliseconds = 5000;
        private const int UriPath = 11;
        private const int UriQuery = 15;
        private static readonly Random random = new Random();

        private readonly Method method;
        private byte[] payload;
        private byte[] token;
        private int messageId;
        private UdpClient udp;

        public Request(Method method)
        {
            this.method = method;
        }

        public Uri URI { get; set; }

        public void SetPayload(string text)
        {
            payload = Encoding.UTF8.GetBytes(text);
        }

        /// <summary>
        /// Sends the request as one confirmable message to the URI's host and port.
        /// </summary>
        public void Send()
        {
            IPAddress address;
            if (!IPAddress.TryParse(URI.DnsSafeHost, out address))
            {
                address = Dns.GetHostAddresses(URI.DnsSafeHost).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            }
            udp = new UdpClient(address.AddressFamily);
            udp.Connect(address, URI.Port < 0 ? DefaultPort : URI.Port);
            byte[] message = Encode();
            // The confirmable message goes out once and is never resent, whereas the library
            // retransmits an unacknowledged confirmable request with growing waits, as CoAP
            // requires. A lost datagram here leaves WaitForResponse to run out its time.
            udp.Send(message, message.Length);
        }

        /// <summary>
        /// Waits for the answer: piggybacked in the ACK, or, after an empty ACK, sent separately
        /// with this request's token. Null when nothing comes in time.
        /// </summary>
        public Response WaitForResponse()
        {
            // Waits at most five seconds and then gives null, whereas the library's
            // WaitForResponse without an argument waits with no limit.
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(TimeoutMilliseconds);
            try
            {
                while (true)
                {
                    int left = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                    if (left <= 0)
                    {
                        return null;
                    }
                    udp.Client.ReceiveTimeout = left;
                    IPEndPoint from = null;
                    byte[] data;
                    try
                    {
                        data = udp.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        return null;
                    }
                    if (data.Length < 4 || data[0] >> 6 != 1)
                    {
                        continue;
                    }
                    int type = (data[0] >> 4) & 3;
                    int tokenLength = data[0] & 15;
                    int id = data[2] << 8 | data[3];
                    if (type == 2 && id == messageId)
                    {
                        if (data[1] == 0)
                        {
                            continue;
                        }
                        return Parse(data, tokenLength);
                    }
                    if (data[1] == 0 || tokenLength != token.Length || !data.Skip(4).Take(tokenLength).SequenceEqual(token))
                    {
                        continue;
                    }
                    if (type == 0)
                    {
                        udp.Send(new byte[] { 0x60, 0, data[2], data[3] }, 4);
                    }
                    return Parse(data, tokenLength);
                }
            }
            finally
            {
                udp.Close();
            }
        }

        private byte[] Encode()
        {
            token = new byte[4];
            lock (random)
            {
                messageId = random.Next(0x10000);
                random.NextBytes(token);
            }
            var stream = new MemoryStream();
            stream.WriteByte((byte)(0x40 | token.Length));
            stream.WriteByte((byte)method);
            stream.WriteByte((byte)(messageId >> 8));
            stream.WriteByte((byte)messageId);
            stream.Write(token, 0, token.Length);
            int last = 0;
            string path = URI.AbsolutePath;
            if (path.Length > 1)
            {
                foreach (string segment in path.Substring(1).Split('/'))
                {
                    WriteOption(stream, ref last, UriPath, segment);
                }
            }
            if (URI.Query.Length > 1)
            {
                foreach (string part in URI.Query.Substring(1).Split('&'))
                {
                    WriteOption(stream, ref last, UriQuery, part);
                }
            }
            if (payload != null && payload.Length > 0)
            {
                stream.WriteByte(0xFF);
                stream.Write(payload, 0, payload.Length);
            }
            return stream.ToArray();
        }

        private static void WriteOption(Stream stream, ref int last, int number, string text)
        {
            byte[] value = Encoding.UTF8.GetBytes(Uri.UnescapeDataString(text));
            var extended = new List<byte>();
            int delta = Nibble(number - last, extended);
            int length = Nibble(value.Length, extended);
            last = number;
            stream.WriteByte((byte)(delta << 4 | length));
            stream.Write(extended.ToArray(), 0, extended.Count);
            stream.Write(value, 0, value.Length);
        }

        /// <summary>
        /// The 4-bit form of an option delta or length; values from 13 on add their extended bytes.
        /// </summary>
        private static int Nibble(int value, List<byte> extended)
        {
            if (value < 13)
            {
                return value;
            }
            if (value < 269)
            {
                extended.Add((byte)(value - 13));
                return 13;
            }
            extended.Add((byte)((value - 269) >> 8));
            extended.Add((byte)(value - 269));
            return 14;
        }

        private static Response Parse(byte[] data, int tokenLength)
        {
            int i = 4 + tokenLength;
            while (i < data.Length && data[i] != 0xFF)
            {
                int header = data[i++];
                i += ExtendedSize(header >> 4);
                int length = header & 15;
                if (length == 13)
                {
                    length = 13 + data[i];
                }
                else if (length == 14)
                {
                    length = 269 + (data[i] << 8 | data[i + 1]);
                }
                i += ExtendedSize(header & 15) + length;
            }
            var response = new Response((StatusCode)data[1]);
            if (i < data.Length)
            {
                response.Payload = data.Skip(i + 1).ToArray();
            }
            return response;
        }

        private static int ExtendedSize(int nibble)
        {
            return nibble == 13 ? 1 : nibble == 14 ? 2 : 0;
        }
    }
}
