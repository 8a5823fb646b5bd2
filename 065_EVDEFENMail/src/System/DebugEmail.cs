/*
 * Sends ad-hoc diagnostic messages as system emails and drops messages that match a known pair of
 * noise phrases. SendEmail fills the plain and HTML message variables, switches to the back-office
 * culture and calls the base Send with type SystemMessage. An ArgumentException is logged as
 * fatal, together with the variables, instead of being thrown.
 */
using System;
using System.Linq;

using Serilog;

using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Mail.System;

public class DebugEmail : SystemEmail
{
    /// <summary>
    /// In each pair, the first phrase is matched against the subject and the second against the
    /// message bodies.
    /// </summary>
    private static readonly string[][] DoNotNotifyPhrases = new string[][] {
                new string[] { "Rebooking in non-ticketing PCC", "ER113 - NO FARE FOUND FOR CLASS OF SERVICE BOOKED" },
            };

    public DebugEmail()
        : base(Log.ForContext<DebugEmail>())
    {
    }

    public static void SendEmail(DataFabric.DataContext context,
        string subject = "Debug e-mail",
        string preformattedMessage = "Test message",
        string htmlMessage = null,
        int safeIntervalMinutes = 1,
        string to = "notify@mailer.example", string cc = "", string bcc = "")
    {
        // A message is suppressed only when the subject contains a first phrase and either the
        // plain or the HTML body contains a second phrase, using a case-insensitive substring
        // match.
        if ((subject != null && DoNotNotifyPhrases.Any(s => subject.IndexOf(s[0], StringComparison.OrdinalIgnoreCase) >= 0)) &&
            ((preformattedMessage != null && DoNotNotifyPhrases.Any(s => preformattedMessage.IndexOf(s[1], StringComparison.OrdinalIgnoreCase) >= 0)) ||
            (htmlMessage != null && DoNotNotifyPhrases.Any(s => htmlMessage.IndexOf(s[1], StringComparison.OrdinalIgnoreCase) >= 0))))
            return;

        using (new CultureDomain(DataFabric.Settings.GlobalSettings.BackofficeCulture))
        {
            DebugEmail email = new DebugEmail();
            global::System.Collections.Generic.Dictionary<string, string> variables = new global::System.Collections.Generic.Dictionary<string, string>
                {
                    { "[Message_Pre]", preformattedMessage ?? "" },
                    { "[HtmlMessage]", htmlMessage ?? "" },
                };
            try
            {
                // The settings fallbacks apply only to an explicit null. The default cc and bcc
                // are "", which passes through unchanged, so only a caller who passes cc: null
                // gets the configured Cc.
                email.Send(context, subject ?? "", variables, DiagnosticHelper.AppName,
                    to ?? DataFabric.Settings.EmailSettings.SystemEmailAddressTo,
                    cc ?? DataFabric.Settings.EmailSettings.SystemEmailAddressCc,
                    bcc ?? DataFabric.Settings.EmailSettings.SystemEmailAddressBcc,
                    safeIntervalMinutes, null, null, EmailTypeEnum.SystemMessage);
            }
            catch (ArgumentException ex)
            {
                // Logs each variable as "key: value", one per line.
                email._logger.Fatal(ex, "Cannot send debug email.\nValues:\n{Values}", string.Join("\r\n", variables.Select(p => p.Key + ": " + p.Value)));
            }
        }
    }
}
