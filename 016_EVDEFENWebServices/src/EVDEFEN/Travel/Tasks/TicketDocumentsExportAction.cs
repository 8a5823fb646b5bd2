/*
 * Exports the office documents that match this action's filter properties to an Excel workbook and
 * saves an email with that workbook attached to the requesting user. OnDoActionAsync first reads
 * the total with a one-row query. It then fetches pages of ExportBatchSize until the offset
 * reaches that total, signalling the watchdog between steps, and builds the attachment and the
 * HTML and plain bodies from the loaded list. The context's cache use and backend hints are
 * swapped for the run and restored in finally, along with the business context pushed at the
 * start. Any exception leads to a failure email with fixed text and an Error state.
 */
using HigLabo.Core;
using MimeKit;
using Serilog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Web.Services.Documents;
using EVDEFEN.Web.Services.Documents.Data;
using EVDEFEN.Web.Services.Documents.Export;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// Action for exporting office documents to Excel and sending by email.
/// </summary>
public class TicketDocumentsExportAction : WatchdogActionBase
{
    /// <summary>
    /// Page size for the export loop and also the step the offset advances by, so pages stay
    /// contiguous when the service returns full pages.
    /// </summary>
    private const int ExportBatchSize = 100;

    /// <summary>
    /// These two sentences feed only the plain-text failure body; the HTML failure body repeats the
    /// same wording inline, so a change in wording has to be made in both places.
    /// </summary>
    private const string ErrorMessage_Line1 = "Unfortunately, an error occurred during the export of office documents to Excel.";
    private const string ErrorMessage_Line2 = "The export could not be created. Please try again later or contact support if the issue persists.";

    /// <summary>
    /// One static logger shared by all instances and tagged with this type as its source context.
    /// </summary>
    private static readonly ILogger _logger = Log.Logger.ForContext(typeof(TicketDocumentsExportAction));

    /// <summary>
    /// Initializes a new instance of the <see cref="TicketDocumentsExportAction"/> class.
    /// </summary>
    public TicketDocumentsExportAction() : base(typeof(ActionResultAnswer))
    {
    }

    #region Filter Properties

    /// <summary>
    /// Gets or sets the IATA filter.
    /// </summary>
    public string? Iata { get; set; }

    /// <summary>
    /// Gets or sets the PCC filter.
    /// </summary>
    public string? Pcc { get; set; }

    /// <summary>
    /// Gets or sets the GDS filter.
    /// </summary>
    public GdsEnum Gds { get; set; }

    /// <summary>
    /// Gets or sets the document filter.
    /// </summary>
    public DocumentFilter? Filter { get; set; }

    /// <summary>
    /// Gets or sets the search query.
    /// </summary>
    public string? Search { get; set; }

    /// <summary>
    /// Gets or sets the sort field.
    /// </summary>
    public string? Sort { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to sort in descending order.
    /// </summary>
    public bool IsDescending { get; set; }

    /// <summary>
    /// Gets or sets the user name for email personalization.
    /// </summary>
    public string UserName { get; set; }

    /// <summary>
    /// Gets or sets the user email to send the export to.
    /// </summary>
    public string UserEmail { get; set; }

    /// <summary>
    /// Gets or sets the user culture for date/time formatting.
    /// </summary>
    public string UserCulture { get; set; }

    /// <inheritdoc/>
    public override bool HasProperties => true;
    #endregion

    /// <summary>
    /// Executes the export action.
    /// </summary>
    /// <param name="result">The action result.</param>
    /// <param name="context">The data context.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns>The action state.</returns>
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        // Labels the work with the work item's type name and id, or "Unknown" when no work item is
        // attached. The matching pop is in finally, so push and pop stay balanced on every exit
        // path.
        context.PushBusinessContext($"Office documents export. Instance type=\"{((result.WorkItem != null) ? result.WorkItem.GetType().Name : "Unknown")}\"; InstanceId=\"{((result.WorkItem != null) ? result.WorkItem.Id : "Unknown")}\"");
        
        // Taken once so the subject, the attachment file name and both email bodies show the same
        // time, however long the export runs.
        var exportTime = DateTime.UtcNow.ToBackOfficeTime();
        
        // Kept so finally can put them back, even after an exception. Otherwise the hints changed
        // below would stay on the context for whoever uses it next.
        var oldCacheUse = context.CacheUse;
        var oldBackendHints = context.BackendHints;

        try
        {
            // The total is read before the cache and backend hints below are changed, so this query
            // runs with the caller's context settings. An exception here leads to the failure email.
            var totalCount = await GetTotalCountAsync(context, ct);
            // Formatted before the culture scope below is entered, so it uses the thread's culture
            // at this point. N0 groups thousands, so 1234 documents shows as "1,234" under a
            // culture that uses a comma separator.
            var subject = $"Office documents export - {exportTime:dd MMMM yyyy HH:mm} ({totalCount:N0} documents)";

            // From here on, the page queries and the email save run with these hints; the count
            // query above did not.
            context.CacheUse = CacheUseHint.UseCurrentThenAlways;
            context.BackendHints = BackendHintEnum.ReturnLastVersionIfNotFound | BackendHintEnum.AllowMissingClasses | BackendHintEnum.UseFlashMemory | BackendHintEnum.AlsoAddToFlashMemory;

            // The scope is disposed when the block exits, including through the return inside it.
            // The user culture is looked up here and again for ToExcel; a null or unknown name
            // throws, which leads to the failure email.
            using (new CultureDomain(CultureDomain.UnitedKingdomCultureInfo, CultureInfo.GetCultureInfo(this.UserCulture)))
            {
                // Get all documents using pagination loop
                var allDocuments = new List<OfficeDocument>();
                // Counts rows requested so far, not rows received.
                var offset = 0;

                // Trace with 250 documents: pages are requested at offset 0 with limit 100, at 100
                // with limit 100 and at 200 with limit 50, and the loop stops at offset 300. With
                // 0 documents no page is requested, and an empty workbook and email are still
                // produced.
                while (offset < totalCount)
                {
                    // Update watchdog to prevent task timeout during long-running export
                    this.Watchdog?.Alive();

                    // Caps the last page so no more rows are asked for than the count read
                    // earlier.
                    var batchLimit = Math.Min(ExportBatchSize, totalCount - offset);
                    // The total returned with each page is discarded; the loop bound stays the
                    // count read before the loop.
                    var (documents, count) = await DocumentService.GetDocumentsAsync(this.Iata, this.Pcc, this.Gds, this.Filter, this.Search, this.Sort, this.IsDescending, batchLimit, offset, context, ct).ConfigureAwait(false);
                    _logger.Debug("Office documents export: loaded batch with {BatchSize} documents (offset {Offset}), {DocumentCount} documents were received", batchLimit, offset, documents.Count);
                    // A short page does not end the loop early, so the list can end up holding
                    // fewer documents than the count in the subject.
                    allDocuments.AddRange(documents);

                    // Steps by the full batch size rather than by the number of documents
                    // received.
                    offset += ExportBatchSize;
                }

                // The batch count is the total divided by the literal 100, rounded up, so 250
                // gives 3. It matches the real number of pages only while ExportBatchSize is 100.
                _logger.Debug("Office documents export: total {TotalCount} documents loaded in {BatchCount} batches", allDocuments.Count, (int)Math.Ceiling(totalCount / 100.0));

                // Update watchdog before processing large Excel generation
                this.Watchdog?.Alive();

                // Generate Excel file
                var excelBytes = TicketDocumentsExportService.ToExcel(allDocuments, CultureInfo.GetCultureInfo(this.UserCulture));

                // At this point the workbook bytes exist only in memory; they are attached to the
                // email below and not stored anywhere else here.
                _logger.Debug("Office documents export: Excel file with {DocumentCount} documents is created", allDocuments.Count);

                // Create and send email
                this.GetExportEmailBody(allDocuments, subject, exportTime, out var htmlBody, out var plainBody);

                // Carries the workbook as its attachment under the time-stamped file name, and the
                // DocumentsExport type marks it as an export email.
                var email = new Email
                {
                    To = this.UserEmail,
                    Subject = subject,
                    Priority = MessageImportance.Normal,
                    HtmlBody = htmlBody,
                    PlainBody = plainBody,
                    AttachmentFileName = GetFileName(exportTime),
                    EmailType = EmailTypeEnum.DocumentsExport,
                    Attachment = excelBytes
                };

                // Saving the email record is the last step that can fail inside try. If it throws,
                // the catch still tries to save a failure email to the same address.
                await email.SaveAsync(context, ct).ConfigureAwait(false);

                _logger.Debug("Office documents export: email with export was sent to {UserEmail}", this.UserEmail);

                // Complete is returned only after the email save succeeded; finally still runs and
                // restores the context.
                return ActionStateEnum.Complete;
            }
        }
        catch (Exception ex)
        {
            // The full exception goes only to the log; the user's email gets generic text.
            _logger.Error(ex, "{OnDoActionAsyncName}: unable to generate office documents export", nameof(this.OnDoActionAsync));
            
            // The failure body takes no documents, counts or filters, so it does not depend on how
            // far the export got.
            GetErrorEmailBody(out var htmlError, out var plainError);

            // This email has no attachment and no document count; its subject reuses the same time
            // stamp with "failed".
            var errorEmail = new Email
            {
                To = this.UserEmail,
                Subject = $"Office documents export - {exportTime:dd MMMM yyyy HH:mm} failed",
                Priority = MessageImportance.Normal,
                HtmlBody = htmlError,
                PlainBody = plainError,
                EmailType = EmailTypeEnum.DocumentsExport
            };

            // This save is not guarded. If it throws, finally still runs but the exception leaves
            // the method instead of returning Error. It runs with the changed hints if the failure
            // came after they were set, and with the caller's hints if the count query failed.
            await errorEmail.SaveAsync(context, ct).ConfigureAwait(false);

            return ActionStateEnum.Error;
        }
        finally
        {
            // Restores the caller's settings on success, on failure and when the failure email
            // save itself throws.
            context.CacheUse = oldCacheUse;
            context.BackendHints = oldBackendHints;
            // Matches the push at the start of the method.
            context.PopBusinessContext();
        }
    }

    /// <summary>
    /// Asks for one row at offset 0 with the same filters and sort and keeps only the total the
    /// service reports; the returned row is discarded. It is called before the context hints are
    /// changed.
    /// </summary>
    private async Task<int> GetTotalCountAsync(DataContext context, CancellationToken ct)
    {
        var (documents, totalCount) = await DocumentService.GetDocumentsAsync(this.Iata, this.Pcc, this.Gds, this.Filter, this.Search, this.Sort, this.IsDescending, 1, 0, context, ct).ConfigureAwait(false);
        _logger.Debug("Office documents export: total count determined as {TotalCount}", totalCount);
        return totalCount;
    }

    /// <inheritdoc/>
    protected override string DefaultTitle => "Office documents export".Localize();

    /// <summary>
    /// Gets a file name for export based on current time.
    /// </summary>
    /// <param name="exportTime">The export time.</param>
    /// <returns>The file name.</returns>
    public static string GetFileName(DateTime exportTime)
    {
        // Fixed pattern of year-month-day, an underscore, then hour and minute joined by a dot,
        // with an .xlsx extension. The dot keeps the name free of colons, which Windows file names
        // do not allow.
        return $"Office_documents_export_{exportTime:yyyy-MM-dd_HH.mm}.xlsx";
    }
    /// <summary>
    /// Gets the export email body.
    /// </summary>
    /// <param name="documents">The exported documents.</param>
    /// <param name="subject">The email subject.</param>
    /// <param name="exportTime">The export time.</param>
    /// <param name="htmlBody">The HTML body of the email.</param>
    /// <param name="plainBody">The plain text body of the email.</param>
    private void GetExportEmailBody(IList<OfficeDocument> documents, string subject, DateTime exportTime, out string htmlBody, out string plainBody)
    {
        // sb collects the plain-text body and html the HTML body; both are filled from the same
        // counts and filter text, so the two bodies say the same thing.
        var sb = new StringBuilder();
        var html = new StringBuilder();
        
        // Each of the four types is counted in its own pass over the list. Documents of any other
        // DocumentType count toward the total but appear in no type line, so the type lines can
        // add up to less than the total.
        var emdCount = documents.Count(d => d.DocumentType == DocumentType.EMD);
        var ticketCount = documents.Count(d => d.DocumentType == DocumentType.Ticket);
        var ticketRefundCount = documents.Count(d => d.DocumentType == DocumentType.TicketRefund);
        var emdRefundCount = documents.Count(d => d.DocumentType == DocumentType.EMDRefund);
        // This is the number of documents actually loaded, which can differ from the count shown
        // in the subject.
        var totalCount = documents.Count;
        
        // Returns the filters joined with "; ", or an empty string when there are none; both
        // bodies split it apart again below.
        var filterDescriptions = this.GetFilterDescriptions();

        // The layout uses nested tables with inline styles throughout. The same header and footer
        // shell also appears in GetErrorEmailBody, so changes to them have to be made in both
        // methods.
        html.AppendLine("<div style=\"margin-left:auto;margin-right:auto;margin-top:auto;margin-bottom:auto;background-color:rgb(255,255,255);font-family:Arial,sans-serif\">");
        html.AppendLine("<table align=\"center\" width=\"100%\" role=\"presentation\" cellspacing=\"0\" cellpadding=\"0\" border=\"0\" style=\"max-width:600px;margin-left:auto;margin-right:auto;margin-top:40px;margin-bottom:40px;width:100%;border-radius:0.5rem\">");
        html.AppendLine("<tbody>");
        html.AppendLine("<tr style=\"width:100%\">");
        html.AppendLine("<td>");
        html.AppendLine("<table align=\"center\" width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" role=\"presentation\" style=\"height:110px;overflow:hidden;border-top-left-radius:0.5rem;border-top-right-radius:0.5rem\">");
        html.AppendLine("<tbody>");
        html.AppendLine("<tr>");
        html.AppendLine("<td>");
        html.AppendLine("<img alt=\"Northwind Tours\" src=\"https://mail-assets.example/content/img/new-email-header.png\" width=\"600\" height=\"110\" style=\"display:block;outline:none;border:none;text-decoration:none;border-top-left-radius:0.5rem;border-top-right-radius:0.5rem\" class=\"CToWUd a6T\" data-bit=\"iit\" tabindex=\"0\">");
        html.AppendLine("</td>");
        html.AppendLine("</tr>");
        html.AppendLine("</tbody>");
        html.AppendLine("</table>");
        html.AppendLine("<table align=\"center\" width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" role=\"presentation\" style=\"padding-left:1.75rem;padding-right:1.75rem\">");
        html.AppendLine("<tbody>");
        html.AppendLine("<tr>");
        html.AppendLine("<td>");
        // Pcc is HTML-encoded before it goes into the heading; a null or empty Pcc gives the
        // generic heading instead.
        var pccText = string.IsNullOrEmpty(this.Pcc) ? "Office Documents Export — Completed" : "Documents export for " + WebUtility.HtmlEncode(this.Pcc) + " completed";
        html.AppendLine($"<h1 style=\"margin-left:0px;margin-right:0px;margin-top:1.5rem;margin-bottom:1.5rem;padding:0px;text-align:left;font-size:1.5rem;line-height:2rem;font-weight:700;color:rgb(51,65,85)\">{pccText}</h1>");
        
        html.AppendLine("<h2 style=\"font-size:1.125rem;line-height:1.75rem;margin-bottom:0px;font-weight:600;color:rgb(51,65,85);text-align:left\">Export details</h2>");
        html.AppendLine("<div style=\"font-size:0.875rem;line-height:1.25rem;margin-top:4px;margin-bottom:16px;color:rgb(51,65,85);padding-left:0\">");
        // Day and month name come from the culture in effect inside the culture scope, so the
        // month name follows that culture.
        html.AppendLine($"<div style=\"margin-bottom:0.5rem;text-align:left\">Export date: {exportTime:dd MMMM yyyy}</div>");
        html.AppendLine($"<div style=\"margin-bottom:0.5rem;text-align:left\">Export time: {exportTime:HH:mm}</div>");
        html.AppendLine($"<div style=\"margin-bottom:0.5rem;text-align:left\">Total documents: {totalCount:N0}</div>");
        html.AppendLine("</div>");
        
        html.AppendLine("<h2 style=\"font-size:1.125rem;line-height:1.75rem;font-weight:600;margin-bottom:0px;color:rgb(51,65,85);text-align:left\">Document types included</h2>");
        html.AppendLine("<div style=\"font-size:0.875rem;line-height:1.25rem;margin-top:4px;margin-bottom:16px;color:rgb(51,65,85);padding-left:0\">");
        // A type line appears only when its count is above zero; if all four are zero, the heading
        // still shows, followed by an empty block.
        if (emdCount > 0)
        {
            html.AppendLine($"<div style=\"margin-bottom:0.5rem;text-align:left\">EMD: {emdCount:N0}</div>");
        }
        if (ticketCount > 0)
        {
            html.AppendLine($"<div style=\"margin-bottom:0.5rem;text-align:left\">Tickets: {ticketCount:N0}</div>");
        }
        if (ticketRefundCount > 0)
        {
            html.AppendLine($"<div style=\"margin-bottom:0.5rem;text-align:left\">Ticket Refunds: {ticketRefundCount:N0}</div>");
        }
        if (emdRefundCount > 0)
        {
            html.AppendLine($"<div style=\"margin-bottom:0.5rem;text-align:left\">EMD Refunds: {emdRefundCount:N0}</div>");
        }
        html.AppendLine("</div>");
        
        // The whole filters section, heading included, is left out when no filter produced a
        // description.
        if (!string.IsNullOrEmpty(filterDescriptions))
        {
            html.AppendLine("<h2 style=\"font-size:1.125rem;line-height:1.75rem;font-weight:600;margin-bottom:0px;color:rgb(51,65,85);text-align:left\">Applied filters</h2>");
            html.AppendLine("<div style=\"font-size:0.875rem;line-height:1.25rem;margin-top:4px;margin-bottom:16px;color:rgb(51,65,85);padding-left:0\">");
            // Splits on the same "; " separator GetFilterDescriptions joins with; a value that
            // itself contains that sequence ends up spread over two lines.
            var filterLines = filterDescriptions.Split("; ", StringSplitOptions.RemoveEmptyEntries);
            foreach (var line in filterLines)
            {
                // Each line is encoded because filter values come straight from the action's
                // properties, so characters such as "<" show as text and do not become markup.
                html.AppendLine($"<div style=\"margin-bottom:0.5rem;text-align:left\">{WebUtility.HtmlEncode(line)}</div>");
            }
            html.AppendLine("</div>");
        }
        
        html.AppendLine("</td>");
        html.AppendLine("</tr>");
        html.AppendLine("</tbody>");
        html.AppendLine("</table>");
        html.AppendLine("<hr style=\"width:100%;border:none;border-top:1px solid #eaeaea;margin-left:0px;margin-right:0px;border-bottom-width:1px;border-color:rgb(226,232,240)\">");
        html.AppendLine("<table align=\"center\" width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" role=\"presentation\" style=\"margin-bottom:0.5rem;text-align:center\">");
        html.AppendLine("<tbody>");
        html.AppendLine("<tr>");
        html.AppendLine("<td>");
        html.AppendLine("<p style=\"font-size:0.75rem;line-height:1rem;margin:16px 0;text-align:center;font-weight:700;color:rgb(51,65,85)\">Please do not reply to this email</p>");
        html.AppendLine("</td>");
        html.AppendLine("</tr>");
        html.AppendLine("</tbody>");
        html.AppendLine("</table>");
        html.AppendLine("<table align=\"center\" width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" role=\"presentation\" style=\"border-bottom-right-radius:0.75rem;border-bottom-left-radius:0.75rem;background-color:rgb(241,245,249);padding-left:1.75rem;padding-right:1.75rem\">");
        html.AppendLine("<tbody>");
        html.AppendLine("<tr>");
        html.AppendLine("<td>");
        html.AppendLine("<p style=\"font-size:11px;line-height:1rem;margin:16px 0;text-align:center;color:rgb(100,116,139)\">Northwind Tours Ltd, 1 Sample Road, 000 00 Sampleton</p>");
        html.AppendLine("</td>");
        html.AppendLine("</tr>");
        html.AppendLine("</tbody>");
        html.AppendLine("</table>");
        html.AppendLine("</td>");
        html.AppendLine("</tr>");
        html.AppendLine("</tbody>");
        html.AppendLine("</table>");
        html.AppendLine("</div>");
        
        // The plain body follows the same sections in the same order as the HTML. It needs no
        // encoding because it is not rendered as markup.
        sb.AppendLine($"Your office documents export is ready ({totalCount:N0} documents)");
        sb.AppendLine();
        sb.AppendLine($"Export details:");
        sb.AppendLine($"Export date: {exportTime:dd MMMM yyyy}");
        sb.AppendLine($"Export time: {exportTime:HH:mm}");
        sb.AppendLine($"Total documents: {totalCount:N0}");
        sb.AppendLine();
        sb.AppendLine($"Document types included:");
        // Same rule as in the HTML body: only types with a count above zero are listed.
        if (emdCount > 0)
        {
            sb.AppendLine($"EMD: {emdCount:N0}");
        }
        if (ticketCount > 0)
        {
            sb.AppendLine($"Tickets: {ticketCount:N0}");
        }
        if (ticketRefundCount > 0)
        {
            sb.AppendLine($"Ticket Refunds: {ticketRefundCount:N0}");
        }
        if (emdRefundCount > 0)
        {
            sb.AppendLine($"EMD Refunds: {emdRefundCount:N0}");
        }
        sb.AppendLine();
        
        // The trailing blank line is written only when filters are listed, so the separator below
        // never gets two blank lines in front of it.
        if (!string.IsNullOrEmpty(filterDescriptions))
        {
            sb.AppendLine($"Applied filters:");
            var filterLines = filterDescriptions.Split("; ", StringSplitOptions.RemoveEmptyEntries);
            foreach (var line in filterLines)
            {
                sb.AppendLine(line);
            }
            sb.AppendLine();
        }
        
        sb.AppendLine("---");
        sb.AppendLine();
        sb.AppendLine("Please do not reply to this email");
        sb.AppendLine();
        sb.AppendLine("Northwind Tours Ltd, 1 Sample Road, 000 00 Sampleton");
        
        // Both bodies are assigned only at the end, after all sections have been appended.
        htmlBody = html.ToString();
        plainBody = sb.ToString();
    }

    /// <summary>
    /// Gets a description of applied filters.
    /// </summary>
    /// <returns>A string describing the applied filters.</returns>
    private string GetFilterDescriptions()
    {
        // Descriptions are added in a fixed order: date, IATA, GDS, offices, mismatches, not
        // found, document types, sources, EMD service. The Iata, Pcc and Gds properties of the
        // action are not described here, only the contents of Filter.
        var descriptions = new List<string>();
            
        // A null Filter yields an empty string, and both bodies then leave out the filters
        // section.
        if (this.Filter != null)
        {
            // Document date filter
            if (this.Filter.Period != DocumentRelativeDateFilterTypeEnum.None)
            {
                // A relative period takes precedence over explicit dates. If the period is set but
                // GetPeriodDescription has no text for it, no date line is added at all, even when
                // StartDate and EndDate are given.
                var periodDescription = GetPeriodDescription(this.Filter.Period);
                if (!string.IsNullOrEmpty(periodDescription))
                {
                    descriptions.Add($"Document date: {periodDescription}");
                }
            }
            else if (!string.IsNullOrEmpty(this.Filter.StartDate) && !string.IsNullOrEmpty(this.Filter.EndDate))
            {
                // The dates are parsed only to compare them; the line shows the original StartDate
                // and EndDate strings. If both parse to the same day, only StartDate is shown;
                // otherwise the line shows "start - end".
                var startDate = StringExtensions.ToDateOnly(this.Filter.StartDate);
                var endDate = StringExtensions.ToDateOnly(this.Filter.EndDate);
                if (startDate == endDate)
                {
                    descriptions.Add($"Document date: {this.Filter.StartDate}");
                }
                else
                {
                    descriptions.Add($"Document date: {this.Filter.StartDate} - {this.Filter.EndDate}");
                }
            }
                
            // IATA filter
            if (this.Filter.IataList != null && this.Filter.IataList.Length > 0)
            {
                // Null or empty entries are dropped; if nothing is left, no IATA line is added.
                var iataList = string.Join(", ", this.Filter.IataList.Where(i => !string.IsNullOrEmpty(i)));
                if (!string.IsNullOrEmpty(iataList))
                {
                    descriptions.Add($"IATA: {iataList}");
                }
            }
                
            // GDS filter
            if (this.Filter.GdsList != null && this.Filter.GdsList.Length > 0)
            {
                var gdsList = string.Join(", ", this.Filter.GdsList.Where(g => !string.IsNullOrEmpty(g)));
                if (!string.IsNullOrEmpty(gdsList))
                {
                    descriptions.Add($"GDS: {gdsList}");
                }
            }
                
            // Office filter
            if (this.Filter.OfficeList != null && this.Filter.OfficeList.Length > 0)
            {
                // Empty entries are skipped here as well, so a list that holds only empty strings
                // adds no line.
                var officeList = string.Join(", ", this.Filter.OfficeList.Where(o => !string.IsNullOrEmpty(o)));
                if (!string.IsNullOrEmpty(officeList))
                {
                    // Singular or plural is chosen from the array length, which counts the empty
                    // entries that were dropped from the list text.
                    var officeLabel = this.Filter.OfficeList.Length == 1 ? "Office" : "Offices";
                    descriptions.Add($"{officeLabel}: {officeList}");
                }
            }
                
            // Has Mismatches filter
            if (this.Filter.HasMismatches)
            {
                // Flags add a line only when true; false adds nothing, not "No".
                descriptions.Add("Has mismatches: Yes");
            }
                
            // Not Found filter
            if (this.Filter.IsNotFound)
            {
                // Like the mismatch flag, only a true value is reported.
                descriptions.Add("Not found: Yes");
            }
                
            // Document Types filter
            if (this.Filter.DocumentTypes != null && this.Filter.DocumentTypes.Length > 0)
            {
                // Check if all types are selected (default selection)
                var allTypes = new List<string> { nameof(DocumentType.EMD), nameof(DocumentType.Ticket), nameof(DocumentType.TicketRefund), nameof(DocumentType.EMDRefund) };
                // Compared by exact string match against the four type names. Example: a selection
                // of EMD and Ticket gives "Document types: EMD, Ticket". A selection that contains
                // all four names, even with extra entries, adds no line.
                var selectedTypes = this.Filter.DocumentTypes.ToList();
                var allSelected = allTypes.All(dt => selectedTypes.Contains(dt));
                    
                if (!allSelected)
                {
                    descriptions.Add($"Document types: {string.Join(", ", selectedTypes)}");
                }
            }
                
            // Sources filter (emission source)
            if (this.Filter.SourceList != null && this.Filter.SourceList.Length > 0)
            {
                // Empty source entries are dropped, and no line is added if none remain.
                var sources = string.Join(", ", this.Filter.SourceList.Where(s => !string.IsNullOrEmpty(s)));
                if (!string.IsNullOrEmpty(sources))
                {
                    descriptions.Add($"Source: {sources}");
                }
            }
                
            // EMD Services filter
            if (this.Filter.CouponDescription != null && this.Filter.CouponDescription.Length > 0)
            {
                // CouponDescription is a single string wrapped in a one-element array so the same
                // join-and-skip pattern applies. Because it was already checked as non-empty, the
                // result is that string unchanged.
                var services = string.Join(", ", new[] { this.Filter.CouponDescription }.Where(s => !string.IsNullOrEmpty(s)));
                    
                if (!string.IsNullOrEmpty(services))
                {
                    descriptions.Add($"EMD service: {services}");
                }
            }
        }
            
        // The "; " separator here is what both email bodies split on to get one filter per line.
        return descriptions.Count > 0 ? string.Join("; ", descriptions) : string.Empty;
    }

    /// <summary>
    /// Gets a description of a date period.
    /// </summary>
    /// <param name="period">The period type.</param>
    /// <returns>A description string.</returns>
    private string GetPeriodDescription(DocumentRelativeDateFilterTypeEnum period)
    {
        // Both dates come from ToPeriod for the given period, but they are used only when the
        // switch below recognises the period.
        var (fromDate, toDate) = period.ToPeriod();
        // Six periods have labels; any other value maps to an empty string, which the caller
        // treats as no description.
        var periodDescription = period switch
        {
            DocumentRelativeDateFilterTypeEnum.Yesterday => "Yesterday",
            DocumentRelativeDateFilterTypeEnum.Today => "Today",
            DocumentRelativeDateFilterTypeEnum.Last7Days => "Last 7 days",
            DocumentRelativeDateFilterTypeEnum.LastWeekMonSun => "Last week (Mon-Sun)",
            DocumentRelativeDateFilterTypeEnum.LastWeekSunSat => "Last week (Sun-Sat)",
            DocumentRelativeDateFilterTypeEnum.LastMonth => "Last month",
            _ => string.Empty
        };

        // An unlabelled period returns empty, so no date line is added.
        if (string.IsNullOrEmpty(periodDescription))
            return string.Empty;

        // Add actual dates to description
        if (period == DocumentRelativeDateFilterTypeEnum.Yesterday || 
            period == DocumentRelativeDateFilterTypeEnum.Today)
        {
            // Single-day periods show one date: Yesterday shows the start of its range and Today
            // the end. Every other period shows both ends.
            var date = period == DocumentRelativeDateFilterTypeEnum.Yesterday ? fromDate : toDate;
            return $"{periodDescription}, {date:yyyy-MM-dd}";
        }
        else
        {
            // Dates use the fixed year-month-day pattern, so the filter line does not follow the
            // user's date format the way the export date does.
            return $"{periodDescription}, {fromDate:yyyy-MM-dd} - {toDate:yyyy-MM-dd}";
        }
    }

    /// <summary>
    /// Gets the export email body for error case.
    /// </summary>
    /// <param name="htmlBody">The HTML body of the email.</param>
    /// <param name="plainBody">The plain text body of the email.</param>
    public static void GetErrorEmailBody(out string htmlBody, out string plainBody)
    {
        // Static and takes no input, so the failure email has the same content for every caller
        // and every error. The catch block can call it without depending on any state of the
        // failed export.
        var sb = new StringBuilder();
        var html = new StringBuilder();

        html.AppendLine("<div style=\"margin-left:auto;margin-right:auto;margin-top:auto;margin-bottom:auto;background-color:rgb(255,255,255);font-family:Arial,sans-serif\">");
        html.AppendLine("<table align=\"center\" width=\"100%\" role=\"presentation\" cellspacing=\"0\" cellpadding=\"0\" border=\"0\" style=\"max-width:600px;margin-left:auto;margin-right:auto;margin-top:40px;margin-bottom:40px;width:100%;border-radius:0.5rem\">");
        html.AppendLine("<tbody>");
        html.AppendLine("<tr style=\"width:100%\">");
        html.AppendLine("<td>");
        html.AppendLine("<table align=\"center\" width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" role=\"presentation\" style=\"height:110px;overflow:hidden;border-top-left-radius:0.5rem;border-top-right-radius:0.5rem\">");
        html.AppendLine("<tbody>");
        html.AppendLine("<tr>");
        html.AppendLine("<td>");
        html.AppendLine("<img alt=\"Northwind Tours\" src=\"https://mail-assets.example/content/img/email-header.png\" width=\"600\" height=\"110\" style=\"display:block;outline:none;border:none;text-decoration:none;border-top-left-radius:0.5rem;border-top-right-radius:0.5rem\" class=\"CToWUd a6T\" data-bit=\"iit\" tabindex=\"0\">");
        html.AppendLine("</td>");
        html.AppendLine("</tr>");
        html.AppendLine("</tbody>");
        html.AppendLine("</table>");
        html.AppendLine("<table align=\"center\" width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" role=\"presentation\" style=\"padding-left:1.75rem;padding-right:1.75rem\">");
        html.AppendLine("<tbody>");
        html.AppendLine("<tr>");
        html.AppendLine("<td>");
        // These heading and paragraph sentences duplicate the ErrorMessage constants, which only
        // the plain body below uses.
        html.AppendLine("<h1 style=\"margin-left:0px;margin-right:0px;margin-top:1.5rem;margin-bottom:1.5rem;padding:0px;text-align:left;font-size:1.5rem;line-height:2rem;font-weight:700;color:rgb(51,65,85)\">Office Documents Export — Failed</h1>");
        html.AppendLine("<p style=\"font-size:0.875rem;line-height:1.25rem;margin:16px 0;color:rgb(51,65,85);text-align:left\">Unfortunately, an error occurred during the export of office documents to Excel.</p>");
        html.AppendLine("<p style=\"font-size:0.875rem;line-height:1.25rem;margin:16px 0;color:rgb(51,65,85);text-align:left\">The export could not be created. Please try again later or contact support if the issue persists.</p>");
        html.AppendLine("</td>");
        html.AppendLine("</tr>");
        html.AppendLine("</tbody>");
        html.AppendLine("</table>");
        html.AppendLine("<hr style=\"width:100%;border:none;border-top:1px solid #eaeaea;margin-left:0px;margin-right:0px;border-bottom-width:1px;border-color:rgb(226,232,240)\">");
        html.AppendLine("<table align=\"center\" width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" role=\"presentation\" style=\"margin-bottom:0.5rem;text-align:center\">");
        html.AppendLine("<tbody>");
        html.AppendLine("<tr>");
        html.AppendLine("<td>");
        html.AppendLine("<p style=\"font-size:0.75rem;line-height:1rem;margin:16px 0;text-align:center;font-weight:700;color:rgb(51,65,85)\">Please do not reply to this email</p>");
        html.AppendLine("</td>");
        html.AppendLine("</tr>");
        html.AppendLine("</tbody>");
        html.AppendLine("</table>");
        html.AppendLine("<table align=\"center\" width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" role=\"presentation\" style=\"border-bottom-right-radius:0.75rem;border-bottom-left-radius:0.75rem;background-color:rgb(241,245,249);padding-left:1.75rem;padding-right:1.75rem\">");
        html.AppendLine("<tbody>");
        html.AppendLine("<tr>");
        html.AppendLine("<td>");
        html.AppendLine("<p style=\"font-size:11px;line-height:1rem;margin:16px 0;text-align:center;color:rgb(100,116,139)\">Northwind Tours Ltd, 1 Sample Road, 000 00 Sampleton</p>");
        html.AppendLine("</td>");
        html.AppendLine("</tr>");
        html.AppendLine("</tbody>");
        html.AppendLine("</table>");
        html.AppendLine("</td>");
        html.AppendLine("</tr>");
        html.AppendLine("</tbody>");
        html.AppendLine("</table>");
        html.AppendLine("</div>");

        // The plain body mirrors the HTML: heading, the two constant sentences, a separator and
        // the same footer lines.
        sb.AppendLine("Office Documents Export — Failed");
        sb.AppendLine();
        sb.AppendLine(ErrorMessage_Line1);
        sb.AppendLine(ErrorMessage_Line2);
        sb.AppendLine();
        sb.AppendLine("---");
        sb.AppendLine();
        sb.AppendLine("Please do not reply to this email");
        sb.AppendLine();
        sb.AppendLine("Northwind Tours Ltd, 1 Sample Road, 000 00 Sampleton");


        // Both outputs are assigned together at the end, as in GetExportEmailBody.
        htmlBody = html.ToString();
        plainBody = sb.ToString();
    }
}
