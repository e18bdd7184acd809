/*
 * Builds requests for the BourseData plugin: options SQL, options lists, equity detail and quotes.
 * Each public method fills a new DataMessage with the library's session id, encrypted key and API
 * key. It then writes a JSON request with a name, version 1.0 and a Data object, passes it with
 * the current Formatter to Library.ExecuteClient, and returns the resulting string. Caller strings
 * go through JsonEscape before they are put inside JSON quotes. Library must already be set,
 * because each method reads it first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Obnono.DataServices.API.Web.BourseData
{
    public class BourseData : ApiObject
    {
        /// <summary>
        /// The true flag makes any use of this constructor in source a compile error rather than a
        /// warning.
        /// </summary>
        [Obsolete("Constructor used for internal purposes only", true)]
        public BourseData()
        {
        }

        /// <summary>
        /// Gets the options SQL.
        /// </summary>
        /// <param name="symbol">The symbol.</param>
        /// <param name="siteIdentity">The site identity.</param>
        /// <returns></returns>
        public string GetOptionsSql(string symbol, string siteIdentity)
        {
            var message = new DTO.DataMessage
                {
                    PluginName = "BourseData",
                    HttpSessionId = Library.HttpSessionId,
                    PublicKey = Library.EncryptedKey,
                    ApiKey = Library.ApiKey
                };
            // Both values are escaped, so AB"C is sent as AB\"C. A null escapes to null, which
            // string concatenation treats as empty, giving "Symbol":"".
            message.Message = @"{""Name"":""APIBOURSEOPTIONSSQL"",""Version"":""1.0"",""Data"":{""Symbol"":""" + JsonEscape(symbol) + @""",""Identity"":""" + JsonEscape(siteIdentity) + @"""}}";
            return Library.ExecuteClient(Formatter, message);
        }

        /// <summary>
        /// Gets the options list.
        /// </summary>
        /// <param name="symbol">The symbol.</param>
        /// <returns></returns>
        public string GetOptionsList(string symbol)
        {
            var message = new DTO.DataMessage
                {
                    PluginName = "BourseData",
                    HttpSessionId = Library.HttpSessionId,
                    PublicKey = Library.EncryptedKey,
                    ApiKey = Library.ApiKey
                };
            // Only the escaped symbol goes into Data.
            message.Message = @"{""Name"":""APIBOURSEOPTIONSLIST"",""Version"":""1.0"",""Data"":{""Symbol"":""" + JsonEscape(symbol) + @"""}}";
            return Library.ExecuteClient(Formatter, message);
        }

        /// <summary>
        /// Gets the equity detail.
        /// </summary>
        /// <param name="symbol">The symbol.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <returns>The Equity Detail Data</returns>
        public string GetEquityDetail(string symbol, DateTime startDate, DateTime endDate)
        {
            var message = new DTO.DataMessage
                {
                    PluginName = "BourseData",
                    HttpSessionId = Library.HttpSessionId,
                    PublicKey = Library.EncryptedKey,
                    ApiKey = Library.ApiKey
                };
            // The dates are formatted as yyyy-MM-dd with InvariantCulture, as in Reporting. The time
            // of day and DateTimeKind are dropped.
            // For example, 5 March 2024 14:00 becomes "2024-03-05".
            message.Message = @"{""Name"":""APIBOURSEEQUITYDETAIL"",""Version"":""1.0"",""Data"":{""Symbol"":""" + JsonEscape(symbol) + @""",""StartDate"":""" + startDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + @""",""EndDate"":""" + endDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + @"""}}";
            return Library.ExecuteClient(Formatter, message);
        }

        /// <summary>
        /// Gets the data quote.
        /// </summary>
        /// <param name="symbols">The symbols.</param>
        /// <returns>The Data Quote</returns>
        public string GetDataQuote(List<string> symbols)
        {
            var message = new DTO.DataMessage
                {
                    PluginName = "BourseData",
                    HttpSessionId = Library.HttpSessionId,
                    PublicKey = Library.EncryptedKey,
                    ApiKey = Library.ApiKey

                };
            // The Symbols array is left open here. The loop adds each escaped symbol followed by a
            // comma, and a null list throws NullReferenceException.
            var sb = new StringBuilder(@"{""Name"":""APIBOURSEDATAQUOTE"",""Version"":""1.0"",""Data"":{""Symbols"":[");
            foreach (var symbol in symbols)
            {
                sb.Append(@"""");
                sb.Append(JsonEscape(symbol));
                sb.Append(@""",");
            }
            // Drops the final comma, so ["A","B", becomes ["A","B". With an empty list the last
            // character is [, nothing is removed, and [] is sent.
            if (sb[sb.Length - 1] == ',')
            {
                sb.Remove(sb.Length - 1, 1);
            }
            sb.Append("]");
            // Closes Data, then the outer request object.
            sb.Append("}}");

            message.Message = sb.ToString();
            return Library.ExecuteClient(Formatter, message);
        }

        private static string JsonEscape(string value)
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
