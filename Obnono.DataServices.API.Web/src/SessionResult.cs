using System;
using System.Collections.Generic;
using Obnono.DataServices.API.Web.Schema;

namespace Obnono.DataServices.API.Web
{
    /// <summary>
    /// The Session Result
    /// </summary>
    public sealed class SessionResult
    {
        /// <summary>
        /// A private constructor, so instances come only from the three factory methods below.
        /// </summary>
        private SessionResult()
        {
        }

        /// <summary>
        /// Builds a session result instance from the specified Session Creation Response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>The result.</returns>
        internal static SessionResult FromSuccess(DTO.AuthenticationResponse response)
        {
            // IsSuccess copies IsAuthenticated, so a reply that arrived can still be a failure.
            // ErrorMessage stays null on this path even when IsSuccess is false.
            return new SessionResult()
                {
                    IsSuccess = response.IsAuthenticated, 
                    MustChangePassword = response.MustChangePassword,
                    LastLogin = response.LastLoginDate,
                    DisplayName = response.DisplayName,
                    SecurityRights = response.SecurityRights
                };
        }

        /// <summary>
        /// Builds a session result instance from the authentication error.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <returns>The result.</returns>
        internal static SessionResult FromAuthenticationError(DTO.Faults.AuthenticationError error)
        {
            // Only IsSuccess and ErrorMessage are set here. DisplayName, LastLogin and
            // SecurityRights keep their defaults (null), and MustChangePassword stays false.
            return new SessionResult()
                   {
                       IsSuccess = false,
                       ErrorMessage = error.Message
                   };
        }

        /// <summary>
        /// Gets a value indicating whether the specified session result was a success.
        /// </summary>
        /// <value><c>true</c> if this result was a success; otherwise, <c>false</c>.</value>
        public bool IsSuccess { get; private set; }

        /// <summary>
        /// Gets the display name of the logged in user.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="SessionResult"/> must change password to gain any level of access.
        /// </summary>
        /// <value><c>true</c> if must change password; otherwise, <c>false</c>.</value>
        public bool MustChangePassword { get; private set; }

        /// <summary>
        /// Gets the last login date of the user, if it is set.
        /// </summary>
        /// <value>The last login.</value>
        public DateTime? LastLogin { get; private set; }

        /// <summary>
        /// Gets the error message if this session result was not a success
        /// </summary>
        /// <value>The error message.</value>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Gets the security rights.
        /// </summary>
        /// <value>The security rights.</value>
        public ICollection<string> SecurityRights { get; private set; }

        /// <summary>
        /// Used when the call fails in transport rather than by being refused. The fixed message
        /// tells this case apart from an authentication error.
        /// </summary>
        internal static SessionResult FromTransportError()
        {
            return new SessionResult()
                   {
                       IsSuccess = false,
                       ErrorMessage = "Transport Failure"
                   };
        }
    }
}
