/*
 * Builds and sends a system e-mail saying that an HTTP notification for a work item was not sent
 * after some number of attempts. Send fills a dictionary of bracketed placeholders from the
 * instance, its scheme and its running step. It reads a PNR and GDS from the main item id when
 * they can be matched. It uses the two link helpers to point at the admin site. The mail goes to
 * the system address settings with High importance. The private constructor means instances are
 * only created inside Send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using MimeKit;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Mail;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions
{
    public class HttpNotificationSendingNotSuccessResultEmail : SystemEmail
    {
        private HttpNotificationSendingNotSuccessResultEmail() : base(Log.ForContext<HttpNotificationSendingNotSuccessResultEmail>()) { }
        public static Email Send(DataContext dataContext, WorkItem instance, HttpResponseMessage response, int repeats)
        {
            // Dates are formatted while the back-office culture is active, and that culture scope
            // ends when the block exits.
            using (new CultureDomain(GlobalSettings.BackofficeCulture))
            {
                var itemId = instance.GetMainItem(dataContext)?.Id ?? instance.MainItemId;
                var ns = new HttpNotificationSendingNotSuccessResultEmail();
                var subst = new Dictionary<string, string>();
                // For a work item that is not a SchemeInstance, scheme is null and the scheme and
                // step placeholders get empty strings.
                var scheme = (instance as SchemeInstance)?.GetScheme(dataContext);
                subst.Add("[InstanceId]", instance.Id);
                subst.Add("[StartTime]", instance.Started.HasValue ? instance.Started.Value.ToCultureGeneralLongString() : "unknown time");
                subst.Add("[StepName]", (instance as SchemeInstance)?.RunningStep?.Title ?? string.Empty);
                subst.Add("[SchemeName]", scheme?.Name ?? string.Empty);
                var runningStep = (instance as SchemeInstance)?.RunningStep;
                // The cast is safe because a non-null runningStep can only come from a
                // SchemeInstance. Without a running step, or without an admin address, the
                // placeholder is empty.
                var linkToScheme = runningStep != null ? GetLinkToScheme(((SchemeInstance)instance).ParentId, runningStep.Id.ToString()) : null;
                subst.Add("[LinkToScheme]", linkToScheme ?? "");
                var sessionId = dataContext.HistorySession?.Index;           
                // itemId must not be null here, because Regex.Match throws on null. A value shaped
                // like "ABC123/1-2-3@XYZ" gives pnr "ABC123" and gds "XYZ".
                var match = Regex.Match(itemId, @"(?<pnr>\w{6})\/\d+-\d+-\d+@(?<gds>\w+)");
                // The history link needs three things together: a regex match, a history session
                // index and a SchemeInstance.
                var linkHistory = match.Success && sessionId.HasValue && instance is SchemeInstance si
                    ? GetLinkToHistory(si.SchemeId.ToString(), si.Id, sessionId.Value.ToString(), match.Groups["pnr"].Value)
                    : null;
                subst.Add("[LinkToHistory]", linkHistory ?? "");

                // Any count of 1 or less, including 0, gives the fixed one-attempt text.
                subst.Add("[RepeatsText]", repeats > 1 ? $"{repeats} sending attempts were made" : $"1 sending attempts was made");
                subst.Add("[Repeats]", repeats.ToString());
                // The subject uses the PNR and GDS when they matched, otherwise the raw item id.
                var subjectKey = match.Success
                    ? $"HTTP notification for {match.Groups["pnr"].Value} ({match.Groups["gds"].Value}) was not sent"
                    : $"HTTP notification for {itemId} was not sent";
                var sender = DiagnosticHelper.AppName;
                var to = EmailSettings.SystemEmailAddressTo;
                var cc = EmailSettings.SystemEmailAddressCc;
                var bcc = EmailSettings.SystemEmailAddressBcc;
                var importance = MessageImportance.High;
                var fromName = EmailSettings.SendEmailNameFrom;
                var fromAddress = EmailSettings.SendEmailFrom;
                // No retries, no expiry and no attachments are requested. The Email returned by
                // the base Send is passed back to the caller.
                return ns.Send(dataContext, subjectKey, subst, sender, to, cc, bcc,
                    repeatCount: 0,
                    expires: null,
                    importance,
                    fromName,
                    fromAddress,
                    attachments: null,
                    preQueueFilePath: null);
            }
        }

        /// <summary>
        /// Returns null when no admin site address is configured, and the caller then substitutes
        /// an empty string.
        /// </summary>
        private static string GetLinkToScheme(string schemeid, string stepId)
        {
            var url = GlobalSettings.AdminWebSiteAddress;
            if (string.IsNullOrWhiteSpace(url))
                return null;
            if (url.LastOrDefault() != '/')
                url += "/";
            return $"{url}en-GB/scheme/{schemeid}?stageId={stepId}";
        }

        /// <summary>
        /// Returns null when no admin site address is configured. Otherwise the result is a monitor
        /// URL filtered by PNR, scheme, instance and history session.
        /// </summary>
        private static string GetLinkToHistory(string schemeid, string instanceId, string historySession, string pnr)
        {
            var url = GlobalSettings.AdminWebSiteAddress;
            if (string.IsNullOrWhiteSpace(url))
                return null;
            if (url.LastOrDefault() != '/')
                url += "/";
            return $"{url}en-GB/monitor?pnr={pnr}&sid={schemeid}&siid={instanceId}&ssd={historySession}";
        }
    }
}
