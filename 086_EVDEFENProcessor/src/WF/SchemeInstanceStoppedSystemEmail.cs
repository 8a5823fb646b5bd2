/*
 * Builds and sends the notice that a scheme instance's processing has stopped. The short Send
 * overload forwards to the full one with no main message, error message or preformatted comments.
 * The full overload runs inside a CultureDomain for the backoffice culture. It builds a subject
 * from the main item id, problem and error text, and fills template placeholders from the
 * instance, its scheme and an optional history event. It then merges recipients from email
 * settings with the scheme's own addresses, unless restricted to system-wide recipients.
 */
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.WF
{
    public class SchemeInstanceStoppedSystemEmail : SystemEmail
    {
        /// <summary>
        /// Private, so instances are created only inside Send; the logger is bound to this class.
        /// </summary>
        private SchemeInstanceStoppedSystemEmail() : base(Log.ForContext<SchemeInstanceStoppedSystemEmail>()) { }

        public static Email Send(DataContext dataContext, SchemeInstance instance, string source, string problem, HistoryEvent historyEvent, string stackTrace, bool sendToSystemWideRecipientsOnly)
        {
            return Send(dataContext, instance, source, null, null, stackTrace, null, sendToSystemWideRecipientsOnly, 
                problem, historyEvent);
        }

        /// <summary>
        /// Посылает уведомление об останове экземпляра.
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="instance">Останавливаемый экземпляр</param>
        /// <param name="source">Точка останова</param>
        /// <param name="mainMessage">Явно задаваемое сообщение при останове. Продуцирует [MainMessage_Pre]</param>
        /// <param name="errorMessage">Сообщение причины останова. Продуцирует [ErrorMessage_Pre]</param>
        /// <param name="stackTrace">Стек вызовов в точке останова</param>
        /// <param name="preformattedComments">Описание причины останова</param>
        /// <param name="sendToSystemWideRecipientsOnly"></param>
        /// <param name="problem">Обобщённая причина останова (краткая), продуцирует [Problem_Pre]</param>
        /// <param name="historyEvent">Запись в истории с причиной/состоянием останова. На основе неё генерируются подробные описания причины и состояния</param>
        /// <returns></returns>
        public static Email Send(DataContext dataContext, SchemeInstance instance, string source, string mainMessage,
            string errorMessage, string stackTrace, string preformattedComments, bool sendToSystemWideRecipientsOnly, string problem = null, HistoryEvent historyEvent = null)
        {
            // The date placeholders below are formatted inside this culture scope, which ends when
            // the email has been sent.
            using (new CultureDomain(Settings.GlobalSettings.BackofficeCulture))
            {
                var mainItem = instance.GetMainItem(dataContext);

                // Falls back to the stored MainItemId when the main item cannot be loaded.
                var subjectMessage = $"Processing of {mainItem?.Id ?? instance.MainItemId} has been stopped.";

                if (!string.IsNullOrWhiteSpace(problem))
                    subjectMessage += " " + problem;

                if (!string.IsNullOrWhiteSpace(errorMessage))
                    subjectMessage += " " + errorMessage;

                // Caps the subject at 127 characters: a longer one keeps its first 124 and gains
                // "...". For example, a 200-character subject becomes exactly 127.
                if (subjectMessage.Length > 127)
                    subjectMessage = subjectMessage.Substring(0, 124) + "...";

                var email = new SchemeInstanceStoppedSystemEmail();

                var scheme = instance.GetScheme(dataContext);

                var parameters = new Dictionary<string, string>
                {
                    { "[InstanceId]", instance.Id },
                    { "[StartTime]", instance.Started.HasValue ? instance.Started.Value.ToCultureGeneralLongString() : "unknown time" },
                    { "[StopTime]", instance.ProcessingStopTime.HasValue ? instance.ProcessingStopTime.Value.ToCultureGeneralLongString() : "unknown time" },
                    { "[StepName]", instance.RunningStep != null ? instance.RunningStep.Title : string.Empty },
                    { "[SchemeName]", scheme?.Name ?? string.Empty },
                    { "[SchemeId]", instance.SchemeId.ToString() },
                    { "[PostponeSince]", instance.FirstPostpone == null ? string.Empty : instance.FirstPostpone.Value.ToCultureGeneralLongString() },
                    { "[MainItemId]", mainItem?.Id ?? instance.MainItemId },
                };

                // [Source] is only present in the dictionary when a source was given.
                if (source != null) parameters.Add("[Source]", source);

                parameters.Add("[Context_Pre]", dataContext.BusinessContextsToString ?? "");

                parameters.Add("[MainMessage_Pre]", mainMessage ?? string.Empty);
                // When no error message is passed, the instance's LastError is used. The text is
                // blanked if it equals mainMessage, so the same sentence is not shown twice; for
                // example, both "Timeout" gives an empty [ErrorMessage_Pre].
                var eMsg = !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : instance.LastError;
                parameters.Add("[ErrorMessage_Pre]", (eMsg != mainMessage ? eMsg : string.Empty) ?? string.Empty);

                parameters.Add("[ErrorStack_Pre]", stackTrace ?? string.Empty);

                // History event comments are used only when the caller supplied none, and are then
                // blanked below if they merely repeat the error or main message.
                if (string.IsNullOrWhiteSpace(preformattedComments) && historyEvent != null)
                    preformattedComments = historyEvent.GetPreformattedComments(dataContext);

                if (!string.IsNullOrWhiteSpace(preformattedComments) && preformattedComments != errorMessage && preformattedComments != mainMessage)
                    parameters.Add("[Comments_Pre]", preformattedComments);
                else
                    parameters.Add("[Comments_Pre]", string.Empty);

                parameters.Add("[Problem_Pre]", problem ?? string.Empty);

                // Title and details from the history event are joined with two HTML line breaks;
                // without an event this placeholder is empty.
                parameters.Add("[HtmlMessage]", historyEvent != null ? $"{historyEvent.GetHtmlTitle(dataContext)}<br/><br/>{historyEvent.GetHtmlDetails(dataContext)}" : string.Empty);

                var source2 = DiagnosticHelper.AppName;

                // Settings recipients are always included; the scheme's own addresses are appended
                // to these lists only when sendToSystemWideRecipientsOnly is false.
                var toList = Settings.EmailSettings.WFTerminationEmailAddressTo.SplitToList(StringExtender.AllSplitters);
                var ccList = Settings.EmailSettings.WFTerminationEmailAddressCc.SplitToList(StringExtender.AllSplitters);
                var bccList = Settings.EmailSettings.WFTerminationEmailAddressBcc.SplitToList(StringExtender.AllSplitters);
                if (!sendToSystemWideRecipientsOnly)
                {
                    if (!string.IsNullOrWhiteSpace(scheme?.ErrorsEmailTo))
                        toList.AddRange(scheme.ErrorsEmailTo.SplitToArray(StringExtender.AllSplitters));
                    if (!string.IsNullOrWhiteSpace(scheme?.ErrorsEmailCC))
                        ccList.AddRange(scheme.ErrorsEmailCC.SplitToArray(StringExtender.AllSplitters));
                    if (!string.IsNullOrWhiteSpace(scheme?.ErrorsEmailBCC))
                        bccList.AddRange(scheme.ErrorsEmailBCC.SplitToArray(StringExtender.AllSplitters));
                }
                // Distinct removes exact duplicate strings with the default comparer, and the
                // result is joined with semicolons. An empty list yields null rather than an empty
                // string.
                var to = toList.Count > 0 ? string.Join(";", toList.Distinct()) : null;
                var cc = ccList.Count > 0 ? string.Join(";", ccList.Distinct()) : null;
                var bcc = bccList.Count > 0 ? string.Join(";", bccList.Distinct()) : null;

                // The mail's source is the application name, not the source argument. Importance
                // defaults to High when there is no scheme or it sets no priority, and the sender
                // name and address come from the scheme when present.
                return email.Send(dataContext, subjectMessage, parameters, source: source2, to: to, cc: cc, bcc: bcc, 
                    importance: scheme?.ErrorsEmailPriority ?? MimeKit.MessageImportance.High,
                    fromName: scheme?.SendErrorsEmailFromName, fromAddress: scheme?.SendErrorsEmailFromAddress
                    );
            }
        }
    }
}
