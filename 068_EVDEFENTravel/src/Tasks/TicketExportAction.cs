/*
 * Runs the deferred ticket export. It fetches the scheme instances by id in batches, renders them
 * to Excel inside a culture scope, and saves one email to the requester. The email object is
 * created before the try, so the failure path reuses its recipient, priority and type and only
 * fills in a failure subject and body. Any exception is logged and leads to the Error state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Tags;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Services.Export;
using EVDEFEN.Travel.Services.TicketSchemeInstances;
using EVDEFEN.Travel.Services.TicketSchemeInstances.Data;

namespace EVDEFEN.Travel.Tasks
{
    /// <summary>
    /// Deferred export of ticket scheme instances (TicketExportTask): emails the requester the
    /// instances of the id list as an Excel attachment, or an error notice if anything throws.
    /// </summary>
    public class TicketExportAction : WatchdogActionBase
    {
        /// <summary>
        /// Ids are fetched 100 at a time, so 250 ids take three calls of 100, 100 and 50.
        /// </summary>
        private const int ExportBatchSize = 100;

        public TicketExportAction()
            : base(typeof(ActionResultAnswer))
        {
        }

        public int TotalCount { get; set; }
        public string UserName { get; set; }
        public string UserEmail { get; set; }
        public string UserCulture { get; set; }
        public IList<string> TicketSchemeInstanceIdList { get; set; }
        /// <summary>The filter the id list was taken with (when the user gave no ids).</summary>
        public TicketSchemeInstanceFilter Filter { get; set; }
        public IList<Tag> Tags { get; set; }

        public override bool HasProperties => true;

        protected override string DefaultTitle => "Ticket export";

        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            context.PushBusinessContext("Export of tickets.");
            var exportTime = DateTime.UtcNow.ToBackOfficeTime();
            var email = new EVDEFEN.Mail.Email
            {
                To = UserEmail,
                Priority = MimeKit.MessageImportance.Normal,
                EmailType = EVDEFEN.Mail.EmailTypeEnum.SentByUser | EVDEFEN.Mail.EmailTypeEnum.MayContainPersonalData
            };
            try
            {
                // A null id list counts as empty and yields a workbook with no rows.
                var ids = TicketSchemeInstanceIdList ?? new List<string>();
                var tickets = new List<TicketSchemeInstanceMonitorItem>();
                for (var offset = 0; offset < ids.Count; offset += ExportBatchSize)
                {
                    // Calls Watchdog.Alive before each batch when a watchdog is present.
                    Watchdog?.Alive();
                    // Only the instances from the result tuple are kept, appended in batch order;
                    // its second value is ignored.
                    var (batch, _) = await TicketSchemeInstanceService.GetListAsync(ids.Skip(offset).Take(ExportBatchSize).ToList(), ct).ConfigureAwait(false);
                    tickets.AddRange(batch);
                }

                byte[] content;
                using (new CultureDomain(CultureDomain.UnitedKingdomCultureInfo, System.Globalization.CultureInfo.GetCultureInfo(UserCulture)))
                    content = TicketExportService.ToExcel(tickets, TotalCount, UserName, Tags ?? new List<Tag>(), context, Watchdog);

                // Counts the instances actually found, which can be fewer than the ids asked for.
                var message = $"Export of documents resulted in {tickets.Count:N0} {(tickets.Count == 1 ? "record" : "records")}.";
                // The subject carries the export time as year-month-day hours:minutes.
                email.Subject = $"Documents {exportTime:yyyy-MM-dd HH:mm}";
                email.HtmlBody = UnusedTicketExportAction.GetHtmlBody(message);
                email.PlainBody = message + Environment.NewLine;
                email.AttachmentFileName = TicketExportService.GetFileName(exportTime);
                email.Attachment = content;
                await email.SaveAsync(context, false, ct).ConfigureAwait(false);
                return ActionStateEnum.Completed;
            }
            catch (Exception ex)
            {
                Log.ForContext<TicketExportAction>().Error(ex, "Unable to export tickets");
                const string text = "Unfortunately, an error occurred during the export to Excel.";
                email.Subject = "Export of documents failed";
                email.HtmlBody = UnusedTicketExportAction.GetHtmlBody(text);
                email.PlainBody = text + Environment.NewLine;
                // The failure email goes out with no attachment and no file name.
                await email.SaveAsync(context, false, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }
            finally
            {
                context.PopBusinessContext();
            }
        }
    }
}
