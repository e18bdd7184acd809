/*
 * Reads and changes named watch lists through the WatchLists plugin. Each public method creates a
 * DataMessage with the library's session id, encrypted key and API key, and builds a JSON request
 * naming one operation with version 1.0. It returns the string from Library.ExecuteClient with the
 * current Formatter. GetWatchList, UpdateWatchList and RemoveFromWatchList also send the Columns
 * chosen through the base class, and the update and remove calls send a list of symbols. Names and
 * symbols pass through JsonEscape, but column text does not.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Obnono.DataServices.API.Web.Schema;
using Obnono.DataServices.API.Web.Schema.Watchlists;

namespace Obnono.DataServices.API.Web.Watchlists
{
    public sealed class WatchListManager : ColumnSelectableApiObject<WatchListColumns>
    {
        [Obsolete("Constructor used for internal purposes only", true)]
        public WatchListManager()
        {
        }

        /// <summary>
        /// Gets the watch list.
        /// </summary>
        /// <param name="watchListName">Name of the watch list.</param>
        /// <returns>The watch list data.</returns>
        public string GetWatchList(string watchListName)
        {
            var message = new DTO.DataMessage
                {
                    PluginName = "WatchLists",
                    HttpSessionId = Library.HttpSessionId,
                    PublicKey = Library.EncryptedKey,
                    ApiKey = Library.ApiKey
                };
            // The Data object is opened here, and the watch list name follows as its first
            // property.
            var sb = new StringBuilder(@"{""Name"":""APIGETWATCHLIST"",""Version"":""1.0"",""Data"":");
            sb.Append(@"{""WatchlistName"":""");
            // A name such as My "Top" list is sent as My \"Top\" list. A null name gives an empty
            // string.
            sb.Append(JsonEscape(watchListName));
            sb.Append(@""",""Columns"":[");
            foreach (var column in Columns)
            {
                sb.Append(@"""");
                sb.Append(column.Description());
                sb.Append(@""",");
            }
            // Drops the comma after the last column, so ["A","B", becomes ["A","B". With no
            // columns the array ends as [].
            if (sb[sb.Length - 1] == ',')
            {
                sb.Remove(sb.Length - 1, 1);
            }
            sb.Append("]");
            sb.Append("}}");

            message.Message = sb.ToString();
            return Library.ExecuteClient(Formatter, message);
        }

        /// <summary>
        /// Gets the watch lists.
        /// </summary>
        /// <returns>The watch lists.</returns>
        public string GetWatchLists()
        {
            var message = new DTO.DataMessage
                {
                    PluginName = "WatchLists",
                    HttpSessionId = Library.HttpSessionId,
                    PublicKey = Library.EncryptedKey,
                    ApiKey = Library.ApiKey
                };
            // This request carries no watch list name and no symbols.
            var sb = new StringBuilder(@"{""Name"":""APIGETWATCHLISTS"",""Version"":""1.0"",""Data"":{");
            sb.Append(@"""Columns"":[");
            sb.Append("]");
            sb.Append("}}");

            message.Message = sb.ToString();
            return Library.ExecuteClient(Formatter, message);
        }

        /// <summary>
        /// Updates the watch list.
        /// </summary>
        /// <param name="symbols">The symbols.</param>
        /// <param name="watchListName">Name of the watch list.</param>
        /// <returns>The updated WatchList</returns>
        public string UpdateWatchList(List<string> symbols, string watchListName)
        {
            var message = new DTO.DataMessage
                {
                    PluginName = "WatchLists",
                    HttpSessionId = Library.HttpSessionId,
                    PublicKey = Library.EncryptedKey,
                    ApiKey = Library.ApiKey
                };
            var sb = new StringBuilder(@"{""Name"":""APIUPDATEWATCHLIST"",""Version"":""1.0"",""Data"":");
            sb.Append(@"{""WatchlistName"":""");
            sb.Append(JsonEscape(watchListName));
            // Closes the name string and opens the Symbols array.
            sb.Append(@""",""Symbols"":[");
            // Each symbol is escaped and followed by a comma. A null list throws
            // NullReferenceException before anything is sent.
            foreach (var symbol in symbols)
            {
                sb.Append(@"""");
                sb.Append(JsonEscape(symbol));
                sb.Append(@""",");
            }
            // This must run before the Columns part is appended, because it checks only the last
            // character. For symbols A and B, ["A","B", becomes ["A","B". An empty list leaves [
            // at the end, so the array closes as [].
            if (sb[sb.Length - 1] == ',')
            {
                sb.Remove(sb.Length - 1, 1);
            }
            sb.Append("]");
            sb.Append(@",""Columns"":[");
            foreach (var column in Columns)
            {
                sb.Append(@"""");
                sb.Append(column.Description());
                sb.Append(@""",");
            }
            // The same trim is applied to the columns array, checked again because the earlier
            // trim covered only Symbols.
            if (sb[sb.Length - 1] == ',')
            {
                sb.Remove(sb.Length - 1, 1);
            }
            sb.Append("]");
            sb.Append("}}");

            message.Message = sb.ToString();
            return Library.ExecuteClient(Formatter, message);
        }

        /// <summary>
        /// Removes from watch list.
        /// </summary>
        /// <param name="symbols">The symbols.</param>
        /// <param name="watchListName">Name of the watch list.</param>
        /// <returns>The Updated Watchlist</returns>
        public string RemoveFromWatchList(List<string> symbols, string watchListName)
        {
            var message = new DTO.DataMessage
                {
					PluginName = "WatchLists",
                    HttpSessionId = Library.HttpSessionId,
                    PublicKey = Library.EncryptedKey,
                    ApiKey = Library.ApiKey
                };
            // Same layout as UpdateWatchList (escaped name, escaped Symbols array, then Columns),
            // but with the request named APIREMOVEFROMWATCHLIST.
            var sb = new StringBuilder(@"{""Name"":""APIREMOVEFROMWATCHLIST"",""Version"":""1.0"",""Data"":");
            sb.Append(@"{""WatchlistName"":""");
            sb.Append(JsonEscape(watchListName));
            sb.Append(@""",""Symbols"":[");
            foreach (var symbol in symbols)
            {
                sb.Append(@"""");
                sb.Append(JsonEscape(symbol));
                sb.Append(@""",");
            }
            // Removes the trailing comma of the symbols before the Columns part starts. An empty
            // list stays [].
            if (sb[sb.Length - 1] == ',')
            {
                sb.Remove(sb.Length - 1, 1);
            }
            sb.Append("]");
            sb.Append(@",""Columns"":[");
            foreach (var column in Columns)
            {
                sb.Append(@"""");
                sb.Append(column.Description());
                sb.Append(@""",");
            }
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
