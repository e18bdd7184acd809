/*
 * Holds a user's email and name for a password change, along with an email template that is
 * created up front and can be filled in but not replaced.
 */
namespace Obnono.DataServices.API.Web.UserManagement {
    public sealed class PasswordChangeRequest {
        public PasswordChangeRequest() {
            EmailTemplate = new ForgottenPasswordEmailTemplate();
        }

        public string UserEmail { get; set; }

        public string UserName { get; set; }

        public ForgottenPasswordEmailTemplate EmailTemplate {
            get;
            private set;
        }
    }
}
