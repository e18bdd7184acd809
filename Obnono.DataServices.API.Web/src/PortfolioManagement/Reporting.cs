using System;
using System.Globalization;
using System.Text;
using Obnono.DataServices.API.Web.Schema.Portfolio;

namespace Obnono.DataServices.API.Web.PortfolioManagement
{
    /// <summary>
    /// Provides account level reporting functionality.
    /// </summary>
    public class Reporting : ApiObject
    {
        /// <summary>
        /// The standard timeout specified for the reporting.
        /// </summary>
        private const int StandardTimeout = 20000;

        /// <summary>
        /// Constructor used for internal purposes only
        /// </summary>
        [Obsolete("Constructor used for internal purposes only", true)]
        public Reporting()
        {
        }

        /// <summary>
        /// Generates the activity report.
        /// </summary>
        /// <param name="accountNumber">The account number to generate the report.</param>
        /// <param name="fromDate">From date - greater than or equal to the specified date.</param>
        /// <param name="toDate">To date - less than or equal to the specified date.</param>
        /// <param name="format">The output format.</param>
        /// <param name="template">The template.</param>
        /// <returns></returns>
        public string GenerateActivityReport(string accountNumber, DateTime fromDate, DateTime toDate, ReportFormat format, string template)
        {
            var message = CreateMessageFor("Reports");
            // The dates use InvariantCulture, so they stay yyyy-MM-dd on any locale, and only the
            // date part is sent. A null template falls back to "ActivityReport". The Timeout is
            // sent as a quoted string, "20000".
            var sb = new StringBuilder(@"{""Name"":""APIREPORTACTIVITY"",""Version"":""1.0"",""Data"":{")
                .AppendFormat(@"""AccountNumber"":""{0}"",", JsonEscape(accountNumber))
                .AppendFormat(CultureInfo.InvariantCulture, @"""FromDate"":""{0:yyyy-MM-dd}"",", fromDate)
                .AppendFormat(CultureInfo.InvariantCulture, @"""ToDate"":""{0:yyyy-MM-dd}"",", toDate)
                .AppendFormat(@"""Format"":""{0}"",", format)
                .AppendFormat(@"""Timeout"":""{0}"",", StandardTimeout)
                .AppendFormat(@"""Template"":""{0}""", JsonEscape(template ?? "ActivityReport"))
                .Append("}}");
            message.Message = sb.ToString();
            return Execute(message);
        }

        /// <summary>
        /// Generates the trade report.
        /// </summary>
        /// <param name="accountNumber">The account number to generate the report.</param>
        /// <param name="fromDate">From date - greater than or equal to the specified date.</param>
        /// <param name="toDate">To date - less than or equal to the specified date.</param>
        /// <param name="format">The output format.</param>
        /// <param name="template">The template.</param>
        /// <returns></returns>
        public string GenerateTradeReport(string accountNumber, DateTime fromDate, DateTime toDate, ReportFormat format, string template)
        {
            var message = CreateMessageFor("Reports");
            // This has the same layout as the activity report. A null template means
            // "TransactionReport".
            var sb = new StringBuilder(@"{""Name"":""APIREPORTTRANSACTIONS"",""Version"":""1.0"",""Data"":{")
                .AppendFormat(@"""AccountNumber"":""{0}"",", JsonEscape(accountNumber))
                .AppendFormat(CultureInfo.InvariantCulture, @"""FromDate"":""{0:yyyy-MM-dd}"",", fromDate)
                .AppendFormat(CultureInfo.InvariantCulture, @"""ToDate"":""{0:yyyy-MM-dd}"",", toDate)
                .AppendFormat(@"""Format"":""{0}"",", format)
                .AppendFormat(@"""Timeout"":""{0}"",", StandardTimeout)
                .AppendFormat(@"""Template"":""{0}""", JsonEscape(template ?? "TransactionReport"))
                .Append("}}");
            message.Message = sb.ToString();
            return Execute(message);
        }

        /// <summary>
        /// Generates the cash report.
        /// </summary>
        /// <param name="accountNumber">The account number to generate the report.</param>
        /// <param name="fromDate">From date - greater than or equal to the specified date.</param>
        /// <param name="toDate">To date - less than or equal to the specified date.</param>
        /// <param name="format">The output format.</param>
        /// <param name="template">The template.</param>
        /// <returns></returns>
        public string GenerateCashReport(string accountNumber, DateTime fromDate, DateTime toDate, ReportFormat format, string template)
        {
            var message = CreateMessageFor("Reports");
            // A null template means "CashReport". The other fields match the activity report.
            var sb = new StringBuilder(@"{""Name"":""APIREPORTCASHLEDGER"",""Version"":""1.0"",""Data"":{")
                .AppendFormat(@"""AccountNumber"":""{0}"",", JsonEscape(accountNumber))
                .AppendFormat(CultureInfo.InvariantCulture, @"""FromDate"":""{0:yyyy-MM-dd}"",", fromDate)
                .AppendFormat(CultureInfo.InvariantCulture, @"""ToDate"":""{0:yyyy-MM-dd}"",", toDate)
                .AppendFormat(@"""Format"":""{0}"",", format)
                .AppendFormat(@"""Timeout"":""{0}"",", StandardTimeout)
                .AppendFormat(@"""Template"":""{0}""", JsonEscape(template ?? "CashReport"))
                .Append("}}");
            message.Message = sb.ToString();
            return Execute(message);
        }
        
        /// <summary>
        /// Generates the portfolio summary report.
        /// </summary>
        /// <param name="accountNumber">The account number to generate the report.</param>
        /// <param name="fromDate">From date - greater than or equal to the specified date.</param>
        /// <param name="toDate">To date - less than or equal to the specified date.</param>
        /// <param name="format">The output format.</param>
        /// <param name="template">The template.</param>
        /// <returns></returns>
        public string GeneratePortfolioSummaryReport(string accountNumber, DateTime fromDate, DateTime toDate, ReportFormat format, string template)
        {
            var message = CreateMessageFor("Reports");
            // A null template means "SummaryReport". The other fields match the activity report.
            var sb = new StringBuilder(@"{""Name"":""APIREPORTPORTFOLIOSUMMARY"",""Version"":""1.0"",""Data"":{")
                .AppendFormat(@"""AccountNumber"":""{0}"",", JsonEscape(accountNumber))
                .AppendFormat(CultureInfo.InvariantCulture, @"""FromDate"":""{0:yyyy-MM-dd}"",", fromDate)
                .AppendFormat(CultureInfo.InvariantCulture, @"""ToDate"":""{0:yyyy-MM-dd}"",", toDate)
                .AppendFormat(@"""Format"":""{0}"",", format)
                .AppendFormat(@"""Timeout"":""{0}"",", StandardTimeout)
                .AppendFormat(@"""Template"":""{0}""", JsonEscape(template ?? "SummaryReport"))
                .Append("}}");
            message.Message = sb.ToString();
            return Execute(message);
        }

        /// <summary>
        /// Generates the valuation report.
        /// </summary>
        /// <param name="accountNumber">The account number.</param>
        /// <param name="asAtDate">As at date.</param>
        /// <param name="format">The format.</param>
        /// <param name="template">The template.</param>
        /// <returns></returns>
        public string GenerateValuationReport(string accountNumber, DateTime asAtDate, ReportFormat format, string template)
        {
            var message = CreateMessageFor("Reports");
            // Only one date is sent, as AsAtDate. A null template falls back to "ValuationReport".
            var sb = new StringBuilder(@"{""Name"":""APIREPORTVALUATION"",""Version"":""1.0"",""Data"":{")
                .AppendFormat(@"""AccountNumber"":""{0}"",", JsonEscape(accountNumber))
                .AppendFormat(CultureInfo.InvariantCulture, @"""AsAtDate"":""{0:yyyy-MM-dd}"",", asAtDate)
                .AppendFormat(@"""Format"":""{0}"",", format)
                .AppendFormat(@"""Timeout"":""{0}"",", StandardTimeout)
                .AppendFormat(@"""Template"":""{0}""", JsonEscape(template ?? "ValuationReport"))
                .Append("}}");
            message.Message = sb.ToString();
            return Execute(message);
        }

        /// <summary>
        /// Retrieves the report.
        /// </summary>
        /// <param name="accountNumber">The account number.</param>
        /// <param name="reportHandle">The report handle.</param>
        /// <returns></returns>
        public string RetrieveReport(string accountNumber, string reportHandle)
        {
            var message = CreateMessageFor("Reports");
            // This fetches a report that was already generated, by its handle. It sends no format,
            // timeout or template.
            var sb = new StringBuilder(@"{""Name"":""APIREPORTRETRIEVE"",""Version"":""1.0"",""Data"":{")
                .AppendFormat(@"""AccountNumber"":""{0}"",", JsonEscape(accountNumber))
                .AppendFormat(@"""Handle"":""{0}""", JsonEscape(reportHandle))
                .Append("}}");
            message.Message = sb.ToString();
            return Execute(message);
        }

        /// <summary>
        /// The format specifier and the enum name are appended without escaping. Only the account
        /// number, the template and the handle pass through here, and the account numbers of
        /// PortfolioManager and AccountTransactions.
        /// </summary>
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
