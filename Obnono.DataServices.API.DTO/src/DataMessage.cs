/*
 * Carries one data request over the wire: session, key pair, target plugin name, message text,
 * client address and requested output format. Every member is marked required, so deserialization
 * fails when any element is absent from the incoming message.
 */
using System.Runtime.Serialization;

namespace Obnono.DataServices.API.DTO
{
    [DataContract(Namespace = "http://vendor.example/DataServices.API")]
    public class DataMessage
    {
        [DataMember(IsRequired = true)]
        public string HttpSessionId { get; set; }

        [DataMember(IsRequired = true)]
        public string ApiKey { get; set; }

        [DataMember(IsRequired = true)]
        public string PublicKey { get; set; }

        [DataMember(IsRequired = true)]
        public string PluginName { get; set; }

        [DataMember(IsRequired = true)]
        public string Message { get; set; }

        [DataMember(IsRequired = true)]
        public string ClientIpAddress { get; set; }

        [DataMember(IsRequired = true)]
        public OutputFormat OutputFormat { get; set; }
    }
}
