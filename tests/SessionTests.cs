/*
 * Drives the client library against the shared server to check sign-in, session checks, sign-out
 * and the forgotten-password flow, reading reset tokens back out of the fixture's mail text. Tests
 * that close the host or change the password restore them in finally blocks, because every test in
 * the collection shares one server and one account.
 */
using System.ServiceModel;
using System.Text.RegularExpressions;
using Obnono.DataServices.API.DTO.Faults;
using Obnono.DataServices.API.Web.Securities;
using Obnono.DataServices.API.Web.UserManagement;
using Xunit;

namespace Obnono.DataServices.Tests
{
    /// <summary>
    /// Shares ServerFixture with the other Server tests, and xUnit runs the tests of one collection
    /// one after another, which the host closing and password change depend on.
    /// </summary>
    [Collection("Server")]
    public sealed class SessionTests
    {
        private const string Email = "alice@example.com";
        private readonly ServerFixture _fixture;

        public SessionTests(ServerFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateSessionSignsIn()
        {
            var library = ServerFixture.NewLibrary();
            var result = library.CreateSession(ServerFixture.UserName, ServerFixture.Password);
            Assert.True(result.IsSuccess);
            Assert.Equal(ServerFixture.UserName, result.DisplayName);
            Assert.Equal(new[] { "Trade", "View" }, result.SecurityRights);
            Assert.NotNull(library.EncryptedKey);
        }

        [Fact]
        public void CreateSessionRefusesAWrongPasswordOrAClosedServer()
        {
            var library = ServerFixture.NewLibrary();
            var refused = library.CreateSession(ServerFixture.UserName, "wrong");
            Assert.False(refused.IsSuccess);
            Assert.Equal("The API key, user name or password is wrong.", refused.ErrorMessage);
            Assert.Null(library.EncryptedKey);

            // With the shared host closed, the next call fails at the transport, and the library
            // reports that as a failed result instead of throwing.
            _fixture.Host.Close();
            try
            {
                var unreached = library.CreateSession(ServerFixture.UserName, ServerFixture.Password);
                Assert.False(unreached.IsSuccess);
                Assert.Equal("Transport Failure", unreached.ErrorMessage);
            }
            finally
            {
                // Reopens the host even when an assertion above failed, so later tests in the
                // collection still reach a server.
                _fixture.Reopen();
            }
        }

        [Fact]
        public void ValidateSessionKeepsALiveKey()
        {
            // The key comes from a different library, so this shows a session is found by its key
            // alone and not by the library that created it.
            var key = ServerFixture.SignedIn().EncryptedKey;
            var library = ServerFixture.NewLibrary();
            var result = library.ValidateSession(key);
            Assert.True(result.IsSuccess);
            Assert.Equal(key, library.EncryptedKey);
        }

        [Fact]
        public void ValidateSessionFailsForAnUnknownKey()
        {
            var library = ServerFixture.NewLibrary();
            var result = library.ValidateSession("unknown");
            Assert.False(result.IsSuccess);
            Assert.Equal("There is no such session.", result.ErrorMessage);
            Assert.Null(library.EncryptedKey);
        }

        [Fact]
        public void EndSessionEndsTheSession()
        {
            var library = ServerFixture.SignedIn();
            // The proxy is taken while signed in; after EndSession the server refuses its call
            // with a fault carrying the session message.
            var quote = library.Get<StockQuote>();
            library.EndSession();
            Assert.Null(library.EncryptedKey);
            var fault = Assert.Throws<FaultException<ExecutionError>>(() => quote.GetStockQuoteData("BHP"));
            Assert.Equal("There is no such session.", fault.Detail.Message);
        }

        [Fact]
        public void ForgottenPasswordResetRequestMailsAToken()
        {
            RequestReset(ServerFixture.UserName);
            var mail = _fixture.Mail.ToString();
            Assert.Contains("To: " + Email, mail);
            Assert.Contains("Subject: Reset your password", mail);
            Assert.Contains("Dear Alice, use the token below.", mail);
            // Requires exactly 32 lowercase hex digits after the label, while RequestReset accepts
            // a token of any length.
            Assert.Matches("Reset token: [0-9a-f]{32}", mail);
        }

        [Fact]
        public void ForgottenPasswordResetPasswordSetsTheNewPassword()
        {
            var library = ServerFixture.NewLibrary();
            try
            {
                // RequestReset runs before this call, so a new token has already been mailed when
                // the reset is made.
                Assert.True(library.ForgottenPasswordResetPassword(ServerFixture.UserName, Email, RequestReset(ServerFixture.UserName), "n3w"));
                Assert.True(library.CreateSession(ServerFixture.UserName, "n3w").IsSuccess);
            }
            finally
            {
                // Sets the password back with a new token so other tests can still sign in with
                // ServerFixture.Password.
                library.ForgottenPasswordResetPassword(ServerFixture.UserName, Email, RequestReset(ServerFixture.UserName), ServerFixture.Password);
            }
        }

        [Fact]
        public void ForgottenPasswordRefusesAWrongTokenOrAnUnknownUser()
        {
            var library = ServerFixture.NewLibrary();
            RequestReset(ServerFixture.UserName);
            Assert.False(library.ForgottenPasswordResetPassword(ServerFixture.UserName, Email, "wrong", "n3w"));
            // An unknown user name makes the reset request itself fault, while a wrong token only
            // makes the reset return false.
            Assert.Throws<FaultException<ExecutionError>>(() => RequestReset("bob"));
        }

        /// <summary>
        /// Asks for a reset mail and returns the token that the stand-in wrote in it.
        /// </summary>
        private string RequestReset(string userName)
        {
            var request = new PasswordChangeRequest { UserName = userName, UserEmail = Email };
            request.EmailTemplate.Subject = "Reset your password";
            request.EmailTemplate.FromEmail = "support@example.com";
            request.EmailTemplate.BodyText = "Dear {0}, use the token below.";
            request.EmailTemplate.Substitutions.Add("Alice");
            request.EmailTemplate.SmtpServerConfig.ServerAddress = "mail.example.com";
            request.EmailTemplate.SmtpServerConfig.Port = 25;
            ServerFixture.NewLibrary().ForgottenPasswordResetRequest(request);
            // The mail writer holds every mail sent so far, so the last match is the token from
            // this request; with no match, Count - 1 is -1 and the indexing throws.
            var tokens = Regex.Matches(_fixture.Mail.ToString(), "Reset token: ([0-9a-f]+)");
            return tokens[tokens.Count - 1].Groups[1].Value;
        }
    }
}
