using Xunit;

namespace Obnono.DataServices.Tests
{
    [Collection("Server")]
    public sealed class SessionTests
    {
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
    }
}
