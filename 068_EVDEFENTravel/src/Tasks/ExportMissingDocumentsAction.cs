/*
 * Exports missing ticket documents for a date range and emails the result to the requesting user.
 * OnDoActionAsync parses the range from the action's string properties and loads the missed
 * tickets under static-caches-only and translation backend hints. It sorts them, builds an Excel
 * attachment when the list is not empty, and saves an email whose subject and bodies come from
 * GetExportEmailBody. Any exception produces an error email from GetErrorEmailBody and the Error
 * state instead. The finally block restores the context's cache use, backend hints and business
 * context in every case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching;
using EVDEFEN.Travel.Services.Export;


namespace EVDEFEN.Travel.Tasks
{
    public class ExportMissingDocumentsAction : WatchdogActionBase
    {
        private static readonly ILogger _logger = Log.Logger.ForContext<ExportMissingDocumentsAction>();
        /// <summary>
        /// Each line becomes one HTML paragraph and one plain-text line in GetErrorEmailBody.
        /// </summary>
        private const string ErrorMessage_Line1 = "Unfortunately, an error occurred during the export to Excel.";
        private const string ErrorMessage_Line2 = "The export could not be created.";
    
        public ExportMissingDocumentsAction()
            : base(typeof(ActionResultAnswer))
        {
        }

        /// <summary>
        /// StartDate and EndDate are parsed with DateTimeHelper.FromDbString, and UserCulture names
        /// the culture used for the Excel build.
        /// </summary>
        public string UserName { get; set; }
        public string UserEmail { get; set; }
        public string UserCulture { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }

        public override bool HasProperties => true;
        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            context.PushBusinessContext("Export of missing documents.");

            // Captured before the try so the finally block can put them back, whether the export
            // succeeds, fails or is cancelled.
            var cacheUse = context.CacheUse;
            var backendHints = context.BackendHints;
            try
            {
                // SpecifyKind only labels the parsed value as UTC without shifting it, so the
                // stored strings are taken to be UTC already.
                var missedTicketStartDate = DateTime.SpecifyKind(
                    DateTimeHelper.FromDbString(StartDate),
                    DateTimeKind.Utc
                );

                var missedTicketEndDate = DateTime.SpecifyKind(
                    DateTimeHelper.FromDbString(EndDate),
                    DateTimeKind.Utc
                );
            
                _logger.Debug("Missing documents from {StartDateUtc} to {EndDateUtc} is requested",
                    missedTicketStartDate, missedTicketEndDate);

                // Read once, before the query, so the attachment name shows when the export
                // started in back-office time.
                var exportTime = DateTimeExtender.ToBackOfficeTime(DateTime.UtcNow);

                // Employ static caches only.
                context.CacheUse = CacheUseHint.StaticCachesOnly;
                // Turn on TranslationSingleDb
                context.BackendHints = BackendHintEnum.TranslationSingleDbUsage |
                                       BackendHintEnum.TranslationSingleStatementUsage;

                // A null result becomes an empty list, so the count checks and email text below
                // also work when nothing is found.
                var missedTickets = (await BackofficeMatchingAction.GetMissedTickets(context,
                        missedTicketStartDate, missedTicketEndDate, null, null, ct)
                    .ConfigureAwait(false)) ?? new List<GdsTicketBackofficeMissedData>();
                // Rows are grouped by GDS and then office, newest issue date first within those,
                // then ordered by ticket number; two tickets from the same office and day
                // therefore appear in ticket-number order.
                missedTickets = missedTickets.OrderBy(n => n.Gds)
                    .ThenBy(n => n.OfficeName)
                    .ThenByDescending(n => n.IssueDate)
                    .ThenBy(n => n.TicketNumber)
                    .ToList();
                    
                
                byte[] attachmentContent = null;
                // An empty list builds no Excel file, so that email goes without an attachment; an
                // unknown or null UserCulture raises an error only on this path.
                if (missedTickets.Count > 0)
                {
                    using (new CultureDomain(
                               CultureDomain.UnitedKingdomCultureInfo,
                               System.Globalization.CultureInfo.GetCultureInfo(UserCulture)))
                    {
                        // When a watchdog is set, it is told the action is alive just before the
                        // Excel build, whose cost grows with the ticket count.
                        Watchdog?.Alive();
                        attachmentContent = MissingDocumentsExportService.ToExcel(missedTickets);
                        _logger.Debug("Missing documents export: Excel file with {TicketCount} tickets is created",
                            missedTickets.Count);
                    }
                }

                ExportMissingDocumentsAction.GetExportEmailBody(missedTickets, missedTicketStartDate,
                    missedTicketEndDate,
                    out var emailSubject,
                    out var addedEmailBBodyHtml,
                    out var addedEmailBodyText);

                // A fixed archive address gets a blind copy of every successful export email.
                var emailForm = new EVDEFEN.Mail.Email
                {
                    To = UserEmail,
                    BCC = "export-archive@mail.example",
                    Subject = emailSubject,
                    Priority = MimeKit.MessageImportance.Normal,
                    HtmlBody = addedEmailBBodyHtml,
                    PlainBody = addedEmailBodyText,
                    EmailType = EVDEFEN.Mail.EmailTypeEnum.SentByUser | EVDEFEN.Mail.EmailTypeEnum.MayContainPersonalData
                };

                if (attachmentContent != null)
                {
                    emailForm.AttachmentFileName = ExportMissingDocumentsAction.GetFileName(exportTime);
                    emailForm.Attachment = attachmentContent;
                }

                await emailForm.SaveAsync(context, false, ct).ConfigureAwait(false);
                
                _logger.Debug("Export of missing documents: email with export was sent");
                
                return ActionStateEnum.Completed;
            }
            catch (Exception ex)
            {
                // Catches every exception, including cancellation through ct, and sends the user a
                // separate error email with no attachment; if saving that email throws, the
                // exception leaves the method after the finally block has run.
                Log.ForContext<ExportMissingDocumentsAction>().Error(ex, "{OnDoActionAsyncName}: unable to export missing documents",
                    "OnDoActionAsync");

                ExportMissingDocumentsAction.GetErrorEmailBody(
                    out var addedEmailBodyHtml,
                    out var addedEmailBodyText);

                var emailForm = new EVDEFEN.Mail.Email
                {
                    To = UserEmail,
                    Subject = "Export of missing documents failed",
                    Priority = MimeKit.MessageImportance.Normal,
                    HtmlBody = addedEmailBodyHtml,
                    PlainBody = addedEmailBodyText,
                    EmailType = EVDEFEN.Mail.EmailTypeEnum.SentByUser | EVDEFEN.Mail.EmailTypeEnum.MayContainPersonalData
                };
                await emailForm.SaveAsync(context, false, ct).ConfigureAwait(false);
        
                return ActionStateEnum.Error;
            }
            finally
            {
                // Restores the values captured before the try and pops the business context pushed
                // at the start, so the caller gets the context back as it was given.
                context.CacheUse = cacheUse;
                context.BackendHints = backendHints;
                context.PopBusinessContext();
            }
        }

        protected override string DefaultTitle => "Export of missing documents";

        /// <summary>
        /// Example: an export made at 14:05 back-office time gives a name ending in "at
        /// 14.05.xlsx".
        /// </summary>
        private static string GetFileName(DateTime exportTime)
        {
            return $"Missing documents {exportTime:yyyy-MM-dd} at {exportTime:HH.mm}.xlsx";
        }

        /// <summary>
        /// The end date is treated as exclusive: both bounds are shifted to back-office time and
        /// cut to the day, and the subject shows the end minus one day as the last day covered.
        /// </summary>
        private static void GetExportEmailBody(
            List<GdsTicketBackofficeMissedData> tickets,
            DateTime startDateUtc,
            DateTime endDateUtc,
            out string subject,
            out string htmlBody,
            out string plainBody
        )
        {
            var plainText = new StringBuilder();
            var htmlText = new StringBuilder();
            
            // Prepare HTML:
            htmlText.Append("<!DOCTYPE HTML PUBLIC \" -//W3C//DTD HTML 4.0 Transitional//EN\">" + Environment.NewLine);
            htmlText.Append("<html>" + Environment.NewLine);
            htmlText.Append(
                "<body leftmargin=\"0\" marginwidth=\"0\" topmargin=\"0\" marginheight=\"0\" offset=\"0\">" + Environment.NewLine);

            var startDate = DateTimeExtender.UtcToBackOfficeTime(startDateUtc).Date;
            var endDate = DateTimeExtender.UtcToBackOfficeTime(endDateUtc).Date;
            // The count uses the current culture's digit grouping, so 1 gives "1 record" and 1234
            // gives "1,234 records" under an English culture.
            var recordsText = $"{tickets.Count:N0} {(tickets.Count == 1 ? "record" : "records")}";
            // Example: start day D with end day D+1 gives the single-day subject "for D", while
            // start D with end D+3 gives "from D to D+2"; an end on or before the start also takes
            // the single-day form.
            subject = startDate >= endDate.AddDays(-1)
                ? $"Missing documents for {startDate:yyyy-MM-dd}"
                : $"Missing documents from {startDate:yyyy-MM-dd} to {endDate.AddDays(-1):yyyy-MM-dd}";
            var message = $"{subject} resulted in {recordsText}.";
            
            htmlText.Append($"<p>{message}</p>");
            if (tickets.Count == 0)
                htmlText.AppendLine("<p>No missing documents were found.</p>");
            
            plainText.AppendLine(message);

            if (tickets.Count == 0)
                plainText.AppendLine("No missing documents were found.");
            
            plainText.AppendLine();


            htmlText.Append("</body>" + Environment.NewLine);
            htmlText.Append("</html>");

            htmlBody = htmlText.ToString();
            plainBody = plainText.ToString();
        }
        
        /// <summary>
        /// Each plain-text line is followed by a blank line.
        /// </summary>
        private static void GetErrorEmailBody(
            out string htmlBody,
            out string plainBody
        )
        {
            var plainText = new StringBuilder();
            var htmlText = new StringBuilder();
            
            // Prepare HTML:
            htmlText.Append("<!DOCTYPE HTML PUBLIC \" -//W3C//DTD HTML 4.0 Transitional//EN\">" + Environment.NewLine);
            htmlText.Append("<html>" + Environment.NewLine);
            htmlText.Append(
                "<body leftmargin=\"0\" marginwidth=\"0\" topmargin=\"0\" marginheight=\"0\" offset=\"0\">" + Environment.NewLine);

            htmlText.Append("<p>" + ExportMissingDocumentsAction.ErrorMessage_Line1 + "</p>");
            plainText.AppendLine(ExportMissingDocumentsAction.ErrorMessage_Line1);
            plainText.AppendLine();
            htmlText.Append("<p>" + ExportMissingDocumentsAction.ErrorMessage_Line2 + "</p>");
            plainText.AppendLine(ExportMissingDocumentsAction.ErrorMessage_Line2);
            plainText.AppendLine();


            htmlText.Append("</body>" + Environment.NewLine);
            htmlText.Append("</html>");

            htmlBody = htmlText.ToString();
            plainBody = plainText.ToString();
        }
    }
}
