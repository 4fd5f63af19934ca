/*
 * Data contracts for the payment notification exchange, serialized with an empty namespace and a
 * fixed element order. An event element carries action, msisdn and a data block; the response
 * element echoes action and msisdn and adds an error block.
 */
using System.Runtime.Serialization;

namespace TalvoLio.Service.GalviTo
{
    [DataContract(Namespace = "", Name = "response")]
    public class Response
    {
        [DataMember(Name = "action", Order = 0)]
        public string Action { get; set; }

        [DataMember(Name = "msisdn", Order = 1)]
        public string Msisdn { get; set; }


        [DataMember(Name = "data", Order = 2)]
        public DataEventNotificationResponse DataInfo { get; set; }
    }

    [DataContract(Namespace = "", Name = "event")]
    public class Event
    {
        [DataMember(Name = "action", Order = 0)]
        public string Action { get; set; }

        [DataMember(Name = "msisdn", Order = 1)]
        public string Msisdn { get; set; }


        [DataMember(Name = "data", Order = 2)]
        public DataEventNotificationRequest Data { get; set; }

        public string GetStringFromRequest()
        {
            string message = string.Empty;
            return message;

        }

    }
}
