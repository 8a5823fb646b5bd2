using Serilog;
using System.Security.Cryptography;
using BelbeRix;

namespace BrivoLio.MagicUrl
{
    /// <summary>
    /// Defines type of specific MagicUrl purpose. IMPORTANT: NEVER change EXISTING ITEMS !!!
    /// </summary>
    public enum MagicUrlTypeEnum
    {
        ResetPassword = 0, // ResetPassword, extra field is user name    
        EnterAsClient = 1, // Direct login for user, extra field is user login,         
        GdsBooking = 2,    // Direct login for user and redirect to ticket queue, extra fields are user name and data,

        Billing = 3, // Direct login for user and redirect to billing page, extra fields are user name and data,

        DataEnter = 4,//Direct login for user and redirect to data enter page, extra fields are user name and data,
        ClientRegistration = 5,//First time client login.
        /// <summary>
        /// Shares the value 5 with ClientRegistration, so both names parse to one member and
        /// ToString of 5 may return either name.
        /// </summary>
        ClientRegisration = 5,
        /// <summary>
        /// New purposes take the next unused number; 5 is already held by both registration names.
        /// </summary>
        WithHandler = 6, // MagicUrl where URL begins with user accessible handler name and is processed by predefined handler function.
        OneTime = 7, // Link meant for a single use within its expiry, extra field is the e-mail address(es) it was sent to.
        // the names below are used by callers in this tree
        PaymentForm = WithHandler,
        PasswordReset = 9,
        ClientPasswordReset = PasswordReset,
        UniversalLink = 10,
        // the travel client site's links: a user's direct login by e-mail (the client login page link), and a booking's access by e-mail and PNR
        EmailConfirmation = EnterAsClient,
        Email = 12,
    }
}
