/*
 * Fetches the user's trading account holdings from the TradingAccountHoldings plugin. The JSON
 * request's Data holds only the selected Columns. Columns comes from the base class and is created
 * empty on first read, so with no selection the request carries an empty array. The string
 * returned by Library.ExecuteClient with the current Formatter is passed back unchanged.
 */
using System;
using System.Text;
using Obnono.DataServices.API.Web.Schema;
using Obnono.DataServices.API.Web.Schema.Portfolio;

namespace Obnono.DataServices.API.Web.PortfolioManagement
{
    /// <summary>
    /// Get holdings for the user
    /// </summary>
    public class TradingAccountHoldings : ColumnSelectableApiObject<TradingAccountColumns>
    {
        [Obsolete("Constructor used for internal purposes only", true)]
        public TradingAccountHoldings()
        {
        }
        /// <summary>
        /// Returns the user's trading account holdings
        /// </summary>
        /// <returns>The user's trading account holdings</returns>
        public string GetAllTradingAccountHoldings()
        {
            var message = new DTO.DataMessage
            {
                PluginName = "TradingAccountHoldings",
                HttpSessionId = Library.HttpSessionId,
                PublicKey = Library.EncryptedKey,
                ApiKey = Library.ApiKey
            };
            var sb = new StringBuilder(@"{""Name"":""APITRADINGACCOUNTHOLDINGS"",""Version"":""1.0"",""Data"":{");
            sb.Append(@"""Columns"":[");
            foreach (var column in Columns)
            {
                sb.Append(@"""");
                sb.Append(column.Description());
                sb.Append(@""",");
            }
            // Removes the comma left after the last column, turning ["A","B", into ["A","B". An
            // empty selection leaves [ in place.
            if (sb[sb.Length - 1] == ',')
            {
                sb.Remove(sb.Length - 1, 1);
            }
            sb.Append("]");
            sb.Append("}}");

            message.Message = sb.ToString();           
            return Library.ExecuteClient(Formatter, message);
        }
    }
}
