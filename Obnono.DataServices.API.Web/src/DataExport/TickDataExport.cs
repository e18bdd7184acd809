using System;
using System.Collections.Generic;
using System.Text;
using Obnono.DataServices.API.Web.Schema;
using Obnono.DataServices.API.Web.Schema.DataExport;
using Obnono.DataServices.API.Web.Schema.Securities;

namespace Obnono.DataServices.API.Web.DataExport
{
    /// <summary>
    /// Provides functionality for exporting tick data from the datamart.
    /// </summary>
    public sealed class TickDataExport : ColumnSelectableApiObject<TickDataExportColumns>
    {
        /// <summary>
        /// The Unix epoch expressed in .NET ticks. 1 tick is 100 ns, so 10,000 ticks make 1 ms.
        /// </summary>
        private static readonly long UnixEpochTicks = (new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).Ticks;

        /// <summary>
        /// Constructor used for internal purposes only
        /// </summary>
        [Obsolete("Constructor used for internal purposes only", true)]
        public TickDataExport()
        {
        }

        /// <summary>
        /// Gets the tick data.
        /// </summary>
        /// <param name="symbols">The symbols.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <returns>The Tick Data export result</returns>
        public string GetTickData(List<string> symbols, DateTime startDate, DateTime endDate)
        {
            var message = new DTO.DataMessage
            {
                PluginName = "MarketDatamartExport",
                HttpSessionId = Library.HttpSessionId,
                PublicKey = Library.EncryptedKey,
                ApiKey = Library.ApiKey
            };
            var sb = new StringBuilder(@"{""Name"":""APIDATAEXPORTTICKDATA"",""Version"":""1.0"",""Data"":{""Symbols"":[");
            foreach (var symbol in symbols)
            {
                // Each symbol is quoted and followed by a comma. The last comma is removed below.
                sb.AppendFormat(@"""{0}"",", JsonEscape(symbol));
            }
            if (sb[sb.Length - 1] == ',')
            {
                sb.Remove(sb.Length - 1, 1);
            }
            sb.Append("]");
            sb.Append(@",""StartDate"":""\/Date(");
            // This converts to UTC first, then to milliseconds since the epoch. For example,
            // 1970-01-02 00:00 UTC becomes 864000000000 ticks / 10000 = 86400000. Integer division
            // drops any sub-millisecond part. A local-kind or unspecified date is shifted by the
            // machine's UTC offset.
            sb.Append((startDate.ToUniversalTime().Ticks - UnixEpochTicks) / TimeSpan.TicksPerMillisecond);
            // The \/Date(ms)\/ form is the WCF DataContractJsonSerializer date format. The escaped
            // slashes are sent literally.
            sb.Append(@")\/""");
            sb.Append(@",""EndDate"":""\/Date(");
            sb.Append((endDate.ToUniversalTime().Ticks - UnixEpochTicks) / TimeSpan.TicksPerMillisecond);
            sb.Append(@")\/""");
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
