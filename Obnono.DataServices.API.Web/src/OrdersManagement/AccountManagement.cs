/*
 * Requests the OrderPad plugin's account list and sends only the columns chosen in the inherited
 * Columns list. The message carries the library's session id, encrypted key and API key, and the
 * JSON body goes through Library.ExecuteClient with the current Formatter.
 */
using System;
using System.Text;
using Obnono.DataServices.API.Web.Schema;
using Obnono.DataServices.API.Web.Schema.OrderManagement;

namespace Obnono.DataServices.API.Web.OrdersManagement
{
    /// <summary>
    /// AccountManagement.
    /// </summary>
    public sealed class AccountManagement : ColumnSelectableApiObject<AccountColumns>
    {
        [Obsolete("Constructor used for internal purposes only", true)]
        public AccountManagement()
        {
        }

        /// <summary>
        /// Accounts the list.
        /// </summary>
        /// <returns>Order Pad Account List.</returns>
        public string AccountList()
        {
            var message = new DTO.DataMessage
                {
                    PluginName = "OrderPad",
                    HttpSessionId = Library.HttpSessionId,
                    PublicKey = Library.EncryptedKey,
                    ApiKey = Library.ApiKey
                };
            var sb = new StringBuilder(@"{""Name"":""APIORDERPADACCOUNTLIST"",""Version"":""1.0"",""Data"":{""Columns"":[");
            // Each column is written as the text of its Description(), without escaping. For
            // columns X and Y the array becomes ["X","Y"].
            foreach (var column in Columns)
            {
                sb.Append(@"""");
                sb.Append(column.Description());
                sb.Append(@""",");
            }
            // With no columns the last character is [, so nothing is removed and an empty array is
            // sent.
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
