using Obnono.DataServices.API.DTO;

namespace Obnono.DataServices.API.Web.FundamentalsData {
    public sealed class Fundamentals : ApiObject {
        [System.ObsoleteAttribute("Constructor used for internal purposes only", true)]
        public Fundamentals() {
        }
        
        /// <summary>
        /// Function used to retrieve different sets of company fundamental data like accounting ratios, EPS estimates and peer-group ratios.
        /// </summary>
        /// <param name="symbol">The desired security's symbol. This value may much the symbol code or a CUSIP.</param>
        /// <returns>an Xml string with the desired fundamental data.</returns>
        public string GetData(string symbol) {
            // This builds the message inline instead of calling CreateMessageFor. It copies the
            // session id and both keys from Library at the moment of the call.
            var message = new DataMessage {
                PluginName = "Fundamentals",
                HttpSessionId = Library.HttpSessionId,
                PublicKey = Library.EncryptedKey,
                ApiKey = Library.ApiKey
            };
            
            // The symbol is JSON-escaped into the JSON text. No column list is sent.
            message.Message = "{\"Name\":\"APIFUNDAMENTALS\",\"Version\":\"1.0\",\"Data\":{\"Symbol\":\"" + Securities.MarketDepth.JsonEscape(symbol) + "\"}}";
            return Library.ExecuteClient(Formatter, message);
        }
    }
}
