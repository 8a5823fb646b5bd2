/*
 * Runs the deferred statistics export for one user. Inside a culture scope it gathers the export
 * items and renders them to Excel, then saves an email to the user with the file attached. Any
 * exception, including cancellation, is logged and answered with a failure email and the Error
 * state. SendAsync builds both kinds of email and picks the subject by whether content is null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Services.Statistics;

namespace EVDEFEN.Travel.Tasks
{
    /// <summary>
    /// Deferred export of the summary statistics (StatisticsExportTask): emails the requester the statistics
    /// configurations he sees as an Excel attachment, or an error notice if anything throws.
    /// </summary>
    public class StatisticsExportAction : WatchdogActionBase
    {
        private static readonly ILogger _logger = Log.Logger.ForContext<StatisticsExportAction>();

        public StatisticsExportAction()
            : base(typeof(ActionResultAnswer))
        {
        }

        public string UserName { get; set; }
        public string UserEmail { get; set; }
        public string UserCulture { get; set; }

        public override bool HasProperties => true;

        protected override string DefaultTitle => "Statistics export";

        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            context.PushBusinessContext("Export of statistics.");
            // The time is taken before any work starts, and the file name is built from it.
            var exportTime = DateTime.UtcNow.ToBackOfficeTime();
            try
            {
                byte[] content;
                // Starts at 0 and is passed by ref to ToExcel, and the count it ends with goes
                // into the message.
                var rowCount = 0;
                // The culture scope covers both gathering and rendering. An unknown or null
                // UserCulture makes GetCultureInfo throw, which ends in the failure email.
                using (new CultureDomain(CultureDomain.UnitedKingdomCultureInfo, System.Globalization.CultureInfo.GetCultureInfo(UserCulture)))
                {
                    var items = await StatisticsExportService.GetExportItemsAsync(UserName, context, _logger, Watchdog, ct).ConfigureAwait(false);
                    content = StatisticsExportService.ToExcel(items, ref rowCount);
                }

                // A count of 1 reads "1 record" and any other count reads "records". N0 adds group
                // separators in the thread's current culture.
                var message = $"Export of statistics resulted in {rowCount:N0} {(rowCount == 1 ? "record" : "records")}.";
                await SendAsync(context, StatisticsExportService.GetFileName(exportTime), message, content, ct).ConfigureAwait(false);
                _logger.Debug("Export of statistics: email with export was sent to {UserName}", UserName);
                return ActionStateEnum.Completed;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Unable to export statistics");
                // The failure email gets no file name and no attachment. Its null content is what
                // makes SendAsync choose the failure subject.
                await SendAsync(context, null, "Unfortunately, an error occurred during the export to Excel. The export could not be created.", null, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }
            finally
            {
                // Pops the business context pushed at the start, on success and on failure alike.
                context.PopBusinessContext();
            }
        }

        /// <summary>
        /// With content present, the subject is the file name; with null content, it is the fixed
        /// failure subject. The HTML body comes from UnusedTicketExportAction.GetHtmlBody, and the
        /// plain body is the message with a trailing newline.
        /// </summary>
        private async Task SendAsync(DataContext context, string fileName, string message, byte[] content, CancellationToken ct)
        {
            var email = new EVDEFEN.Mail.Email
            {
                To = UserEmail,
                Subject = content == null ? "Export of statistics failed" : fileName,
                Priority = MimeKit.MessageImportance.Normal,
                HtmlBody = UnusedTicketExportAction.GetHtmlBody(message),
                PlainBody = message + Environment.NewLine,
                AttachmentFileName = fileName,
                Attachment = content,
                EmailType = EVDEFEN.Mail.EmailTypeEnum.SentByUser
            };
            await email.SaveAsync(context, false, ct).ConfigureAwait(false);
        }
    }
}
