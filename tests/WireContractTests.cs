/*
 * Checks the XML that DataContractSerializer produces for the DTOs: a full DataMessage round trip
 * under its expected root namespace, and how missing elements are handled when read back. The
 * helpers serialize to an XDocument so a test can edit the XML before deserializing it.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Obnono.DataServices.API.DTO;
using Xunit;

namespace Obnono.DataServices.Tests
{
    public sealed class WireContractTests
    {
        private static XDocument Serialize<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(typeof(T)).WriteObject(stream, value);
                // Rewinds the stream so XDocument.Load reads from the start of what WriteObject
                // wrote.
                stream.Position = 0;
                return XDocument.Load(stream);
            }
        }

        private static T Deserialize<T>(XDocument document)
        {
            using (var reader = document.CreateReader())
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
            }
        }

        /// <summary>
        /// Serializes the value, drops the named member from the XML, and reads it back.
        /// </summary>
        private static T Without<T>(T value, string member)
        {
            var document = Serialize(value);
            // Single throws unless exactly one child element of the root has that local name, so a
            // misspelled member fails the test.
            document.Root.Elements().Single(element => element.Name.LocalName == member).Remove();
            return Deserialize<T>(document);
        }

        [Fact]
        public void DataMessageRoundTripsUnderItsNamespace()
        {
            var message = new DataMessage
                {
                    HttpSessionId = "session", ApiKey = "key", PublicKey = "public", PluginName = "StockQuote",
                    Message = "{}", ClientIpAddress = "127.0.0.1", OutputFormat = OutputFormat.Xml
                };
            var document = Serialize(message);
            Assert.Equal("http://vendor.example/DataServices.API", document.Root.Name.NamespaceName);
            var copy = Deserialize<DataMessage>(document);
            Assert.Equal(new object[] { "session", "key", "public", "StockQuote", "{}", "127.0.0.1", OutputFormat.Xml },
                new object[] { copy.HttpSessionId, copy.ApiKey, copy.PublicKey, copy.PluginName, copy.Message, copy.ClientIpAddress, copy.OutputFormat });
        }

        [Fact]
        public void RequiredMembersMustBePresentAndOptionalOnesDefault()
        {
            // Reading a DataMessage without PluginName must throw, while a missing UserKey or
            // MustChangePassword just leaves the type's default, null or false.
            Assert.Throws<SerializationException>(() => Without(new DataMessage { PluginName = "StockQuote" }, "PluginName"));
            Assert.Null(Without(new AuthenticationMessage { UserKey = "user" }, "UserKey").UserKey);
            Assert.False(Without(new AuthenticationResponse { MustChangePassword = true }, "MustChangePassword").MustChangePassword);
        }
    }
}
