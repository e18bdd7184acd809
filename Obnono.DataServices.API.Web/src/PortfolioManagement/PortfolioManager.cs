/*
 * Builds JSON request text for portfolio-management queries and sends it through the inherited
 * message and execution calls, returning the result as a string. Each query method creates a
 * message for "PortfolioManagement", writes a fixed request name, version "1.0" and a Data object
 * holding its parameters, stores that text on the message and then calls Execute.
 */
namespace Obnono.DataServices.API.Web.PortfolioManagement
{
    using System;
    using System.Globalization;
    using System.Text;
    
    public class PortfolioManager : ApiObject
    {
        /// <summary>
        /// Passing true to Obsolete makes any call to this constructor a compile error.
        /// </summary>
        [Obsolete("Constructor used for internal purposes only", true)]
        public PortfolioManager() { }

        public string GetBalances(DateTime asAtDate)
        {
            var message = this.CreateMessageFor("PortfolioManagement");
            
            StringBuilder requestData = new StringBuilder("{\"Name\":\"APIGETPORTFOLIOBALANCES\",\"Version\":\"1.0\",\"Data\":{");

            requestData.Append("\"AsAtDate\":\"");
            // The fixed "yyyy-MM-dd" pattern with the invariant culture keeps the date independent
            // of the current culture and drops any time of day.
            requestData.Append(asAtDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            requestData.Append("\"");
            // Closes the Data object and then the outer request object.
            requestData.Append("}}");

            message.Message = requestData.ToString();

            return this.Execute(message);
        }
        
        public string GetSimplePerformance(DateTime asAtDate, string accountNumber)
        {
            var message = CreateMessageFor("PortfolioManagement");

            StringBuilder requestData = new StringBuilder("{\"Name\":\"APIGETPORTFOLIOSIMPLEPERFORMANCE\",\"Version\":\"1.0\",\"Data\":{");

            requestData.Append("\"AsAtDate\":\"");
            requestData.Append(asAtDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            requestData.Append("\",\"AccountNumber\":\"");
            // The account number goes through Reporting.JsonEscape before it is placed inside the
            // quoted value. The date needs no such step, since its pattern yields only digits and
            // hyphens.
            requestData.Append(Reporting.JsonEscape(accountNumber));
            requestData.Append("\"}}");

            message.Message = requestData.ToString();

            return this.Execute(message);
        }
        
        public string GetTradingAccountBalanceSnapshot(DateTime asAtDate, string accountNumber)
        {
            var message = CreateMessageFor("PortfolioManagement");

            // This request has the same shape as GetSimplePerformance; only the request name
            // differs.
            StringBuilder requestData = new StringBuilder("{\"Name\":\"APIGETTRADINGACCOUNTBALANCESNAPSHOT\",\"Version\":\"1.0\",\"Data\":{");

            requestData.Append("\"AsAtDate\":\"");
            requestData.Append(asAtDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            requestData.Append("\",\"AccountNumber\":\"");
            requestData.Append(Reporting.JsonEscape(accountNumber));
            requestData.Append("\"}}");

            message.Message = requestData.ToString();

            return this.Execute(message);
        }
    }
}
