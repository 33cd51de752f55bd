// Part of the replacement for the CoAP client library, which no registry here serves.
using System.Text;

namespace CoAP
{
    public class Response
    {
        public Response(StatusCode statusCode)
        {
            StatusCode = statusCode;
            Payload = new byte[0];
        }

        public StatusCode StatusCode { get; private set; }

        internal byte[] Payload { get; set; }

        public string PayloadString
        {
            get { return Encoding.UTF8.GetString(Payload); }
        }

        public string ResponseText
        {
            get { return PayloadString; }
        }

        /// <summary>
        /// The code in CoAP's dotted form, such as 2.05 or 4.03.
        /// </summary>
        public string CodeString
        {
            get { return ((int)StatusCode >> 5) + "." + ((int)StatusCode & 31).ToString("00"); }
        }
    }
}
