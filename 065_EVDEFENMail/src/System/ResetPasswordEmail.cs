/*
 * Sends a password-reset email to a given user. Unlike the other system emails shown here, it uses
 * the Send overload that takes an explicit recipient address.
 */
using BrivoLio;
using Serilog;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.System;

#pragma warning disable CS1591

public class ResetPasswordEmail : SystemEmail
{
    private ResetPasswordEmail() : base(Log.ForContext<ResetPasswordEmail>())
    {
    }

    public static Email Send(DataContext context, string toEmail, string userName, string magicGuid)
    {
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
            string subject = "Reset Your Password on Ixtarel";

            var email = new ResetPasswordEmail();

            var dictionary = new global::System.Collections.Generic.Dictionary<string, string>
            {
                { "[UserName]", userName },
                { "[MagicUrl]", magicGuid }
            };

            // toEmail is passed as the recipient, ahead of the numeric argument.
            return email.Send(context, subject, dictionary, toEmail, 0);
        }
    }
}
