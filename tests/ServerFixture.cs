/*
 * Starts one DataServer for the Server test collection with fixed credentials, two rights and a
 * mail writer, and keeps its opened host. It also builds client libraries that either start bare
 * or already hold a session. Disposing the fixture closes the host once the collection's tests are
 * done.
 */
using System;
using System.IO;
using System.ServiceModel;
using Obnono.DataServices.API.Web;
using Xunit;

namespace Obnono.DataServices.Tests
{
    /// <summary>
    /// The stand-in server, opened once in the test process for every test of the "Server" collection.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public const string ApiKey = "test-api-key";
        public const string UserName = "alice";
        public const string Password = "s3cret";

        /// <summary>
        /// Collects the mail text the server writes, so tests can read reset tokens back out of it;
        /// the same writer is shared by every test in the collection.
        /// </summary>
        public readonly StringWriter Mail = new StringWriter();
        private readonly DataServer.DataServer _server;

        public ServerFixture()
        {
            _server = new DataServer.DataServer(ApiKey, UserName, Password, new[] { "Trade", "View" }, Mail);
            Host = _server.Open();
        }

        public ServiceHost Host { get; private set; }

        /// <summary>
        /// Used after a test has closed Host on purpose; without it, later tests in the collection
        /// would call a closed host.
        /// </summary>
        public void Reopen()
        {
            Host = _server.Open();
        }

        public static ServiceLibrary NewLibrary()
        {
            // A new GUID string is made on each call, so no two libraries share that argument.
            return new ServiceLibrary(ApiKey, Guid.NewGuid().ToString(), "127.0.0.1");
        }

        public static ServiceLibrary SignedIn()
        {
            var library = NewLibrary();
            // A failed sign-in fails the calling test here instead of handing back a library with
            // no session.
            Assert.True(library.CreateSession(UserName, Password).IsSuccess);
            return library;
        }

        public void Dispose()
        {
            Host.Close();
        }
    }

    [CollectionDefinition("Server")]
    public sealed class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
