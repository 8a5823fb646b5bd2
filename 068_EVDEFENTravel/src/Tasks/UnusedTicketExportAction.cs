/*
 * Turns the stored id list of unused tickets into an Excel file mailed to UserEmail. The tickets
 * are loaded in batches, sorted if NeedSort is set, and built into a workbook under the user's
 * culture. The result is saved as a mail with the workbook attached, named by GetFileName. If
 * anything throws, a failure mail built with GetHtmlBody is saved instead and the state is Error.
 * The business context pushed at the start is popped in every case.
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
using EVDEFEN.Travel.Services.Export;
using EVDEFEN.Travel.Services.UnusedTickets;
using EVDEFEN.Travel.Services.UnusedTickets.Data;

namespace EVDEFEN.Travel.Tasks
{
    /// <summary>
    /// Deferred export of unused tickets (UnusedTicketExportTask): emails the requester the tickets
    /// of the id list as an Excel attachment, or an error notice if anything throws.
    /// </summary>
    public class UnusedTicketExportAction : WatchdogActionBase
    {
        private static readonly ILogger _logger = Log.Logger.ForContext<UnusedTicketExportAction>();
        /// <summary>
        /// Ids per load call: 250 ids give calls of 100, 100 and 50.
        /// </summary>
        private const int ExportBatchSize = 100;
        /// <summary>
        /// These two lines form the two paragraphs of the HTML failure mail and, split by a blank
        /// line, its plain body.
        /// </summary>
        private const string ErrorMessage_Line1 = "Unfortunately, an error occurred during the export to Excel.";
        private const string ErrorMessage_Line2 = "The export could not be created.";

        public UnusedTicketExportAction()
            : base(typeof(ActionResultAnswer))
        {
        }

        /// <summary>The number of tickets asked for.</summary>
        public int TotalCount { get; set; }
        public string UserName { get; set; }
        public string UserEmail { get; set; }
        public string UserCulture { get; set; }
        /// <summary>The tickets to export, in the order of the list or of the selection.</summary>
        public IList<string> UnusedTicketIdList { get; set; }
        /// <summary>The filters the id list was taken with (when the user selected nothing).</summary>
        public UnusedTicketFilters Filters { get; set; }
        /// <summary>The search the id list was taken with.</summary>
        public IList<Tuple<string, string>> Criteria { get; set; }
        public string SortField { get; set; }
        public bool IsDescending { get; set; }
        /// <summary>Set when the id list is a selection, which is sorted here by SortField.</summary>
        public bool NeedSort { get; set; }

        public override bool HasProperties => true;

        protected override string DefaultTitle => "Unused ticket export";

        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            // Popped in the finally block, so the context is removed whether the export completes,
            // fails or the failure mail itself throws.
            context.PushBusinessContext("Export of unused tickets.");
            // Taken once, so the mail subject and the attachment name show the same back-office
            // minute.
            var exportTime = DateTime.UtcNow.ToBackOfficeTime();
            try
            {
                // A null list counts as empty: no load call is made, and a workbook with no
                // tickets is still mailed, reported as 0 records.
                var ids = UnusedTicketIdList ?? new List<string>();
                var tickets = new List<ExportUnusedTicket>();
                // Tickets are loaded 100 ids at a time, as the direct export does.
                for (var offset = 0; offset < ids.Count; offset += ExportBatchSize)
                {
                    // Signalled before each batch; with no watchdog set the call is skipped.
                    Watchdog?.Alive();
                    var idBatch = ids.Skip(offset).Take(ExportBatchSize).ToList();
                    tickets.AddRange(await UnusedTicketService.GetExportUnusedTicketListAsync(context, idBatch, ct).ConfigureAwait(false));
                }

                // Sort replaces the list, so the workbook rows follow SortField and IsDescending
                // rather than the batch order.
                if (NeedSort)
                    tickets = UnusedTicketService.Sort(tickets, SortField, IsDescending);

                byte[] content;
                // The UK culture and UserCulture apply only while the workbook is built. A null or
                // unknown UserCulture makes GetCultureInfo throw, which ends in the failure mail.
                using (new CultureDomain(CultureDomain.UnitedKingdomCultureInfo,
                           System.Globalization.CultureInfo.GetCultureInfo(UserCulture)))
                {
                    // TotalCount, the number asked for, goes into the workbook, while the mail
                    // text reports tickets.Count, the number actually loaded.
                    content = UnusedTicketsExportService.ToExcel(tickets, TotalCount, UserName, context);
                }
                _logger.Debug("Unused tickets export: Excel file with {TicketCount} tickets is created", tickets.Count);

                // One ticket reads "1 record"; 1234 tickets read "1,234 records" under an English
                // culture, as N0 adds group separators.
                var message = $"Export of unused tickets resulted in {tickets.Count:N0} {(tickets.Count == 1 ? "record" : "records")}.";
                var emailForm = new EVDEFEN.Mail.Email
                {
                    To = UserEmail,
                    Subject = $"Unused tickets {exportTime:yyyy-MM-dd HH:mm}",
                    Priority = MimeKit.MessageImportance.Normal,
                    HtmlBody = GetHtmlBody(message),
                    PlainBody = message + Environment.NewLine,
                    AttachmentFileName = GetFileName(exportTime),
                    Attachment = content,
                    EmailType = EVDEFEN.Mail.EmailTypeEnum.SentByUser | EVDEFEN.Mail.EmailTypeEnum.MayContainPersonalData
                };
                await emailForm.SaveAsync(context, false, ct).ConfigureAwait(false);

                _logger.Debug("Export of unused tickets: email with export was sent to {UserName}", UserName);
                return ActionStateEnum.Completed;
            }
            catch (Exception ex)
            {
                // Any exception lands here, cancellation included. It becomes a failure mail
                // without attachment and an Error state instead of being rethrown.
                _logger.Error(ex, "{OnDoActionAsyncName}: unable to export unused tickets", nameof(OnDoActionAsync));

                var emailForm = new EVDEFEN.Mail.Email
                {
                    To = UserEmail,
                    Subject = "Export of unused tickets failed",
                    Priority = MimeKit.MessageImportance.Normal,
                    HtmlBody = GetHtmlBody(ErrorMessage_Line1, ErrorMessage_Line2),
                    PlainBody = ErrorMessage_Line1 + Environment.NewLine + Environment.NewLine + ErrorMessage_Line2 + Environment.NewLine,
                    EmailType = EVDEFEN.Mail.EmailTypeEnum.SentByUser | EVDEFEN.Mail.EmailTypeEnum.MayContainPersonalData
                };
                await emailForm.SaveAsync(context, false, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }
            finally
            {
                context.PopBusinessContext();
            }
        }

        /// <summary>
        /// A dot between hours and minutes, as a colon is not allowed in file names: 2024-03-05 14:07
        /// gives "Unused tickets 2024-03-05 at 14.07.xlsx".
        /// </summary>
        public static string GetFileName(DateTime exportTime)
            => $"Unused tickets {exportTime:yyyy-MM-dd} at {exportTime:HH.mm}.xlsx";

        /// <summary>
        /// Each argument becomes its own paragraph with its text HTML-encoded, so a "&lt;" in a
        /// message shows as text; with no arguments the body is empty.
        /// </summary>
        internal static string GetHtmlBody(params string[] paragraphs)
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE HTML PUBLIC \" -//W3C//DTD HTML 4.0 Transitional//EN\">" + Environment.NewLine);
            html.Append("<html>" + Environment.NewLine);
            html.Append("<body leftmargin=\"0\" marginwidth=\"0\" topmargin=\"0\" marginheight=\"0\" offset=\"0\">" + Environment.NewLine);
            foreach (var paragraph in paragraphs)
                html.Append("<p>" + System.Net.WebUtility.HtmlEncode(paragraph) + "</p>");
            html.Append("</body>" + Environment.NewLine);
            html.Append("</html>");
            return html.ToString();
        }
    }
}
