/*
 * Builds and sends the system-admin notification for a task instance whose processing stopped.
 * Both public Send overloads end in the full one, which composes a subject and a set of bracketed
 * placeholder values from the instance, its task, the data context and optional error details,
 * then passes them to the SystemAdminNotifyTaskInstanceStopped notification event. Formatting runs
 * under the back-office culture, and the returned email is the result of the last system-email
 * method that handled the notification, or null.
 */
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.Notifications;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.History;
using System.Collections.Generic;
using System.Linq;
using BrivoLio.Settings;

namespace EVDEFEN.Tasks
{
    public class TaskInstanceStoppedSystemEmail : SystemEmail
    {
        /// <summary>
        /// Constructor is set as private for prevent instantion by another class
        /// </summary>
        private TaskInstanceStoppedSystemEmail() : base(Log.ForContext<TaskInstanceStoppedSystemEmail>())
        {
        }

        /// <summary>
        /// Overload for a stop described by a history event: the main and error messages and the
        /// preformatted comments are passed as null, so subject, error text and comments come from
        /// problem, the instance's LastError and the event.
        /// </summary>
        public static EVDEFEN.Mail.Email? Send(DataContext dataContext, TaskInstance instance, string source, string problem,
            HistoryEvent historyEvent, string stackTrace)
        {
            return Send(dataContext, instance, source, null, null,
                stackTrace, null, problem, historyEvent);
        }

        /// <summary>
        /// Generates notification email and sends it.
        /// </summary>
        /// <param name="dataContext">DAO context</param>
        /// <param name="instance">Task instance</param>
        /// <param name="source">Source</param>
        /// <param name="mainMessage">Message</param>
        /// <param name="errorMessage">Detail message</param>
        /// <param name="stackTrace">Error stack trace</param>
        /// <param name="preformattedComments">Preformatted comments</param>
        /// <param name="problem">Problem description</param>
        /// <param name="historyEvent">History event describing the problem</param>
        /// <returns>Generated email</returns>
        public static EVDEFEN.Mail.Email? Send(DataContext dataContext, TaskInstance instance, string source,
            string mainMessage, string errorMessage, string stackTrace, string preformattedComments,
            string problem = null,
            HistoryEvent historyEvent = null)
        {
            // The culture scope covers all date formatting below, so start, stop and postpone
            // times appear in the back-office culture.
            using (new CultureDomain(GlobalSettings.BackofficeCulture))
            {
                // The subject grows by the problem and then the error message, each added only
                // when not blank.
                string subject = $"Processing of Task \"{instance.ProcessTask?.Name}\" has been stopped.";
                if (!string.IsNullOrWhiteSpace(problem))
                    subject = $"{subject} {problem}";

                if (!string.IsNullOrWhiteSpace(errorMessage))
                    subject = $"{subject} {errorMessage}";

                // Subjects longer than 127 characters keep the first 124 and get three dots, so a
                // 150-character subject becomes exactly 127.
                if (subject.Length > 127)
                    subject = $"{subject.Substring(0, 124)}...";

                // The explicit error, or else the stored last error; blank when it repeats mainMessage.
                var eMsg = !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : instance.LastError;
                // Placeholder values are never null; missing start and stop times show as unknown
                // time, while a missing first postpone leaves its placeholder empty.
                var parameters = new Dictionary<string, string>
                {
                    {"[InstanceId]", instance.Id},
                    {"[ContextId]", dataContext.ContextId.ToString()},
                    {"[Context_Pre]", dataContext.BusinessContextsToString ?? ""},
                    {"[Source]", source},
                    {"[StartTime]", instance.Started.HasValue
                        ? instance.Started.Value.ToCultureGeneralLongString()
                        : "unknown time"},
                    {"[StopTime]", instance.ProcessingStopTime.HasValue
                        ? instance.ProcessingStopTime.Value.ToCultureGeneralLongString()
                        : "unknown time"},
                    {"[PostponeSince]", instance.FirstPostpone.HasValue
                        ? instance.FirstPostpone.Value.ToCultureGeneralLongString()
                        : string.Empty},
                    {"[Task]", instance.ProcessTask?.GetType().Name ?? ""},
                    {"[TaskDescription]", instance.ProcessTask?.Description ?? ""},
                    {"[TaskParameters]", instance.ProcessTask?.ParametersString ?? ""},
                    {"[MainItemId]", instance.MainItemFullId ?? ""},
                    {"[MainMessage_Pre]", mainMessage ?? ""},
                    {"[Problem]", problem ?? string.Empty},
                    {"[HtmlMessage]", historyEvent != null
                        ? $"{historyEvent.GetTitle(dataContext)}<br/>{historyEvent.GetHtmlDetails(dataContext)}"
                        : string.Empty},
                    {"[ErrorStack_Pre]", stackTrace ?? ""},
                    {"[ErrorMessage_Pre]", (eMsg != mainMessage ? eMsg : string.Empty) ?? "" }
                };

                // Comments fall back to the history event when none were given, and are left empty
                // when they only repeat the error or main message.
                if (string.IsNullOrWhiteSpace(preformattedComments) && historyEvent != null)
                    preformattedComments = historyEvent.GetPreformattedComments(dataContext);

                if (!string.IsNullOrWhiteSpace(preformattedComments) && preformattedComments != errorMessage &&
                    preformattedComments != mainMessage)
                    parameters.Add("[Comments_Pre]", preformattedComments);
                else
                    parameters.Add("[Comments_Pre]", string.Empty);

                Log.ForContext<TaskInstanceStoppedSystemEmail>().Debug($@"Notification.{nameof(TaskInstanceStoppedSystemEmail)} sending");
                NotificationEvent ne = NotificationEvent.GetNotificationEvent(NotificationsEnum.SystemAdminNotifyTaskInstanceStopped);

                var notificationMethodBases = ne.Notify(dataContext, parameters, new NotificationData { Subject = subject, SafeInterval = 300 }, false);
                // Returns the result of the last system-email method that Notify produced, or null
                // when none did.
                return notificationMethodBases.OfType<EVDEFEN.Mail.Notifications.SystemEmailMethod>().LastOrDefault()?.Result;
            }
        }
    }
}
