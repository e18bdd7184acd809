/*
 * Fetches course-of-sales data for a security from the SecuritiesInformation plugin. Three
 * overloads narrow the request step by step: symbol only, then symbol and date, then symbol, date
 * and a maximum count. Each one reads the selected Columns at call time and writes their
 * descriptions into the JSON. It then sends the message through Library.ExecuteClient with the
 * object's Formatter and returns that call's string result.
 */
using System.Collections.Generic;
using System.Linq;
using Obnono.DataServices.API.DTO;

namespace Obnono.DataServices.API.Web.Securities {
    
    
    public sealed class CourseOfSales : ColumnSelectableApiObject<Schema.Securities.CourseOfSalesColumns> {
        
        [System.ObsoleteAttribute("Constructor used for internal purposes only", true)]
        public CourseOfSales() {
        }
        
        public string GetSalesBySymbol(string symbol) {
            // Every overload builds the same request by hand: a JSON envelope naming the
            // APICOURSEOFSALES request, with the symbol JSON-escaped.
            var message = CreateMessageFor("SecuritiesInformation");
            
            var dataString = new System.Text.StringBuilder("{\"Name\":\"APICOURSEOFSALES\",\"Version\":\"1.0\",\"Data\":{\"Symbol\":\"");
            dataString.Append(MarketDepth.JsonEscape(symbol));
            dataString.Append("\",\"Columns\":[");
            
            // Columns chosen earlier, for example through WithColumns, are written in their stored
            // order, each as a quoted description followed by a comma.
            foreach (Schema.Securities.CourseOfSalesColumns column in Columns) {
                dataString.Append("\"");
                dataString.Append(Schema.EnumExtensions.Description(column));
                dataString.Append("\",");
            }
            
            // Drops the comma after the last column, so columns described as X and Y end as
            // ["X","Y"]. With no columns the text ends in '[' and stays an empty array.
            if (dataString[dataString.Length - 1] == ',') {
                dataString.Remove(dataString.Length - 1, 1);
            }
            dataString.Append("]");
            
            dataString.Append("}}");
            message.Message = dataString.ToString();
            
            return Library.ExecuteClient(Formatter, message);
        }
        
        /// <summary>
        /// Adds a Date field between Symbol and Columns and otherwise builds the same request as
        /// the symbol-only overload.
        /// </summary>
        public string GetSalesBySymbol(string symbol, System.DateTime date) {
            var message = CreateMessageFor("SecuritiesInformation");
            
            var dataString = new System.Text.StringBuilder("{\"Name\":\"APICOURSEOFSALES\",\"Version\":\"1.0\",\"Data\":{\"Symbol\":\"");
            dataString.Append(MarketDepth.JsonEscape(symbol));
            dataString.Append("\",\"Date\":\"");
            // The date is written in the invariant yyyy-MM-dd form, so culture settings cannot
            // alter it and the time part is ignored.
            dataString.Append(date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
            dataString.Append("\",\"Columns\":[");
            
            foreach (Schema.Securities.CourseOfSalesColumns column in Columns) {
                dataString.Append("\"");
                dataString.Append(Schema.EnumExtensions.Description(column));
                dataString.Append("\",");
            }
            
            if (dataString[dataString.Length - 1] == ',') {
                dataString.Remove(dataString.Length - 1, 1);
            }
            dataString.Append("]");
            dataString.Append("}}");
            message.Message = dataString.ToString();
            
            return Library.ExecuteClient(Formatter, message);
        }
        
        /// <summary>
        /// Adds MaxCount after Date, which further limits the request built by the date overload.
        /// </summary>
        public string GetSalesBySymbol(string symbol, System.DateTime date, int maxCount) {
            var message = CreateMessageFor("SecuritiesInformation");
            
            var dataString = new System.Text.StringBuilder("{\"Name\":\"APICOURSEOFSALES\",\"Version\":\"1.0\",\"Data\":{\"Symbol\":\"");
            dataString.Append(MarketDepth.JsonEscape(symbol));
            dataString.Append("\",\"Date\":\"");
            dataString.Append(date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
            // This append closes the Date string without opening a new quote, because MaxCount is
            // written as a bare JSON number. For 25 the output reads "MaxCount":25,"Columns":[
            // once the next appends run.
            dataString.Append("\",\"MaxCount\":");
            dataString.Append(maxCount);
            dataString.Append(",\"Columns\":[");
            
            foreach (Schema.Securities.CourseOfSalesColumns column in Columns) {
                dataString.Append("\"");
                dataString.Append(Schema.EnumExtensions.Description(column));
                dataString.Append("\",");
            }
            
            // Same trailing-comma trim as the other overloads, and an empty column list is kept as
            // [].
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
