// Stand-in for the DataServices server, which can't be had here: one account, sessions kept in
// memory, and every data request echoed back (plugin name, request Name and its Data) in the
// output format asked for. Mails are written to a TextWriter instead of being sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Resources;
using System.ServiceModel;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Obnono.DataServices.API.DTO;
using Obnono.DataServices.API.DTO.Faults;

namespace DataServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public sealed class DataServer : IApiService
    {
        /// <summary>
        /// The client library's Debug server address, where the stand-in listens.
        /// </summary>
        public static readonly string Address = new ResourceManager("DataServer.ApiResource", typeof(DataServer).Assembly).GetString("DebugServerAddress");

        private readonly string _apiKey;
        private readonly string _userName;
        private readonly List<string> _rights;
        private readonly TextWriter _mail;
        private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
        private string _password;
        private string _resetToken;
        private DateTime _lastLogin;

        public DataServer(string apiKey, string userName, string password, IEnumerable<string> rights, TextWriter mail)
        {
            _apiKey = apiKey;
            _userName = userName;
            _password = password;
            _rights = rights.ToList();
            _mail = mail;
        }

        /// <summary>
        /// Starts serving on <see cref="Address"/>; closing the host stops it.
        /// </summary>
        public ServiceHost Open()
        {
            var host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IApiService), new WSHttpBinding(SecurityMode.None), Address);
            host.Open();
            return host;
        }

        public AuthenticationResponse Authenticate(AuthenticationMessage message)
        {
            if (message.ApiKey != _apiKey || message.ApiUserName != _userName || message.ApiPassword != _password)
            {
                throw Fault(new AuthenticationError { Message = "The API key, user name or password is wrong." }, "Authentication failed.");
            }
            var response = new AuthenticationResponse
                {
                    PublicKey = Guid.NewGuid().ToString(),
                    IsAuthenticated = true,
                    Timeout = 20,
                    SecurityRights = _rights.ToList(),
                    LastLoginDate = _lastLogin,
                    DisplayName = _userName
                };
            _lastLogin = DateTime.Now;
            _sessions[response.PublicKey] = new Session { HttpSessionId = message.HttpSessionid, Response = response };
            return response;
        }

        public AuthenticationResponse Validate(SecurityToken token)
        {
            var session = LiveSession(token.ApiKey, token.PublicKey);
            if (session == null)
            {
                throw Fault(new AuthenticationError { Message = "There is no such session." }, "Validation failed.");
            }
            return session.Response;
        }

        public void Logout(AuthenticationMessage message)
        {
            foreach (var key in _sessions.Where(pair => pair.Value.HttpSessionId == message.HttpSessionid).Select(pair => pair.Key).ToList())
            {
                _sessions.Remove(key);
            }
        }

        public DataResponse Execute(DataMessage message)
        {
            if (LiveSession(message.ApiKey, message.PublicKey) == null)
            {
                throw Fault(new ExecutionError { Message = "There is no such session." }, "Execution failed.");
            }
            JObject request;
            try
            {
                request = JObject.Load(new JsonTextReader(new StringReader(message.Message ?? "")) { DateParseHandling = DateParseHandling.None });
            }
            catch (JsonReaderException exception)
            {
                throw Fault(new ExecutionError { Message = exception.Message }, "Execution failed.");
            }
            var echo = new JObject { { "PluginName", message.PluginName }, { "Name", request["Name"] }, { "Data", request["Data"] } };
            return new DataResponse { PublicKey = message.PublicKey, ControlSource = Format(echo, message.OutputFormat), ErrorMessage = "" };
        }

        public void ForgottenPasswordResetRequest(PasswordChangeRequest request)
        {
            if (request.UserName != _userName)
            {
                throw Fault(new ExecutionError { Message = "There is no such user." }, "Execution failed.");
            }
            _resetToken = Guid.NewGuid().ToString("N");
            var template = request.EmailTemplate;
            _mail.WriteLine("To: " + request.UserEmail);
            _mail.WriteLine("From: " + template.FromEmail);
            _mail.WriteLine("Subject: " + template.Subject);
            _mail.WriteLine("SMTP server: " + request.SmtpServerConfig.ServerAddress + ":" + request.SmtpServerConfig.Port);
            _mail.WriteLine();
            _mail.WriteLine(string.Format(template.BodyTextFormat, template.Substitutions ?? new object[0]));
            _mail.WriteLine("Reset token: " + _resetToken);
            _mail.Flush();
        }

        public PasswordChangeResponse ForgottenPasswordResetPassword(ForgottenPasswordChangeRequest request)
        {
            if (request.UserName != _userName || _resetToken == null || request.ResetToken != _resetToken)
            {
                return new PasswordChangeResponse { Success = false, Errors = new[] { "The reset token is not valid." } };
            }
            _password = request.NewPassword;
            _resetToken = null;
            return new PasswordChangeResponse { Success = true, Errors = new string[0] };
        }

        private Session LiveSession(string apiKey, string publicKey)
        {
            Session session;
            return apiKey == _apiKey && publicKey != null && _sessions.TryGetValue(publicKey, out session) ? session : null;
        }

        private static string Format(JObject echo, OutputFormat format)
        {
            switch (format)
            {
                case OutputFormat.Json:
                    return echo.ToString(Formatting.None);
                case OutputFormat.Xml:
                    return echo.ToObject<XDocument>(JsonSerializer.Create(new JsonSerializerSettings { Converters = { new XmlNodeConverter { DeserializeRootElementName = "Request" } } })).ToString();
                case OutputFormat.Html:
                    return "<html><head><title>" + WebUtility.HtmlEncode((string)echo["Name"]) + "</title></head><body><pre>" + WebUtility.HtmlEncode(echo.ToString()) + "</pre></body></html>";
                default:
                    throw Fault(new UnsupportedOutputFormat { Message = "The " + format + " output format is not supported." }, "Execution failed.");
            }
        }

        private static FaultException<T> Fault<T>(T detail, string reason)
        {
            return new FaultException<T>(detail, reason);
        }

        private sealed class Session
        {
            public string HttpSessionId;
            public AuthenticationResponse Response;
        }
    }
}
