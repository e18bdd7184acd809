using System;
using Obnono.DataServices.API.DTO;
using Obnono.DataServices.API.Web.FundamentalsData;

namespace Obnono.DataServices.API.Web.Securities {
    /// <summary>
    /// This class enables display of the lastest quote information for a security for a nationstockticker watchlist.
    /// </summary>
    public class StockTicker : ApiObject {
        [Obsolete("Constructor used for internal purposes only", true)]
        public StockTicker() {
        }
        
        /// <summary>
        /// Retrieves list of quotes.
        /// </summary>
        /// <param name="watchListType">
        /// Name of watchlist for which the quotes are to be retrieved.
        /// </param>
        /// <returns>
        /// An Xml document with a set of stockquotes.
        /// </returns>
        public string GetTickerData(string watchListType) {
            // The session and key values are read from Library each time, so every call uses the
            // current values.
            var message = new DataMessage {
                PluginName = "StockTicker",
                HttpSessionId = Library.HttpSessionId,
                PublicKey = Library.EncryptedKey,
                ApiKey = Library.ApiKey
            };
            
            // The watch-list name is the only data field, and it is JSON-escaped between quotes.
            var dataString = new System.Text.StringBuilder("{\"Name\":\"APISTOCKTICKER\",\"Version\":\"1.0\",\"Data\":");
            dataString.Append("{\"WatchList\":\"");
            dataString.Append(MarketDepth.JsonEscape(watchListType));
            dataString.Append("\"");
            dataString.Append("}}");
            message.Message = dataString.ToString();
            
            return Library.ExecuteClient(Formatter, message);
        }
    }
}
