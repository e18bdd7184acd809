using System.Collections.Generic;

namespace Obnono.DataServices.API.Web.UserManagement {
    
    /// <summary>
    /// This class defines an email template to use for the "Forgotten Password" process when resetting a user's password.
    /// </summary>
    public sealed class ForgottenPasswordEmailTemplate {
        
        /// <summary>
        /// The Default constructor
        /// </summary>
        public ForgottenPasswordEmailTemplate() {
            // Substitutions has a private setter, so this list is the only instance. Callers add
            // to it and never replace it.
            Substitutions = new List<string>();
            // Both members are set here so a fresh template never returns null for them.
            SmtpServerConfig = new SmtpServerConfig();
        }
        
        public string Subject {
            get;
            set;
        }
        
        public string FromEmail {
            get;
            set;
        }
        
        public string BodyText {
            get;
            set;
        }
        
        public List<string> Substitutions {
            get;
            private set;
        }
        
        public SmtpServerConfig SmtpServerConfig {
            get;
            set;
        }
    }
}
