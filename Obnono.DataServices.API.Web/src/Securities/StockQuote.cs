using System.Linq;
using Obnono.DataServices.API.DTO;
using System;

namespace Obnono.DataServices.API.Web.Securities
{    
    /// <summary>
    /// This class enables display of the lastest quote information for a security.
    /// </summary>
    public class StockQuote : ApiObject
    {
        [Obsolete("Constructor used for internal purposes only", true)]
        public StockQuote()
        {
        }

        /// <summary>
        /// Function used to retrieve the lastest quote information for desired symbol.
        /// </summary>
        /// <param name="symbol">
        /// The desired security's symbol. This value may much the symbol code or a CUSIP.
        /// </param>
        /// <returns>
        /// An Xml document with the stockquote for a symbol. 
        /// </returns>
        public string GetStockQuoteData(string symbol)
        {
            var message = new DataMessage {
                PluginName = "StockQuote",
                HttpSessionId = Library.HttpSessionId,
                PublicKey = Library.EncryptedKey,
                ApiKey = Library.ApiKey
            };
            
            // Only the symbol and the flag are sent. This request has no column selection.
            var dataString = new System.Text.StringBuilder("{\"Name\":\"APISTOCKQUOTE\",\"Version\":\"1.0\",\"Data\":");
            dataString.Append("{\"Symbol\":\"");
            dataString.Append(MarketDepth.JsonEscape(symbol));
            dataString.Append("\",");
            // ShowData is always sent as true.
            dataString.Append("\"ShowData\":true");
            dataString.Append("}}");
            message.Message = dataString.ToString();
            
            return Library.ExecuteClient(Formatter, message);
        }
    }
}
