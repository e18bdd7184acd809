/*
 * Requests one feed from the RssFeed plugin. The JSON request APIRSSFEED carries a single FeedUrl
 * fixed in the code, so GetFeed takes no arguments and every call asks for the same feed.
 */
using System;
using System.Text;

namespace Obnono.DataServices.API.Web.News
{
    /// <summary>
    /// RSS Feed Management.
    /// </summary>
    public sealed class RssFeed : ApiObject
    {
        /// <summary>
        /// Constructor used for internal purposes only
        /// </summary>
        [Obsolete("Constructor used for internal purposes only", true)]
        public RssFeed()
        {
        }

        /// <summary>
        /// Gets the RSS feed.
        /// </summary>
        /// <returns></returns>
        public string GetFeed()
        {
            var message = new DTO.DataMessage
            {
                PluginName = "RssFeed",
                HttpSessionId = Library.HttpSessionId,
                PublicKey = Library.EncryptedKey,
                ApiKey = Library.ApiKey
            };

            var sb = new StringBuilder(@"{""Name"":""APIRSSFEED"",""Version"":""1.0"",""Data"":");
            sb.Append(@"{""FeedUrl"":""");
            // The address is a literal, so it is appended without JsonEscape.
            sb.Append("http://www.theage.com.au/rssheadlines/business.xml");
            sb.Append(@"""");
            sb.Append("}}");

            message.Message = sb.ToString();
            return Library.ExecuteClient(Formatter, message);
        }
    }
}
