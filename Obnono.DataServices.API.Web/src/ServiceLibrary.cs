using System;
using System.Linq;
using System.ServiceModel;
using Obnono.DataServices.API.DTO;
using Obnono.DataServices.API.DTO.Faults;
using Obnono.DataServices.API.Web.Api;

namespace Obnono.DataServices.API.Web
{
    /// <summary>
    /// The session with the DataServices server, and the maker of the API objects.
    /// </summary>
    public sealed class ServiceLibrary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceLibrary"/> class.
        /// </summary>
        /// <param name="apiKey">The API key.</param>
        /// <param name="httpSessionId">The HTTP session id.</param>
        /// <param name="clientIpAddress">The client's IP address.</param>
        public ServiceLibrary(string apiKey, string httpSessionId, string clientIpAddress)
        {
            ApiKey = apiKey;
            HttpSessionId = httpSessionId;
            ClientIpAddress = clientIpAddress;
        }

        public string ApiKey { get; private set; }

        public string HttpSessionId { get; private set; }

        public string ClientIpAddress { get; private set; }

        /// <summary>
        /// Gets the public key that the server handed out at sign-in; null before.
        /// </summary>
        public string EncryptedKey { get; private set; }

        /// <summary>
        /// The server address of this build configuration.
        /// </summary>
        private static string ServerAddress
        {
            get
            {
#if DEBUG
                return ApiResource.DebugServerAddress;
#elif DEMO
                return ApiResource.DemoServerAddress;
#else
                return ApiResource.DeploymentServerAddress;
#endif
            }
        }

        /// <summary>
        /// Creates a session for the specified user.
        /// </summary>
        public SessionResult CreateSession(string userName, string password)
        {
            return Authenticate(client => client.Authenticate(new AuthenticationMessage
                {
                    HttpSessionid = HttpSessionId,
                    ApiKey = ApiKey,
                    ApiUserName = userName,
                    ApiPassword = password,
                    ClientIpAddress = ClientIpAddress
                }), null);
        }

        /// <summary>
        /// Validates a session by its encrypted key; a success keeps that key.
        /// </summary>
        public SessionResult ValidateSession(string encryptedKey)
        {
            return Authenticate(client => client.Validate(new SecurityToken
                {
                    ApiKey = ApiKey,
                    HttpSessionId = HttpSessionId,
                    PublicKey = encryptedKey
                }), encryptedKey);
        }

        /// <summary>
        /// Ends the session.
        /// </summary>
        public void EndSession()
        {
            Call(client =>
                {
                    client.Logout(new AuthenticationMessage
                        {
                            HttpSessionid = HttpSessionId,
                            ApiKey = ApiKey,
                            ClientIpAddress = ClientIpAddress
                        });
                    return true;
                });
            EncryptedKey = null;
        }

        /// <summary>
        /// Asks the server to mail the user a token for resetting a forgotten password.
        /// </summary>
        public void ForgottenPasswordResetRequest(UserManagement.PasswordChangeRequest request)
        {
            var template = request.EmailTemplate;
            var smtp = template.SmtpServerConfig;
            var wireRequest = new Api.PasswordChangeRequest
                {
                    ApiKey = ApiKey,
                    UserName = request.UserName,
                    UserEmail = request.UserEmail,
                    EmailTemplate = new PasswordResetTemplate
                        {
                            Subject = template.Subject,
                            FromEmail = template.FromEmail,
                            BodyTextFormat = template.BodyText,
                            Substitutions = template.Substitutions.Cast<object>().ToArray()
                        },
                    SmtpServerConfig = new SmtpEmailServerConfig
                        {
                            ServerAddress = smtp.ServerAddress,
                            Port = smtp.Port,
                            IsSecured = smtp.IsSecured,
                            UserName = smtp.UserName,
                            Password = smtp.Password
                        }
                };
            Call(client =>
                {
                    client.ForgottenPasswordResetRequest(wireRequest);
                    return true;
                });
        }

        /// <summary>
        /// Sets a new password with the token that the reset mail gave.
        /// </summary>
        /// <returns><c>true</c> if the password was changed.</returns>
        public bool ForgottenPasswordResetPassword(string userName, string emailAddress, string resetToken, string newPassword)
        {
            var request = new ForgottenPasswordChangeRequest
                {
                    ApiKey = ApiKey,
                    UserName = userName,
                    EmailAddress = emailAddress,
                    ResetToken = resetToken,
                    NewPassword = newPassword
                };
            return Call(client => client.ForgottenPasswordResetPassword(request)).Success;
        }

        /// <summary>
        /// Gets a new API object of this session, with the default JSON formatter.
        /// </summary>
        public T Get<T>() where T : ApiObject, new()
        {
            return new T { Library = this, Formatter = OutputFormatter.Json };
        }

        /// <summary>
        /// Sends the message in the specified format and returns the server's reply.
        /// </summary>
        internal string ExecuteClient(OutputFormatter formatter, DataMessage message)
        {
            message.OutputFormat = (OutputFormat)Enum.Parse(typeof(OutputFormat), formatter.ToString());
            message.ClientIpAddress = ClientIpAddress;
            return Call(client => client.Execute(message)).ControlSource;
        }

        private SessionResult Authenticate(Func<IApiService, AuthenticationResponse> call, string encryptedKey)
        {
            try
            {
                var response = Call(call);
                if (response.IsAuthenticated)
                {
                    EncryptedKey = encryptedKey ?? response.PublicKey;
                }
                return SessionResult.FromSuccess(response);
            }
            catch (FaultException<AuthenticationError> fault)
            {
                return SessionResult.FromAuthenticationError(fault.Detail);
            }
            catch (CommunicationException exception) when (!(exception is FaultException))
            {
                return SessionResult.FromTransportError();
            }
            catch (TimeoutException)
            {
                return SessionResult.FromTransportError();
            }
        }

        /// <summary>
        /// Opens a client on the server address, makes the call and closes the client; a failed
        /// call aborts it.
        /// </summary>
        private static T Call<T>(Func<IApiService, T> call)
        {
            var client = new ApiServiceClient(new WSHttpBinding(SecurityMode.None), new EndpointAddress(ServerAddress));
            try
            {
                var result = call(client);
                client.Close();
                return result;
            }
            catch
            {
                client.Abort();
                throw;
            }
        }
    }
}
