using System.Runtime.Serialization;

namespace Obnono.DataServices.API.Web.Api {
    /// <summary>
    /// The keys of a session, sent to have it validated.
    /// </summary>
    [DataContract(Name="SecurityToken", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.Security.DTO")]
    internal class SecurityToken {
        [DataMember]
        internal string ApiKey { get; set; }

        [DataMember]
        internal string HttpSessionId { get; set; }

        [DataMember]
        internal string PublicKey { get; set; }
    }
}
