/*
 * Requests price history for one symbol from the PriceHistory plugin, either as daily data over a
 * date range or as trade-level data. Both methods build the message directly from Library's
 * session id, encrypted key and API key. They then hand-build an APIPRICEHISTORY JSON request in
 * which the Periodicy field selects Daily or Trade, add the descriptions of the selected Columns,
 * and return Library.ExecuteClient's string for the object's Formatter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Obnono.DataServices.API.DTO;

namespace Obnono.DataServices.API.Web.Securities {
    public sealed class PriceHistory : ColumnSelectableApiObject<Schema.Securities.PriceHistoryColumns> {
        
        [System.ObsoleteAttribute("Constructor used for internal purposes only", true)]
        public PriceHistory() {
        }
        
        /// <summary>
        /// Retrieves the daily price history of a symbol for the given date range with the selected columns.
        /// </summary>
        public string GetDailyHistory(string symbol, DateTime dateFrom, DateTime dateTo, int historyAmount) {
            // PluginName is fixed to PriceHistory, and the session, key and API key values are
            // copied from Library at call time.
            var message = new DataMessage {PluginName = "PriceHistory", HttpSessionId = Library.HttpSessionId, PublicKey = Library.EncryptedKey, ApiKey = Library.ApiKey};

            var dataString = new System.Text.StringBuilder("{\"Name\":\"APIPRICEHISTORY\",\"Version\":\"1.0\",\"Data\":{");
            dataString.Append("\"SymbolCode\":\"");
            dataString.Append(MarketDepth.JsonEscape(symbol));
            // The Daily value is written literally. dateFrom and dateTo follow as invariant
            // yyyy-MM-dd strings, so the time part of each DateTime is not sent.
            dataString.Append("\",\"Periodicy\":\"Daily\",\"DateFrom\":\"");
            dataString.Append(dateFrom.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            dataString.Append("\",\"DateTo\":\"");
            dataString.Append(dateTo.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            // HistoryAmount goes out as a bare JSON number, and the comma appended after it
            // separates it from the Columns key.
            dataString.Append("\",\"HistoryAmount\":");
            dataString.Append(historyAmount);
            dataString.Append(",");
            
            dataString.Append("\"Columns\":[");
            foreach (Schema.Securities.PriceHistoryColumns column in Columns) {
                dataString.Append("\"");
                dataString.Append(Schema.EnumExtensions.Description(column));
                dataString.Append("\",");
            }
            
            // Removes the comma after the last column description. If no columns were selected,
            // the text ends in '[' and is left alone, giving "Columns":[].
            if (dataString[dataString.Length - 1] == ',') {
                dataString.Remove(dataString.Length - 1, 1);
            }
            dataString.Append("]");
            dataString.Append("}}");
            
            message.Message = dataString.ToString();
            return Library.ExecuteClient(Formatter, message);
        }
        
        /// <summary>
        /// Retrieves the trade-level price history of a symbol with the selected columns.
        /// </summary>
        public string GetTradeData(string symbol) {
            var message = new DataMessage {PluginName = "PriceHistory", HttpSessionId = Library.HttpSessionId, PublicKey = Library.EncryptedKey, ApiKey = Library.ApiKey};
            
            var dataString = new System.Text.StringBuilder("{\"Name\":\"APIPRICEHISTORY\",\"Version\":\"1.0\",\"Data\":{");
            dataString.Append("\"SymbolCode\":\"");
            dataString.Append(MarketDepth.JsonEscape(symbol));
            
            // Trade requests carry only SymbolCode, Periodicy and Columns, and no dates or amount
            // are sent.
            dataString.Append("\",\"Periodicy\":\"Trade\",\"Columns\":[");

            foreach (Schema.Securities.PriceHistoryColumns column in Columns) {
                dataString.Append("\"");
                dataString.Append(Schema.EnumExtensions.Description(column));
                dataString.Append("\",");
            }
            
            // Same trim as in GetDailyHistory, so an empty selection still yields a valid empty
            // array.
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
