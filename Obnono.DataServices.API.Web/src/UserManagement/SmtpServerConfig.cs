namespace Obnono.DataServices.API.Web.UserManagement
{
    /// <summary>
    /// Smtp Server configurations
    /// </summary>
    public sealed class SmtpServerConfig
    {
        /// <summary>
        /// True if a secured connection.
        /// </summary>
        /// <value><c>true</c> if this instance is secured; otherwise, <c>false</c>.</value>
        public bool IsSecured { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>The port.</value>
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets the server address.
        /// </summary>
        /// <value>The server address.</value>
        public string ServerAddress { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password { get; set; }
    }
}
