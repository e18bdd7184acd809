/*
 * Reads and updates user preferences through the UserSettings plugin. Both methods build their
 * message with CreateMessageFor, which fills in the session id, encrypted key and API key. They
 * send it with Execute, so the current Formatter is applied.
 */
using System;
using System.Text;

namespace Obnono.DataServices.API.Web.Preferences
{
    public sealed class UserSettings : ApiObject
    {
        [Obsolete("Constructor used for internal purposes only", true)]
        public UserSettings()
        {
        }

        public string GetSettings()
        {
            var message = CreateMessageFor("UserSettings");
            // This request has no parameters, so Data is an empty object.
            message.Message = @"{""Name"":""APIGETUSERSETTINGS"",""Version"":""1.0"",""Data"":{}}";
            return Execute(message);
        }

        /// <summary>
        /// Updates the setting.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="preferenceName">Name of the preference.</param>
        /// <param name="preferenceValue">The preference value.</param>
        /// <returns>The user settings</returns>
        public string UpdateSetting(string categoryName, string preferenceName, string preferenceValue)
        {
            var message = CreateMessageFor("UserSettings");
            // Category, Name and Value are each escaped and placed inside quotes. A null escapes
            // to null, which StringBuilder.Append writes as nothing, giving an empty string such
            // as "Value":"".
            var sb = new StringBuilder(@"{""Name"":""APIUPDATEUSERSETTINGS"",""Version"":""1.0"",""Data"":{");

            sb.Append(@"""Category"":""");
            sb.Append(JsonEscape(categoryName));
            sb.Append(@""",""Name"":""");
            sb.Append(JsonEscape(preferenceName));
            sb.Append(@""",""Value"":""");
            sb.Append(JsonEscape(preferenceValue));
            sb.Append(@"""");

            sb.Append("}}");

            message.Message = sb.ToString();
            return Execute(message);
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
