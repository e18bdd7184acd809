/*
 * Wire form of a forgotten-password request. ServiceLibrary.ForgottenPasswordResetRequest fills it
 * from the caller's request. The data contract name and namespace let the server deserialize it as
 * its own type of that name.
 */
using System.Runtime.Serialization;

namespace Obnono.DataServices.API.Web.Api {
    /// <summary>
    /// The forgotten-password reset request sent to the server.
    /// </summary>
    [DataContract(Name="PasswordChangeRequest", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.Security.DTO")]
    internal class PasswordChangeRequest {
        [DataMember]
        internal string ApiKey { get; set; }

        [DataMember]
        internal string UserName { get; set; }

        [DataMember]
        internal string UserEmail { get; set; }

        [DataMember]
        internal PasswordResetTemplate EmailTemplate { get; set; }

        [DataMember]
        internal SmtpEmailServerConfig SmtpServerConfig { get; set; }
    }
}
