// Part of the stand-in for the DataServices server: the service contract that the client library
// calls (Api/IApiService.cs there), and the server's own copies of the password data contracts,
// under the same names and namespace.
using System.Runtime.Serialization;
using System.ServiceModel;
using Obnono.DataServices.API.DTO;
using Obnono.DataServices.API.DTO.Faults;

namespace DataServer
{
    [ServiceContract(Name = "IApiService", Namespace = "http://obnono.com/Obnono.DataServices.API")]
    public interface IApiService
    {
        [OperationContract]
        [FaultContract(typeof(ExecutionError))]
        [FaultContract(typeof(AuthenticationError))]
        AuthenticationResponse Authenticate(AuthenticationMessage message);

        [OperationContract]
        [FaultContract(typeof(UnsupportedOutputFormat))]
        [FaultContract(typeof(ExecutionError))]
        DataResponse Execute(DataMessage message);

        [OperationContract]
        void Logout(AuthenticationMessage message);

        [OperationContract]
        [FaultContract(typeof(ExecutionError))]
        [FaultContract(typeof(AuthenticationError))]
        AuthenticationResponse Validate(SecurityToken token);

        [OperationContract]
        [FaultContract(typeof(ExecutionError))]
        void ForgottenPasswordResetRequest(PasswordChangeRequest request);

        [OperationContract]
        [FaultContract(typeof(ExecutionError))]
        PasswordChangeResponse ForgottenPasswordResetPassword(ForgottenPasswordChangeRequest request);
    }

    [DataContract(Namespace = SecurityNamespace.Name)]
    public class SecurityToken
    {
        [DataMember] public string ApiKey { get; set; }
        [DataMember] public string HttpSessionId { get; set; }
        [DataMember] public string PublicKey { get; set; }
    }

    [DataContract(Namespace = SecurityNamespace.Name)]
    public class PasswordChangeRequest
    {
        [DataMember] public string ApiKey { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string UserEmail { get; set; }
        [DataMember] public PasswordResetTemplate EmailTemplate { get; set; }
        [DataMember] public SmtpEmailServerConfig SmtpServerConfig { get; set; }
    }

    [DataContract(Namespace = SecurityNamespace.Name)]
    public class PasswordResetTemplate
    {
        [DataMember] public string BodyTextFormat { get; set; }
        [DataMember] public string FromEmail { get; set; }
        [DataMember] public string Link { get; set; }
        [DataMember] public string Subject { get; set; }
        [DataMember] public object[] Substitutions { get; set; }
    }

    [DataContract(Namespace = SecurityNamespace.Name)]
    public class SmtpEmailServerConfig
    {
        [DataMember] public string ServerAddress { get; set; }
        [DataMember] public int Port { get; set; }
        [DataMember] public bool IsSecured { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string Password { get; set; }
    }

    [DataContract(Namespace = SecurityNamespace.Name)]
    public class ForgottenPasswordChangeRequest
    {
        [DataMember] public string ApiKey { get; set; }
        [DataMember] public string EmailAddress { get; set; }
        [DataMember] public string NewPassword { get; set; }
        [DataMember] public string ResetToken { get; set; }
        [DataMember] public string UserName { get; set; }
    }

    [DataContract(Namespace = SecurityNamespace.Name)]
    public class PasswordChangeResponse
    {
        [DataMember] public string[] Errors { get; set; }
        [DataMember] public bool Success { get; set; }
    }

    internal static class SecurityNamespace
    {
        internal const string Name = "http://schemas.datacontract.org/2004/07/Obnono.DataServices.Security.DTO";
    }
}
