/*
 * Searches symbols through the Symbols plugin. SearchSymbols writes the escaped search text, the
 * two flags, the market and the selected Columns into one JSON request. It sends the request
 * through Library.ExecuteClient with the library's session id, encrypted key and API key and the
 * current Formatter, and returns the result string.
 */
using System;
using System.Text;
using Obnono.DataServices.API.Web.Schema;
using Obnono.DataServices.API.Web.Schema.Symbols;

namespace Obnono.DataServices.API.Web.Symbols
{
    /// <summary>
    /// Symbols.
    /// </summary>
    public sealed class Symbols : ColumnSelectableApiObject<SymbolsColumns>
    {
        /// <summary>
        /// Constructor used for internal purposes only
        /// </summary>
        [Obsolete("Constructor used for internal purposes only", true)]
        public Symbols()
        {
        }

        /// <summary>
        /// Searches the symbols.
        /// </summary>
        /// <param name="searchValue">The search value.</param>
        /// <param name="searchName">if set to <c>true</c> [search name].</param>
        /// <param name="searchContains">if set to <c>true</c> [search contains].</param>
        /// <param name="Market">The market.</param>
        /// <returns>The Symbols search result.</returns>
        public string SearchSymbols(string searchValue, bool searchName, bool searchContains, SymbolSourceId Market)
        {
            var message = new DTO.DataMessage
            {
                PluginName = "Symbols",
                HttpSessionId = Library.HttpSessionId,
                PublicKey = Library.EncryptedKey,
                ApiKey = Library.ApiKey
            };
            var sb = new StringBuilder(@"{""Name"":""APISEARCHSYMBOLS"",""Version"":""1.0"",""Data"":");
            sb.Append(@"{""SearchValue"":""");
            sb.Append(JsonEscape(searchValue));
            // The flags are written as JSON booleans without quotes. bool.ToString gives True or
            // False, and ToLower turns these into true and false.
            sb.Append(@""",""SearchName"":");
            sb.Append(searchName.ToString().ToLower());
            sb.Append(@",""SearchContains"":");
            sb.Append(searchContains.ToString().ToLower());
            // The market is placed in quotes as the text returned by Market.EnumValue(), without
            // escaping.
            sb.Append(@",""Market"":""");
            sb.Append(Market.EnumValue());
            sb.Append(@""",""Columns"":[");
            foreach (var column in Columns)
            {
                sb.Append(@"""");
                sb.Append(column.Description());
                sb.Append(@""",");
            }
            // Removes the comma the column loop left, so ["A","B", becomes ["A","B". An empty
            // selection ends with [ and is sent as [].
            if (sb[sb.Length - 1] == ',')
            {
                sb.Remove(sb.Length - 1, 1);
            }
            sb.Append("]");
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
