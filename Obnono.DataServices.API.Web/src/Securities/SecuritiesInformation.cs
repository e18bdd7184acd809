/*
 * Requests security information for one symbol or a list of symbols from the SecuritiesInformation
 * plugin. Each overload builds the message from Library's session id, encrypted key and API key.
 * It then hand-builds an APISECURITIESINFORMATION JSON request holding the JSON-escaped symbol or
 * symbols and the descriptions of the selected Columns. Finally it returns Library.ExecuteClient's
 * string for the object's Formatter.
 */
using System.Collections.Generic;
using System.Text;
using Obnono.DataServices.API.DTO;

namespace Obnono.DataServices.API.Web.Securities {

    public sealed class SecuritiesInformation : ColumnSelectableApiObject<Schema.Securities.SecuritiesInformationColumns> {

        [System.ObsoleteAttribute("Constructor used for internal purposes only", true)]
        public SecuritiesInformation() {
        }
        
        /// <summary>
        /// Sends one Symbol string field followed by the Columns array.
        /// </summary>
        public string GetData(string symbol) {
            var message = new DataMessage {PluginName = "SecuritiesInformation", HttpSessionId = Library.HttpSessionId, PublicKey = Library.EncryptedKey, ApiKey = Library.ApiKey};
            
            var dataString = new StringBuilder("{\"Name\":\"APISECURITIESINFORMATION\",\"Version\":\"1.0\",\"Data\":{\"Symbol\":\"");
            dataString.Append(MarketDepth.JsonEscape(symbol));
            dataString.Append("\",\"Columns\":[");
            
            foreach (Schema.Securities.SecuritiesInformationColumns column in Columns) {
                dataString.Append("\"");
                dataString.Append(Schema.EnumExtensions.Description(column));
                dataString.Append("\",");
            }
            
            if (dataString[dataString.Length - 1] == ',') {
                dataString.Remove(dataString.Length - 1, 1);
            }
            dataString.Append("]");
            dataString.Append("}}");
            message.Message = dataString.ToString();
            
            return Library.ExecuteClient(Formatter, message);
        }
        
        /// <summary>
        /// Sends a Symbols array in place of Symbol. A null list throws NullReferenceException in
        /// the foreach, and an empty list sends "Symbols":[].
        /// </summary>
        public string GetData(List<string> symbols) {
            var message = new DataMessage {PluginName = "SecuritiesInformation", HttpSessionId = Library.HttpSessionId, PublicKey = Library.EncryptedKey, ApiKey = Library.ApiKey};
            
            var dataString = new System.Text.StringBuilder("{\"Name\":\"APISECURITIESINFORMATION\",\"Version\":\"1.0\",\"Data\":{\"Symbols\":[");
            
            // Each symbol is JSON-escaped and quoted. For ["A","B"] the output is
            // "Symbols":["A","B"].
            foreach (string symbol in symbols) {
                dataString.Append("\"");
                dataString.Append(MarketDepth.JsonEscape(symbol));
                dataString.Append("\",");
            }
            
            // Only the symbol loop's trailing comma is removed here. If the list was empty, the
            // last character is '[' and it is kept.
            if (dataString[dataString.Length - 1] == ',') {
                dataString.Remove(dataString.Length - 1, 1);
            }
            dataString.Append("]");

            dataString.Append(",\"Columns\":[");
            
            foreach (Schema.Securities.SecuritiesInformationColumns column in Columns) {
                dataString.Append("\"");
                dataString.Append(Schema.EnumExtensions.Description(column));
                dataString.Append("\",");
            }
            
            // This trim cannot reach the Symbols array, because the text now ends with the Columns
            // opening bracket or with a column's comma.
            if (dataString[dataString.Length - 1] == ',') {
                dataString.Remove(dataString.Length - 1, 1);
            }
            dataString.Append("]");

            dataString.Append("}}");
            message.Message = dataString.ToString();
            
            return Library.ExecuteClient(Formatter, message);
        }
    }
}
