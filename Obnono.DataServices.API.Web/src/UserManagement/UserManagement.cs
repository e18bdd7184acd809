using System;
using System.Text;

namespace Obnono.DataServices.API.Web.UserManagement
{
    /// <summary>
    /// Sends a password change for the user of the current session.
    /// </summary>
    public sealed class UserManagement : ApiObject
    {
        [Obsolete("Constructor used for internal purposes only", true)]
        public UserManagement()
        {
        }

        /// <summary>
        /// Changes the password of the logged in user.
        /// </summary>
        /// <param name="oldPassword">The old password.</param>
        /// <param name="newPassword">The new password.</param>
        /// <returns>The result of the password change.</returns>
        public string ChangePassword(string oldPassword, string newPassword)
        {
            var message = CreateMessageFor("UserManagement");
            var sb = new StringBuilder(@"{""Name"":""APICHANGEPASSWORD"",""Version"":""1.0"",""Data"":");
            sb.Append(@"{""OldPassword"":""");
            // Only backslash and quote are escaped here, and backslash must go first. Doing the
            // quote first would double the backslash it adds. A null password throws
            // NullReferenceException before any request is sent.
            sb.Append(oldPassword.Replace(@"\", @"\\").Replace("\"", @"\"""));
            sb.Append(@""",""NewPassword"":""");
            sb.Append(newPassword.Replace(@"\", @"\\").Replace("\"", @"\"""));
            sb.Append(@"""}}");

            message.Message = sb.ToString();
            return Library.ExecuteClient(Formatter, message);
        }
    }
}
