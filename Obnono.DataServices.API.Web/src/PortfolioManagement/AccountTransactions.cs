/*
 * Requests a trading account's transactions between two dates. The method hand-builds an
 * APITRADINGACCOUNTTRANSACTIONS JSON request holding the dates, the JSON-escaped account number
 * and the descriptions of the selected Columns. It stores that text on the message and returns the
 * string from Library.ExecuteClient for the object's Formatter. Columns are read at call time, so
 * select them first, for example with WithColumns.
 */
using System.Collections.Generic;
using System.Linq;
using Obnono.DataServices.API.DTO;

namespace Obnono.DataServices.API.Web.PortfolioManagement {
    
    
    public class AccountTransactions : ColumnSelectableApiObject<Schema.Portfolio.TradingAccountTransaction> {
        
        [System.ObsoleteAttribute("Constructor used for internal purposes only", true)]
        public AccountTransactions() {
        }
        
        /// <summary>
        /// Get the account transactions.
        /// </summary>
        public string GetTransactionsPerAccountForPeriod(System.DateTime startDate, System.DateTime endDate, string accountNumber) {
            var message = CreateMessageFor("TradingAccountHoldings");
            
            var dataString = new System.Text.StringBuilder("{\"Name\":\"APITRADINGACCOUNTTRANSACTIONS\",\"Version\":\"1.0\",\"Data\":{");
            dataString.Append("\"StartDate\":\"");
            // Dates use the invariant yyyy-MM-dd form, so the thread culture cannot change the
            // digits or separators, and any time of day is dropped.
            dataString.Append(startDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
            dataString.Append("\",\"EndDate\":\"");
            dataString.Append(endDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
            dataString.Append("\",\"AccountNumber\":\"");
            dataString.Append(Reporting.JsonEscape(accountNumber));
            dataString.Append("\",\"Columns\":[");
            
            foreach (Schema.Portfolio.TradingAccountTransaction column in Columns) {
                dataString.Append("\"");
                dataString.Append(Schema.EnumExtensions.Description(column));
                dataString.Append("\",");
            }
            
            // Each column adds a trailing comma, and this removes the last one, so columns
            // described as X and Y give ["X","Y"]. With no columns the last character is '[' and
            // nothing is removed, which gives an empty array.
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
