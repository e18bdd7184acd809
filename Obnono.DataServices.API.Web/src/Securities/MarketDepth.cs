/*
 * Requests market depth for one symbol from the SecuritiesInformation plugin. The JSON body holds
 * the escaped symbol and the selected Columns. It is sent with the session id, encrypted key and
 * API key through Library.ExecuteClient, using the current Formatter. JsonEscape is internal, so
 * other classes in the assembly can call it.
 */
using System;
using System.Text;
using Obnono.DataServices.API.Web.Schema;
using Obnono.DataServices.API.Web.Schema.Securities;

namespace Obnono.DataServices.API.Web.Securities
{
    public sealed class MarketDepth : ColumnSelectableApiObject<MarketDepthColumns>
    {
        [Obsolete("Constructor used for internal purposes only", true)]
        public MarketDepth()
        {
        }

        /// <summary>
        /// Returns the market depth for a given stock symbol, when the subscription level allows delayed or real time
        /// market depth data is provided based on Bourse permissions.
        /// </summary>
        /// <param name="symbol">The symbol.</param>
        /// <returns>The market depth for the symbol.</returns>
        public string GetMarketDepth(string symbol)
        {
            var message = new DTO.DataMessage
                {
                    PluginName = "SecuritiesInformation",
                    HttpSessionId = Library.HttpSessionId,
                    PublicKey = Library.EncryptedKey,
                    ApiKey = Library.ApiKey
                };
            var sb = new StringBuilder(@"{""Name"":""APIMARKETDEPTH"",""Version"":""1.0"",""Data"":{""Symbol"":""");
            sb.Append(JsonEscape(symbol));
            // Closes the Symbol string and opens the Columns array in one append.
            sb.Append(@""",""Columns"":[");
            foreach (var column in Columns)
            {
                sb.Append(@"""");
                sb.Append(column.Description());
                sb.Append(@""",");
            }
            // Only a trailing comma is removed. With no columns the last character is [, so the
            // array stays [].
            if (sb[sb.Length - 1] == ',')
            {
                sb.Remove(sb.Length - 1, 1);
            }
            sb.Append("]");
            sb.Append("}}");

            message.Message = sb.ToString();
            return Library.ExecuteClient(Formatter, message);
        }

        internal static string JsonEscape(string value)
        {
            if (value == null) return null;
            var builder = new StringBuilder(value.Length);
            foreach (var c in value)
            {
                switch (c)
                {
                    case '"': builder.Append("\\\""); break;
                    case '\\': builder.Append("\\\\"); break;
                    default:
                        if (c < ' ') builder.AppendFormat("\\u{0:x4}", (int)c);
                        else builder.Append(c);
                        break;
                }
            }
            return builder.ToString();
        }
    }
}
