/*
 * Result of a two-factor registration: a token plus an error text, both required and kept in their
 * own contract namespace.
 */
using System.Runtime.Serialization;

namespace Obnono.DataServices.API.DTO
{
    [DataContract(Namespace = "http://vendor.example/DataServices.API/TwoFactor")]
    public class TwoFactorRegistrationResponse
    {
        [DataMember(IsRequired = true)]
        public string Token { get; set; }

        [DataMember(IsRequired = true)]
        public string ErrorMessage { get; set; }
    }
}
