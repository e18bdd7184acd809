using System.Linq;
using Obnono.DataServices.API.DTO;

namespace Obnono.DataServices.API.Web
{
    /// <summary>
    /// Base class for all Api objects.  Implementors should ensure that they inherit from this class to provide
    /// a consistent API structure.
    /// </summary>
    public abstract class ApiObject
    {
        /// <summary>
        /// The service library instance used to communicate with the API Server.
        /// </summary>
        internal ServiceLibrary Library { get; set; }

        /// <summary>
        /// Gets or sets the formatter.  This is publically exposed so developers who wish to use the API without using
        /// json can specify a different formatter.  This formatter will only be used for the specified request -
        /// on each request the formatter will reset to the default JSON formatter.
        /// </summary>
        /// <value>The formatter.</value>
        public OutputFormatter Formatter { get; set; }

        /// <summary>
        /// Executes the specified request using the current message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>The applicable return.</returns>
        protected string Execute(DataMessage message)
        {
            // Formatter is passed as set at call time. It may be null if the caller never assigned
            // it.
            return Library.ExecuteClient(Formatter, message);
        }

        /// <summary>
        /// Creates the message for the specified plugin.
        /// </summary>
        /// <param name="pluginName">Name of the plugin.</param>
        /// <returns>The message instance.</returns>
        protected DataMessage CreateMessageFor(string pluginName)
        {
            // Every request carries the session id, the encrypted key and the API key read from
            // Library at the moment of this call.
            return new DataMessage()
            {
                PluginName = pluginName,
                HttpSessionId = Library.HttpSessionId,
                PublicKey = Library.EncryptedKey,
                ApiKey = Library.ApiKey
            };
        }
    }
}
