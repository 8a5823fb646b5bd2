/*
 * Sends the confirmation that a support request was submitted. Send switches to the back-office
 * culture, fills the logo, title, issue number, link, message and technical-info variables, and
 * returns the Email from the base Send. The private constructor means instances come only from
 * this method.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Mail.System;

public class IssueWasCreatedEmail : NotificationEmail
{
    private IssueWasCreatedEmail()
    {
    }

    public static Email Send(
        string toEmail, string ccEmail, string emailTitle, int issueId, string message, string techInfo, string supportIssueAbsoluteUrl, string logoUrl, DataContext context)
    {
        using (new CultureDomain(Settings.GlobalSettings.BackofficeCulture))
        {
            string emailSubject = $"Your request #{issueId} was successfully submitted";

            IssueWasCreatedEmail email = new();
            var variables = new global::System.Collections.Generic.Dictionary<string, string>
            {
                { "[LogoUrl]", logoUrl },
                { "[Title]", emailTitle },
                { "[IssueNumber]", issueId.ToString() },
                { "[SupportIssueAbsoluteUrl]", supportIssueAbsoluteUrl },
                { "[Message]", message },
                { "[TechInfo]", techInfo }
            };
            // Uses the issue id alone as the key and sends with type SupportRequestIsAnswered.
            return email.Send(context, emailSubject, variables, toEmail, ccEmail, issueId.ToString(), EmailTypeEnum.SupportRequestIsAnswered);
        }
    }
}
