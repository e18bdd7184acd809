/*
 * Request and response contracts for logging in and for data replies.
 * TwoFactorAuthenticationMessage extends AuthenticationMessage, so a two-factor login carries
 * every base field plus its own three, all in the same contract namespace. Only UserKey and
 * MustChangePassword are optional; every other member must be present for deserialization to
 * succeed.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace Obnono.DataServices.API.DTO
{
    [DataContract(Namespace = "http://vendor.example/DataServices.API")]
    public class AuthenticationMessage
    {
        /// <summary>
        /// The wire element name follows this exact casing, which differs from HttpSessionId in
        /// DataMessage, so changing either spelling changes what clients must send.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string HttpSessionid { get; set; }
        [DataMember(IsRequired = true)]
        public string ApiKey { get; set; }
        [DataMember(IsRequired = true)]
        public string ApiUserName { get; set; }
        [DataMember(IsRequired = true)]
        public string ApiPassword { get; set; }
        [DataMember(IsRequired = true)]
        public string ClientIpAddress { get; set; }
        /// <summary>
        /// Optional: a message without it still deserializes, leaving the property null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string UserKey { get; set; }  
    }

    [DataContract(Namespace = "http://vendor.example/DataServices.API")]
    public class AuthenticationResponse
    {
        [DataMember(IsRequired = true)]
        public string PublicKey { get; set; }
        [DataMember(IsRequired = true)]
        public bool IsAuthenticated { get; set; }
        [DataMember(IsRequired = true)]
        public double Timeout { get; set; }
        [DataMember(IsRequired = true)]
        public List<string> SecurityRights { get; set; }
        [DataMember(IsRequired = true)]
        public DateTime LastLoginDate { get; set; }
        [DataMember(IsRequired = true)]
        public string DisplayName { get; set; }
        /// <summary>
        /// When absent from the response, this reads as false.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool MustChangePassword { get; set; }

    }

    [DataContract(Namespace = "http://vendor.example/DataServices.API")]
    public class TwoFactorAuthenticationMessage : AuthenticationMessage
    {
        [DataMember(IsRequired = true)]
        public string TwoFactorKey { get; set; }
        [DataMember(IsRequired = true)]
        public bool RenewRequested { get; set; }
        [DataMember(IsRequired = true)]
        public string ApplicationName { get; set; }
    }

    /// <summary>
    /// Marked both ways so it also works with serializers that use Serializable, while
    /// DataContractSerializer follows the DataContract and DataMember markings.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://vendor.example/DataServices.API")]
    public class DataResponse
    {
        [DataMember(IsRequired = true)]
        public string PublicKey { get; set; }

        [DataMember(IsRequired = true)]
        public string ControlSource { get; set; }

        [DataMember(IsRequired = true)]
        public string ErrorMessage { get; set; }
    }
}
