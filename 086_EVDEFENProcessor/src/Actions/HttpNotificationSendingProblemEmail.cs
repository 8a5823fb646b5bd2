/*
 * Sends an e-mail reporting that processing of a work item has stopped. The subject is built from
 * the item id and the error message. Placeholders describe the instance, its scheme, its timing
 * and the error. Recipients are picked through three fallback levels: first the scheme's error
 * addresses, then the workflow-termination settings, then the system settings. Importance and
 * sender come from the scheme when one exists.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MimeKit;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions
{
    public class HttpNotificationSendingProblemEmail : SystemEmail
    {
        private HttpNotificationSendingProblemEmail() : base(Log.ForContext<HttpNotificationSendingProblemEmail>()) { }

        public static Email Send(DataContext dataContext, WorkItem instance, string context, string mainMessage, string errorMessage,
            string stackTrace)
        {
            using (new CultureDomain(GlobalSettings.BackofficeCulture))
            {
                var mainItem = instance.GetMainItem(dataContext);
                var itemId = mainItem?.Id ?? instance.MainItemId;
                // A blank errorMessage leaves only the stopped notice in the subject.
                var subjectKey = string.IsNullOrWhiteSpace(errorMessage)
                                                    ? "Processing of " + itemId + " has been stopped."
                                                    : "Processing of " + itemId + " has been stopped. " + errorMessage;
                // Subjects longer than 127 characters are cut to 127 and get "..." added. A
                // 200-character subject becomes 130 characters.
                if (subjectKey.Length > 127) subjectKey = subjectKey.Substring(0,127)+"...";
                var ns = new HttpNotificationSendingProblemEmail();
                var subst = new Dictionary<string, string>();
                var scheme = (instance as SchemeInstance)?.GetScheme(dataContext);
                subst.Add("[InstanceId]", instance.Id);
                subst.Add("[StartTime]", instance.Started.HasValue ? instance.Started.Value.ToCultureGeneralLongString() : "unknown time");
                subst.Add("[StopTime]", instance.ProcessingStopTime.HasValue ? instance.ProcessingStopTime.Value.ToCultureGeneralLongString() : "unknown time");
                subst.Add("[StepName]", (instance as SchemeInstance)?.RunningStep?.Title ?? string.Empty);
                subst.Add("[SchemeName]", scheme?.Name ?? string.Empty);
                subst.Add("[SchemeId]", (instance as  SchemeInstance)?.SchemeId.ToString() ?? string.Empty);
                subst.Add("[PostponeSince]", instance.FirstPostpone.HasValue ? instance.FirstPostpone.Value.ToCultureGeneralLongString() : string.Empty);
                subst.Add("[MainItemId]", mainItem != null ? mainItem.Id : instance.MainItemId);
                subst.Add("[Context]", context);
                subst.Add("[MainMessage_Pre]", mainMessage);
                // The explicit errorMessage takes priority, and the instance's LastError is used
                // only when errorMessage is blank.
                var internalError = !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : instance.LastError;
                // The error is blanked when it equals mainMessage, so the same text is not shown
                // twice.
                subst.Add("[ErrorMessage_Pre]", internalError != mainMessage ? internalError : string.Empty);
                subst.Add("[ErrorStack_Pre]", stackTrace ?? "");
                var sender = DiagnosticHelper.AppName;
                var to = scheme?.ErrorsEmailTo;
                var cc = scheme?.ErrorsEmailCC;
                var bcc = scheme?.ErrorsEmailBCC;
                // A level is replaced only when all three of its addresses are blank. If only the
                // scheme's BCC is set, To and CC stay blank and no fallback happens.
                if (string.IsNullOrWhiteSpace(to) && string.IsNullOrWhiteSpace(cc) && string.IsNullOrWhiteSpace(bcc))
                {
                    to = EmailSettings.WFTerminationEmailAddressTo;
                    cc = EmailSettings.WFTerminationEmailAddressCc;
                    bcc = EmailSettings.WFTerminationEmailAddressBcc;
                    if (string.IsNullOrWhiteSpace(to) && string.IsNullOrWhiteSpace(cc) && string.IsNullOrWhiteSpace(bcc))
                    {
                        to = EmailSettings.SystemEmailAddressTo;
                        cc = EmailSettings.SystemEmailAddressCc;
                        bcc = EmailSettings.SystemEmailAddressBcc;
                    }
                }
                // Importance is High when there is no scheme or the scheme sets no priority.
                var importance = scheme == null ? MessageImportance.High : scheme.ErrorsEmailPriority ?? MessageImportance.High;
                // Without a scheme, both sender values are null and are passed to the base Send as
                // they are.
                var fromName = scheme?.SendErrorsEmailFromName;
                var fromAddress = scheme?.SendErrorsEmailFromAddress;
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
    }
}
