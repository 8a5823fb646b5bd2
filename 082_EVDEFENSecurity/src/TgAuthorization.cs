/*
 * Shared authorization names: a source enum, plus tg_-prefixed claim type strings, policy names
 * and resource policy names.
 */
namespace EVDEFEN.Security
{
    public enum SourceEnum
    {
        /// <summary>
        /// Client, Support and Robot take the implicit values 0, 1 and 2.
        /// </summary>
        Client,
        Support,
        Robot,
        // the names below are used by callers in this tree
        Web = 3,
        BackOffice = 4,
        /// <summary>
        /// BackOffice (4) and Backoffice (5) are different values.
        /// </summary>
        Backoffice = 5,
        // the travel admin site's data contexts: its staff write as the back office
        travel_admin = Backoffice,
    }

    public static class TgAuthorizationNames
    {
        public const string Claim_Pnr = "tg_pnr";

        public const string Claim_PasswordAuth = "tg_password_auth";

        public const string Claim_ContextEmail = "tg_context_email";

        public const string Claim_Email = "tg_email";

        public const string Claim_Admin = "tg_customer_service_admin";

        public const string Claim_EmailConfirmed = "tg_email_confirmed";

        public const string Claim_EmailUnconfirmed = "tg_email_unconfirmed";

        public const string Claim_Default = "tg_default";



        public const string Policy_Admin = "AdminPolicy";

        public const string Policy_Pnr = "EmailPnrPolicy";

        public const string Policy_EmailConfirmed = "ConfirmedEmailPolicy";

        /// <summary>
        /// The constant is named Policy_Email but its value is "BasePolicy".
        /// </summary>
        public const string Policy_Email = "BasePolicy";

        public const string Policy_CreateIssueWithoutBooking = "CreateIssueWithoutBooking";



        public const string ResourcePolicy_BookingOwner = "BookingOwner";

        public const string ResourcePolicy_IssueOwner = "IssueOwner";
    }
}
