/*
 * Builds and sends the message sent when a task instance has stopped processing. Both Send
 * overloads end in the full one. It builds a subject from the task name, the problem and the
 * error, capped in length. It fills a table of bracketed placeholders from the instance, the data
 * context and the optional history event. It passes subject and table to the Fatals notification
 * event and returns the Email of the last system-email method that ran, or null.
 */
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.Notifications;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.History;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Tasks
{
    public class TaskInstanceStoppedSystemEmail : SystemEmail
    {
        /// <summary>
        /// Private, so the class is reached only through the static Send overloads; it hands
        /// SystemEmail a logger scoped to this type.
        /// </summary>
        private TaskInstanceStoppedSystemEmail()
            : base(Log.ForContext<TaskInstanceStoppedSystemEmail>())
        {
        }

        /// <summary>
        /// Shorter form with no main message, error message or comments: the subject gets only the
        /// problem, and the comments come from the history event when one is given.
        /// </summary>
        public static Email Send(DataContext dataContext,
            TaskInstance instance,
            string source,
            string problem,
            HistoryEvent historyEvent,
            string stackTrace
            )
        {
            return Send(dataContext, instance, source, null, null, stackTrace, null, problem, historyEvent);
        }

        public static Email Send(DataContext dataContext,
            TaskInstance instance,
            string source,
            string mainMessage,
            string errorMessage,
            string stackTrace,
            string preformattedComments,
            string problem = null,
            HistoryEvent historyEvent = null
            )
        {
            // Everything below, including the date strings and the history event's texts, is built
            // inside a CultureDomain for GlobalSettings.BackofficeCulture, which is disposed when
            // the block ends.
            using (new CultureDomain(GlobalSettings.BackofficeCulture))
            {
                // A null ProcessTask leaves empty quotes in the subject rather than failing.
                string subject = $"Processing of Task \"{instance.ProcessTask?.Name}\" has been stopped.";

                // Problem and error are appended in that order, each after a space; with problem
                // "Timeout" and error "Lock lost" the subject ends "has been stopped. Timeout Lock
                // lost".
                if (!string.IsNullOrWhiteSpace(problem))
                    subject = $"{subject} {problem}";

                if (!string.IsNullOrWhiteSpace(errorMessage))
                    subject = $"{subject} {errorMessage}";

                // Subjects are capped at 127 characters: 124 characters plus "..." when longer.
                if (subject.Length > 127)
                    subject = $"{subject.Substring(0, 124)}...";

                // The explicit error, or else the stored last error; blank when it repeats mainMessage.
                var eMsg = !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : instance.LastError;
                // These bracketed keys go to Notify as subjParams; every value is forced to
                // non-null with "" or a fallback text, except [InstanceId] and [Source], which
                // pass through as given.
                var pars = new Dictionary<string, string>
                {
                    { "[InstanceId]", instance.Id },
                    { "[ContextId]", dataContext.ContextId.ToString() },
                    { "[Context_Pre]", dataContext.BusinessContextsToString ?? "" },
                    { "[Source]", source },
                    { "[StartTime]", instance.Started.HasValue ? instance.Started.Value.ToCultureGeneralLongString() : "unknown time" },
                    { "[StopTime]", instance.ProcessingStopTime.HasValue ? instance.ProcessingStopTime.Value.ToCultureGeneralLongString() : "unknown time" },
                    { "[PostponeSince]", instance.FirstPostpone?.ToCultureGeneralLongString() ?? string.Empty },
                    { "[Task]", instance.ProcessTask?.GetType().Name ?? "" },
                    { "[TaskDescription]", instance.ProcessTask?.Description ?? "" },
                    { "[TaskParameters]", instance.ProcessTask?.ParametersString ?? "" },
                    { "[MainItemId]", instance.MainItemFullId ?? "" },
                    { "[MainMessage_Pre]", mainMessage ?? "" },
                    { "[Problem]", problem ?? string.Empty },
                    { "[HtmlMessage]", historyEvent == null ? string.Empty : $"{historyEvent.GetTitle(dataContext)}<br/>{historyEvent.GetHtmlDetails(dataContext)}" },
                    { "[ErrorStack_Pre]", stackTrace ?? "" },
                    { "[ErrorMessage_Pre]", (eMsg != mainMessage ? eMsg : string.Empty) ?? "" },
                };

                // Comments taken from the history event are used only when none were passed in.
                if (string.IsNullOrWhiteSpace(preformattedComments) && historyEvent != null)
                    preformattedComments = historyEvent.GetPreformattedComments(dataContext);
                
                // Comments that duplicate the error or main message are left out so the same text
                // is not shown twice.
                if (!string.IsNullOrWhiteSpace(preformattedComments) && preformattedComments != errorMessage && preformattedComments != mainMessage)
                    pars.Add("[Comments_Pre]", preformattedComments);
                else
                    pars.Add("[Comments_Pre]", string.Empty);

                // The debug line is written before Notify, so it appears even when nothing is
                // sent.
                Log.ForContext<TaskInstanceStoppedSystemEmail>().Debug("Notification.TaskInstanceStoppedSystemEmail sending");
                // Sent through the Fatals notification with a 300 safe interval that is not
                // ignored, so repeats within it may be suppressed and the result is null.
                var notificationEvent = NotificationEvent.GetNotificationEvent(NotificationsEnum.Fatals);
                // Notify returns the methods it ran; only SystemEmailMethod entries count, and
                // LastOrDefault gives null when there are none.
                var notification =
                    notificationEvent
                        .Notify(dataContext: dataContext,
                            subjParams: pars,
                            layoutData: new NotificationData { Subject = subject, SafeInterval = 300},
                            ignoreInterval: false)
                        .OfType<SystemEmailMethod>()
                        .LastOrDefault();


                // Null when no email method ran or when the notification was held back by the
                // interval.
                return notification?.Result;
            }
        }
    }
}
