/*
 * Mail server settings sent inside a forgotten-password request. ServiceLibrary copies each member
 * from the caller's template settings. The contract name and namespace tie it to the server's type
 * of the same name.
 */
using System.Runtime.Serialization;

namespace Obnono.DataServices.API.Web.Api {
    /// <summary>
    /// The mail server that the reset mail goes out through.
    /// </summary>
    [DataContract(Name="SmtpEmailServerConfig", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.Security.DTO")]
    internal class SmtpEmailServerConfig {
        [DataMember]
        internal string ServerAddress { get; set; }

        [DataMember]
        internal int Port { get; set; }

        [DataMember]
        internal bool IsSecured { get; set; }

        [DataMember]
        internal string UserName { get; set; }

        [DataMember]
        internal string Password { get; set; }
    }
}
