/*
 * Tells the author of a reply that their reply was added to a support case. Send switches to the
 * back-office culture, fills the logo, title, issue number, link and message variables, and
 * returns the Email from the base Send. The constructor is private, so this static method is the
 * only entry point.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Mail.System;

/// <summary>
///     A reply to answered question
/// </summary>
public class IssueWasReplayedAuthorEmail : NotificationEmail
{
    private IssueWasReplayedAuthorEmail()
    {
    }

    public static Email Send(
        string toEmail, string emailTitle, int issueId, int noteId, string message, string supportIssueAbsoluteUrl, string logoUrl, DataContext context)
    {
        using (new CultureDomain(Settings.GlobalSettings.BackofficeCulture))
        {
            string emailSubject = $"Your reply has been added to support case #{issueId}";

            IssueWasReplayedAuthorEmail email = new IssueWasReplayedAuthorEmail();
            var variables = new global::System.Collections.Generic.Dictionary<string, string>
            {
                { "[LogoUrl]", logoUrl },
                { "[Title]", emailTitle },
                { "[IssueNumber]", issueId.ToString() },
                { "[SupportIssueAbsoluteUrl]", supportIssueAbsoluteUrl },
                { "[Message]", message }
            };

            // The key combines the issue id and the note id, whereas the creation email uses the
            // issue id alone.
            string noteKey = SupportIssueHelper.GetIssueNoteKey(issueId, noteId);
            // No Cc is passed for the author copy.
            return email.Send(context, emailSubject, variables,
                toEmail, null, noteKey, EmailTypeEnum.SupportRequestIsAnswered);
        }
    }
}
