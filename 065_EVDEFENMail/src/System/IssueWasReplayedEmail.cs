/*
 * Tells a recipient that a support case was updated. Send switches to the back-office culture and
 * fills the logo, title, issue number and link variables; unlike the author variant, it has no
 * message variable and it passes a Cc. It returns the Email from the base Send.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Mail.System;

/// <summary>
///     A reply to answered question
/// </summary>
public class IssueWasReplayedEmail : NotificationEmail
{
    private IssueWasReplayedEmail()
    {
    }

    public static Email Send(
        string toEmail, string ccEmail, string emailTitle, int issueId, int noteId, string supportIssueAbsoluteUrl, string logoUrl, DataContext context)
    {
        using (new CultureDomain(Settings.GlobalSettings.BackofficeCulture))
        {
            string emailSubject = $"Your support case #{issueId} has been updated";

            IssueWasReplayedEmail email = new IssueWasReplayedEmail();
            var variables = new global::System.Collections.Generic.Dictionary<string, string>
            {
                { "[LogoUrl]", logoUrl },
                { "[Title]", emailTitle },
                { "[IssueNumber]", issueId.ToString() },
                { "[SupportIssueAbsoluteUrl]", supportIssueAbsoluteUrl }
            };

            // The key is built from both the issue id and the note id through SupportIssueHelper.
            string noteKey = SupportIssueHelper.GetIssueNoteKey(issueId, noteId);
            return email.Send(context, emailSubject, variables,
                toEmail, ccEmail, noteKey, EmailTypeEnum.SupportRequestIsAnswered);
        }
    }
}
