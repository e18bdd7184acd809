namespace Obnono.DataServices.API.Web.Api {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://obnono.com/Obnono.DataServices.API", ConfigurationName="Api.IApiService")]
    internal interface IApiService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://obnono.com/Obnono.DataServices.API/IApiService/Authenticate", ReplyAction="http://obnono.com/Obnono.DataServices.API/IApiService/AuthenticateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Obnono.DataServices.API.DTO.Faults.ExecutionError), Action="http://obnono.com/Obnono.DataServices.API/IApiService/AuthenticateExecutionErrorFault" +
            "", Name="ExecutionError", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.API.DTO.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(Obnono.DataServices.API.DTO.Faults.AuthenticationError), Action="http://obnono.com/Obnono.DataServices.API/IApiService/AuthenticateAuthenticationErrorFault" +
            "", Name="AuthenticationError", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.API.DTO.Faults")]
        Obnono.DataServices.API.DTO.AuthenticationResponse Authenticate(Obnono.DataServices.API.DTO.AuthenticationMessage message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://obnono.com/Obnono.DataServices.API/IApiService/Execute", ReplyAction="http://obnono.com/Obnono.DataServices.API/IApiService/ExecuteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Obnono.DataServices.API.DTO.Faults.UnsupportedOutputFormat), Action="http://obnono.com/Obnono.DataServices.API/IApiService/ExecuteUnsupportedOutputFormatFa" +
            "ult", Name="UnsupportedOutputFormat", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.API.DTO.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(Obnono.DataServices.API.DTO.Faults.ExecutionError), Action="http://obnono.com/Obnono.DataServices.API/IApiService/ExecuteExecutionErrorFault" +
            "", Name="ExecutionError", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.API.DTO.Faults")]
        Obnono.DataServices.API.DTO.DataResponse Execute(Obnono.DataServices.API.DTO.DataMessage message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://obnono.com/Obnono.DataServices.API/IApiService/Logout", ReplyAction="http://obnono.com/Obnono.DataServices.API/IApiService/LogoutResponse")]
        void Logout(Obnono.DataServices.API.DTO.AuthenticationMessage message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://obnono.com/Obnono.DataServices.API/IApiService/Validate", ReplyAction="http://obnono.com/Obnono.DataServices.API/IApiService/ValidateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Obnono.DataServices.API.DTO.Faults.ExecutionError), Action="http://obnono.com/Obnono.DataServices.API/IApiService/ValidateExecutionErrorFault" +
            "", Name="ExecutionError", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.API.DTO.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(Obnono.DataServices.API.DTO.Faults.AuthenticationError), Action="http://obnono.com/Obnono.DataServices.API/IApiService/ValidateAuthenticationErrorFaul" +
            "t", Name="AuthenticationError", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.API.DTO.Faults")]
        Obnono.DataServices.API.DTO.AuthenticationResponse Validate(SecurityToken token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://obnono.com/Obnono.DataServices.API/IApiService/ForgottenPasswordResetReq" +
            "uest", ReplyAction="http://obnono.com/Obnono.DataServices.API/IApiService/ForgottenPasswordResetRequestRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Obnono.DataServices.API.DTO.Faults.ExecutionError), Action="http://obnono.com/Obnono.DataServices.API/IApiService/ForgottenPasswordResetReq" +
            "uestExecutionErrorFault", Name="ExecutionError", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.API.DTO.Faults")]
        void ForgottenPasswordResetRequest(PasswordChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://obnono.com/Obnono.DataServices.API/IApiService/ForgottenPasswordResetPas" +
            "sword", ReplyAction="http://obnono.com/Obnono.DataServices.API/IApiService/ForgottenPasswordResetPassw" +
            "ordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Obnono.DataServices.API.DTO.Faults.ExecutionError), Action="http://obnono.com/Obnono.DataServices.API/IApiService/ForgottenPasswordResetPas" +
            "swordExecutionErrorFault", Name="ExecutionError", Namespace="http://schemas.datacontract.org/2004/07/Obnono.DataServices.API.DTO.Faults")]
        PasswordChangeResponse ForgottenPasswordResetPassword(ForgottenPasswordChangeRequest request);
    }
}
