/*
 * Serves the JSON and file endpoints of an admin documents screen: filter lookups, per-user table
 * layouts, filtered document lists and summaries, per-office totals, ticket and EMD details,
 * notes, tags, matching, mismatch toggling, refund views and exports. Most actions that take a
 * bound model call Validate then Normalize on it, open a data context through GetDataContext with
 * a descriptive message, dispose it via `await using` when the action ends, and delegate the work
 * to DocumentService and related services. Results are serialized with FixedDecimalsJson using a
 * decimals flag read from settings, except the settings, acknowledgement and directly returned
 * matching and summary results. Ticket and EMD details are assembled by two generic helpers whose
 * models the refund actions subclass, adding the refund and blanking the matching details. Exports
 * either return an xlsx file at once or send a task and reply with a bare 200.
 */
#nullable enable
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using Serilog;
using BrivoLio;
using BrivoLio.Data.Sorting;
using BrivoLio.MemberwiseEquality;
using BrivoLio.Services.Tags;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;
using EVDEFEN.Extensions;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.I18n.Formatting;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Fenneren.Tasks;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.SchemeDefinitions.Checkup.CheckupRules.PassengerNameMismatch2;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Travel.Services.Tickets.Data;
using EVDEFEN.Travel.Services.UnusedTickets;
using EVDEFEN.Travel.Services.UnusedTickets.Data;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.Documents;
using EVDEFEN.Web.Services.Documents.Data;
using EVDEFEN.Web.Services.Documents.Export;
using EVDEFEN.Web.Services.Documents.Extensions;
using EVDEFEN.Web.Services.Documents.Models;
using EVDEFEN.Web.Services.Office;
using EVDEFEN.Web.Services.Tasks;
using EVDEFEN.Web.Services.Tickets;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
    using EVDEFEN.Web.Admin.Models;
    using DataFabric = BrivoLio;
    using ExportMissingDocumentsTask = EVDEFEN.Travel.Tasks.ExportMissingDocumentsTask;

    /// <summary>
    /// The authorization attribute sits on the class, so it applies to every action below; the two
    /// listed roles are the only ones named.
    /// </summary>
    [AjaxRolesAuthorize(
        ApplicationUserRoleEnum.GdsTicketsOffice,
        ApplicationUserRoleEnum.IataAgent)]
    public class DocumentApi_V2Controller : BaseApiController
    {
        /// <summary>
        /// MIME type for xlsx workbooks, used only by Summary_Export when it returns the generated
        /// bytes.
        /// </summary>
        private const string ExcelContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";

        /// <summary>
        /// A search shorter than this, e.g. "AB" with length 2, short-circuits Tickets and
        /// Offices_Tickets to an empty page; a null or empty search is not held to the limit and
        /// passes through.
        /// </summary>
        private readonly int MinSearchLength = 3;

        /// <summary>
        /// Static logger tagged with this controller type, used by the missing-documents export;
        /// the refund actions log through the global Serilog logger instead.
        /// </summary>
        private static readonly ILogger _logger = Serilog.Log.Logger.ForContext(typeof(DocumentApi_V2Controller));

        /// <summary>
        /// Expression-bodied, so the setting is re-read on every access: any nonzero Decimals value
        /// turns it on (2 gives true, 0 gives false). Every FixedDecimalsJson call in this
        /// controller passes it.
        /// </summary>
        private static bool _showDecimals => DataFabric.Settings.DocumentSettings.Decimals != 0;

        /// <summary>
        /// Returns what the documents screen needs to build its filters: relative periods, document
        /// types, coupon statuses, whether matching is enabled, the user's two saved table layouts
        /// and the three lists from GetOfficeUniquePropertiesAsync. The source list is fixed to two
        /// entries, and the NDC entry carries the value "GDS-NDC" rather than its display text.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> Settings(CancellationToken ct)
        {
            await using var context = GetDataContext("Documents settings are requesting.");
            var ticketMatchingAvailable = DataFabric.Settings.DocumentsMatchingSettings.DocumentsMatchingEnabled;
            var periods = DocumentRelativeDateFilterTypeEnumExtender.GetPeriods();
            var documentTypes = DocumentTypeHelper.GetDocumentTypes();
            // Each coupon status becomes a ListItem whose Value is the enum's ToString and whose
            // Text is its human-readable form.
            var couponStatuses = GdsTicketCouponStatusEnumHelper
                .GetList()
                .Select(n => new ListItem { Value = n.ToString(), Text = n.ToHumanString() })
                .ToList();
            // Both layouts are the same user-settings properties that Settings_OfficeTableSettings
            // and Settings_AllTableSettings assign.
            var officeTableSettings = UserContext.Current.GetSettings().OfficeDocumentsTableSettings;
            var allTableSettings = UserContext.Current.GetSettings().AllDocumentsTableSettings;
            var (gdsList, officeList, iataList) = await DocumentService.GetOfficeUniquePropertiesAsync(context, ct)
                .ConfigureAwait(false);
            // Serialized with plain Json rather than FixedDecimalsJson.
            return Json(
                new
                {
                    Periods = periods,
                    IsTicketMatchingAvailable = ticketMatchingAvailable,
                    DocumentTypes = documentTypes,
                    CouponStatuses = couponStatuses,
                    OfficeTableSettings = officeTableSettings,
                    AllTableSettings = allTableSettings,
                    Gds = gdsList,
                    Office = officeList,
                    Iata = iataList,
                    DocumentSources = new[]
                    {
                        new { Text = "GDS", Value = "GDS" },
                        new { Text = "NDC", Value = "GDS-NDC" },
                    }
                });
        }

        /// <summary>
        /// Default column layout for the office table from DocumentService; it neither reads nor
        /// changes the user's saved layout.
        /// </summary>
        [HttpGet]
        public ColumnSettings[] Settings_InitialOfficeTableSettings()
        {
            return DocumentService.GetDefaultOfficeDocumentsTableSettings();
        }

        [HttpGet]
        public ColumnSettings[] Settings_InitialAllTableSettings()
        {
            return DocumentService.GetDefaultAllDocumentsTableSettings();
        }

        /// <summary>
        /// Replaces the user's office table layout with the posted columns as a whole; no merging
        /// with the earlier layout is done here.
        /// </summary>
        [HttpPost]
        public ActionResult Settings_OfficeTableSettings([FromBody] DocumentTableSettingsModel model)
        {
            UserContext.Current.GetSettings().OfficeDocumentsTableSettings = model.Columns;

            return Json(new OperationResultModel());
        }

        /// <summary>
        /// Same as Settings_OfficeTableSettings, for the all-documents table layout.
        /// </summary>
        [HttpPost]
        public ActionResult Settings_AllTableSettings([FromBody] DocumentTableSettingsModel model)
        {
            UserContext.Current.GetSettings().AllDocumentsTableSettings = model.Columns;

            return Json(new OperationResultModel());
        }

        /// <summary>
        /// Validate runs before Normalize, and both run before the data context is opened, the
        /// order used by every action here that takes these models.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Summary([FromBody] DocumentsSummaryModel model, CancellationToken ct)
        {
            model.Validate();
            model.Normalize();
            await using var context = GetDataContext("Documents summary is requesting.");
            var summary = await DocumentService.GetSummaryAsync(model.Filter, context, ct).ConfigureAwait(false);
            return FixedDecimalsJson(summary, _showDecimals);
        }

        /// <summary>
        /// Paged document list across all offices: Iata and Pcc are passed as empty strings and the
        /// GDS as a fixed GdsEnum member, unlike Offices_Tickets. The response has the same five
        /// fields on every path, including the short-search exit.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Tickets([FromBody] DocumentsTicketsModel model, CancellationToken ct)
        {
            model.Validate();
            model.Normalize();
            // These stay false and null unless the search-derived period below is applied and the
            // query returns rows.
            var adjustPeriod = false;
            string? startPeriodDate = null;
            string? endPeriodDate = null;
            // Exits before any context is opened: a 1- or 2-character search returns an empty list
            // with Total 0.
            if (!string.IsNullOrEmpty(model.Search) && model.Search.Length < MinSearchLength)
            {
                var zeroTotal = 0;
                return FixedDecimalsJson(
                    new
                    {
                        TicketList = new List<OfficeDocument>(),
                        Total = zeroTotal,
                        AdjustPeriod = adjustPeriod,
                        StartPeriodDate = startPeriodDate,
                        EndPeriodDate = endPeriodDate,
                    }, _showDecimals);
            }

            await using var context = GetDataContext("Documents are requesting.");
            var isFilterAdjusted = false;
            // Only when the filter is still at its default and a search was typed does the search
            // drive the date range: GetPeriod derives dates from the search text, and if both ends
            // come back the relative period is replaced by an explicit NoPeriod range. Both dates
            // are converted from UTC to back-office time and formatted as date strings before
            // going into the filter; if either end is missing the default filter stays.
            if (model.Filter.IsDefault && !string.IsNullOrEmpty(model.Search))
            {
                var (startDate, endDate) = DocumentService.GetPeriod(model.Search, context);
                if (startDate.HasValue && endDate.HasValue)
                {
                    model.Filter.Period = DocumentRelativeDateFilterTypeEnum.NoPeriod;
                    model.Filter.StartDate = startDate.Value.UtcToBackOfficeTime().ToDbDateString();
                    model.Filter.EndDate = endDate.Value.UtcToBackOfficeTime().ToDbDateString();
                    isFilterAdjusted = true;
                }
            }
            // Receives the filter after any adjustment above, together with search, sort,
            // direction and the Limit/Offset page.
            var (documents, totalCount) = await DocumentService.GetDocumentsAsync(
                    string.Empty,
                    string.Empty,
                    GdsEnum.Amadeus,
                    model.Filter,
                    model.Search,
                    model.Sort,
                    model.IsDescending,
                    model.Limit,
                    model.Offset,
                    context,
                    ct)
                .ConfigureAwait(false);
            // The adjusted range is reported back only when it produced rows; with zero documents
            // AdjustPeriod stays false and the dates stay null, even though the adjusted filter
            // was used for the query.
            if (documents.Count > 0 && isFilterAdjusted)
            {
                adjustPeriod = true;
                startPeriodDate = model.Filter.StartDate;
                endPeriodDate = model.Filter.EndDate;
            }
            return FixedDecimalsJson(
                new
                {
                    TicketList = documents,
                    Total = totalCount,
                    AdjustPeriod = adjustPeriod,
                    StartPeriodDate = startPeriodDate,
                    EndPeriodDate = endPeriodDate,
                }, _showDecimals);
        }

        /// <summary>
        /// Same paging as Tickets but scoped by the model's Iata, Pcc and Gds; there is no
        /// search-derived period adjustment, and the response carries only TicketList and Total.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Offices_Tickets([FromBody] DocumentsOfficeTicketsModel model, CancellationToken ct)
        {
            model.Validate();
            model.Normalize();
            if (!string.IsNullOrEmpty(model.Search) && model.Search.Length < MinSearchLength)
            {
                var zeroTotal = 0;
                return FixedDecimalsJson(
                    new
                    {
                        TicketList = new List<OfficeDocument>(),
                        Total = zeroTotal,
                    }, _showDecimals);
            }

            await using var context = GetDataContext($"Documents of \"{model.Pcc}\" office are requesting.");
            var (tickets, totalCount) = await DocumentService.GetDocumentsAsync(
                    model.Iata,
                    model.Pcc,
                    model.Gds,
                    model.Filter,
                    model.Search,
                    model.Sort,
                    model.IsDescending,
                    model.Limit,
                    model.Offset,
                    context,
                    ct)
                .ConfigureAwait(false);
            return FixedDecimalsJson(
                new
                {
                    TicketList = tickets,
                    Total = totalCount,
                }, _showDecimals);
        }

        /// <summary>
        /// Computes one office's total by narrowing the summary filter to that office and GDS, then
        /// picking the matching entry out of the grouped summary.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Offices_Total([FromBody] DocumentsOfficeTicketsModel model, CancellationToken ct)
        {
            model.Validate();
            model.Normalize();
            await using var context = GetDataContext($"Total of \"{model.Pcc}\" office is requesting.");
            // These overwrite any GDS and office lists the client sent, and are set after
            // Normalize so normalization does not touch them. The GDS list uses the string
            // GdsValue, while the lookup below compares against Gds.
            model.Filter.GdsList = new[] { model.GdsValue };
            model.Filter.OfficeList = new[] { model.Pcc };
            var summary = await DocumentService.GetSummaryAsync(model.Filter, context, ct).ConfigureAwait(false);
            // Flattens all groups and takes the first office whose Office equals Pcc and whose Gds
            // equals the model's Gds; when none matches, an exception is thrown instead of
            // returning zero.
            var office = summary.Groups.SelectMany(g => g.Offices).FirstOrDefault(n =>
                n.Office == model.Pcc && n.Gds == model.Gds);
            if (office == null)
            {
                throw new Exception($"Unable to get summary for \"{model.Pcc}\" ({model.GdsValue}) office.");
            }
            return FixedDecimalsJson(
                new
                {
                    Total = office.TotalAmount,
                }, _showDecimals);
        }

        /// <summary>
        /// Matching must finish before the summary is rebuilt on the same filter and context, so
        /// the returned figures include its results. The DocumentsSummary is returned directly, not
        /// through FixedDecimalsJson.
        /// </summary>
        [HttpPost]
        public async Task<DocumentsSummary> Documents_Match([FromBody] DocumentsSummaryModel model, CancellationToken ct)
        {
            model.Validate();
            model.Normalize();
            await using var context = GetDataContext("Documents are matches.");
            await DocumentService.MatchDocumentsAsync(model.Filter, context, ct).ConfigureAwait(false);
            return await DocumentService.GetSummaryAsync(model.Filter, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Matches one office's documents, then returns that office's refreshed summary entry
        /// wrapped as Office.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Offices_Documents_Match([FromBody] DocumentsOfficeTicketsModel model, CancellationToken ct)
        {
            model.Validate();
            model.Normalize();
            await using var context = GetDataContext($"Documents of \"{model.Pcc}\" office are matches.");
            await DocumentService.MatchOfficeDocumentsAsync(model.Pcc, model.Gds, model.Filter, context, ct).ConfigureAwait(false);
            // A fresh filter replaces model.Filter for the summary: it keeps only the period,
            // dates and source list and pins GDS and office to this one office, so IATA,
            // document-type or mismatch filters from the request do not narrow it. The GDS here is
            // Gds.ToString(), whereas Offices_Total uses GdsValue.
            var filter = new DocumentFilter
            {
                Period = model.Filter.Period,
                StartDate = model.Filter.StartDate,
                EndDate = model.Filter.EndDate,
                GdsList = new[] { model.Gds.ToString() },
                OfficeList = new[] { model.Pcc },
                SourceList = model.Filter.SourceList,
            };
            // Needed because this filter was built after the model's own Normalize call.
            filter.Normalize();
            var summary = await DocumentService.GetSummaryAsync(filter, context, ct).ConfigureAwait(false);
            // Takes the first office of any group with no further check, relying on the
            // single-office filter; when the summary has none, a placeholder office with this GDS,
            // this Pcc and a null third argument is returned so the response always carries an
            // Office.
            var office = summary.Groups.SelectMany(g => g.Offices).FirstOrDefault() ?? new DocumentsSummaryOffice(model.Gds, model.Pcc, null);
            return FixedDecimalsJson(
                new
                {
                    Office = office,
                }, _showDecimals);
        }

        /// <summary>
        /// When forceUpdate is true the helper refreshes the ticket through TicketDetailsService
        /// instead of reading the stored copy.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> Tickets_Details([FromRoute] string ticketNo, bool forceUpdate, CancellationToken ct)
        {
            await using var context = GetDataContext($"\"{ticketNo}\" ticket is requesting (forceUpdate={forceUpdate}).");
            var ticketDetails = await GetTicketDetailsAsync<TicketDetailsModel>(ticketNo, forceUpdate, context, ct).ConfigureAwait(false);
            return FixedDecimalsJson(ticketDetails, _showDecimals);
        }

        /// <summary>
        /// Looks the number up as a DocumentType.Ticket list item; only the first item is returned,
        /// and an empty result throws instead of returning null.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> Tickets_ListItem([FromRoute] string ticketNo, CancellationToken ct)
        {
            await using var context = GetDataContext($"Ticket \"{ticketNo}\" as list item is requesting.");
            var tickets = await DocumentService
                .GetDocumentItemsAsync(ticketNo, DocumentType.Ticket, context, ct)
                .ConfigureAwait(false);
            if (tickets.Count == 0)
            {
                throw new Exception("Unable to get list item for ticket \"" + ticketNo + "\".");
            }

            return FixedDecimalsJson(tickets[0], _showDecimals);
        }

        /// <summary>
        /// Ticket details response. All members but MatchingDetails are init-only; MatchingDetails
        /// has a setter because the refund action overwrites it after the helper builds the object.
        /// The parameterless constructor lets it serve as the helper's T and as the refund model's
        /// base.
        /// </summary>
        private class TicketDetailsModel
        {
            public GdsTicketTiny? TicketTiny { get; init; }
            public GdsTicket? Ticket { get; init; }
            public string? BookingPnr { get; init; }
            public bool IssueTimeUndefined { get; init; }
            public IList<TicketDetailedTax>? Taxes { get; init; }
            public List<EntityTagDto>? Tags { get; init; }
            public TicketSchemeInstance[]? SchemeInstances { get; init; }
            public DocumentMatching? MatchingDetails { get; set; }
            public UnusedTicketState? UnusedState { get; init; }
            public string? PassengerName { get; init; }
            public MoneyValue? Fee { get; init; }
            public MoneyValue? Markup { get; init; }
            public string? InvoiceType { get; init; }
            public bool IsNdc { get; init; }
            public string? ProblemDescription { get; init; }
        }
        /// <summary>
        /// Assembles every ticket detail piece on one shared context. It is generic over T so
        /// TicketRefundDetailsModel, derived from TicketDetailsModel, is built by the same code and
        /// later receives its Refund. The sales info is loaded last and the ticket is normalized
        /// with it, so the booking, issue-time, tax and passenger-name lookups work on the ticket
        /// as first loaded while the returned Ticket is the normalized one.
        /// </summary>
        private static async Task<T> GetTicketDetailsAsync<T>(
            string ticketNo,
            bool forceUpdate,
            DataContext context,
            CancellationToken ct)
            where T : TicketDetailsModel, new()
        {
            GdsTicket? ticket;
            GdsTicketTiny? ticketTiny;
            // Forced path: RefreshTicketAsync returns the full ticket and its tiny form together
            // for a fixed GdsEnum member; otherwise they come from two separate lookups.
            if (forceUpdate)
            {
                (ticket, ticketTiny) = await TicketDetailsService.RefreshTicketAsync(
                        ticketNo,
                        GdsEnum.Amadeus,
                        context,
                        ct)
                    .ConfigureAwait(false);
            }
            else
            {
                ticket = await GdsTicket.GetTicketAsync(ticketNo, context, ct).ConfigureAwait(false);
                ticketTiny = await TicketService.FindDetailsAsync(ticketNo, context, ct).ConfigureAwait(false);
            }

            // Without a tiny form the booking is searched by the ticket's PNR; with one, the tiny
            // form resolves its own booking.
            var booking = ticketTiny == null
                ? EVDEFEN.Travel.Services.Bookings.BookingService.FindGdsBooking(ticket.PNR, context)
                : await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);

            // Falls back to the ticket's own PNR when no booking was found.
            var bookingPnr = booking?.PNR ?? ticket.PNR;
            // Records whether IssuedDate has an undefined time part, as IsTimeUndefined judges it.
            var issueTimeUndefined = ticket.IssuedDate.IsTimeUndefined();
            var taxes = TicketService.GetTicketTaxes_v2(ticket, context);
            // Tags for the Document entity keyed by ticket number are read as of the current UTC
            // instant, wrapped with the configured ticket tag definitions, and any marked deleted
            // are dropped.
            var tags = (await EntityTagService
                    .GetEntityTagsAsync(context, EntityType.Document, ticketNo, DateTime.UtcNow, ct)
                    .ConfigureAwait(false))
                .Select(n => new EntityTagDto(n, DataFabric.Settings.DashboardSettings.TicketTags.Tags))
                .Where(n => !n.IsDeleted)
                .ToList();

            // The booking id is passed when a booking was found and null otherwise.
            var schemeInstances = await DocumentService
                .GetTicketInstancesAsync(ticketNo, booking?.Id, context, ct)
                .ConfigureAwait(false);
            // The raw matching detail serves twice: GetDocumentMatching turns it into the
            // client-facing model, and its BackofficeTicketInfo supplies fee, markup and invoice
            // type below.
            var ticketMatchingDetail = await DocumentService
                .GetMatchingDetailsAsync(ticketNo, context, ct)
                .ConfigureAwait(false);
            var documentMatching = DocumentService.GetDocumentMatching(ticketMatchingDetail, context);
            var unusedState = await UnusedTicketService.GetStateAsync(ticketNo, context, ct).ConfigureAwait(false);

            var passengerName = ticket.GetGdsStyleFullPassengerName(ticketTiny, context);

            // With no matching detail, Fee and Markup stay MoneyValue.Empty and InvoiceType stays
            // null.
            var fee = MoneyValue.Empty;
            var markup = MoneyValue.Empty;
            string? invoiceType = null;
            if (ticketMatchingDetail != null)
            {
                fee = DocumentService.GetMoneyValue(ticketMatchingDetail.BackofficeTicketInfo, "Fee");
                markup = DocumentService.GetMoneyValue(ticketMatchingDetail.BackofficeTicketInfo, "Markup");
                invoiceType = DocumentService.GetStringValue(ticketMatchingDetail.BackofficeTicketInfo, "InvoiceType");
            }

            // docSale may be null; IsNdc is then false and ProblemDescription null.
            var docSale = await GdsDocSaleInfo.GetAsync(context, ticketNo, ct, true).ConfigureAwait(false);
            // Reassigns ticket with the normalized result; the values computed above came from the
            // ticket before this step.
            ticket = await ticket.NormalizeAsync(docSale, context, ct).ConfigureAwait(false);

            // Property pattern: true only when docSale is non-null and its IsNdc is true.
            var isNdc = docSale is { IsNdc: true };
            var result = new T
            {
                TicketTiny = ticketTiny,
                Ticket = ticket,
                BookingPnr = bookingPnr,
                IssueTimeUndefined = issueTimeUndefined,
                Taxes = taxes,
                Tags = tags,
                SchemeInstances = schemeInstances,
                MatchingDetails = documentMatching,
                UnusedState = unusedState,
                PassengerName = passengerName,
                Fee = fee,
                Markup = markup,
                InvoiceType = invoiceType,
                IsNdc = isNdc,
                ProblemDescription = docSale?.ProblemDescription,
            };
            return result;
        }

        /// <summary>
        /// Replaces the ticket's notes with the posted text; Notes may be null and is passed on as
        /// is. The explicit check turns a missing body into ArgumentNullException before a context
        /// is opened.
        /// </summary>
        [HttpPost]
        [ValidateJson]
        public async Task<ActionResult> Tickets_Notes([FromRoute] string ticketNo, [FromBody] NotesModel model, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));
            await using var context = GetDataContext($"Ticket \"{ticketNo}\" notes is updating.");
            await DocumentService.UpdateTicketNotesAsync(ticketNo, model.Notes, context, ct).ConfigureAwait(false);
            return Json(new OperationResultModel());
        }
        /// <summary>
        /// Body shared by the ticket and EMD notes actions.
        /// </summary>
        public class NotesModel
        {
            public string? Notes { get; set; }
        }

        /// <summary>
        /// Both the body and its TagIdList must be non-null; an empty array passes the checks. The
        /// current user name is passed to AddTagsAsync with the ids.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Tickets_AddTags(
            [FromRoute] string ticketNo,
            [FromBody] AddTicketTagsModel model,
            CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));
            ArgumentNullException.ThrowIfNull(model.TagIdList, nameof(model.TagIdList));
            await using var context = GetDataContext($"Add tags to the ticket \"{ticketNo}\".");
            await DocumentService
                .AddTagsAsync(ticketNo, model.TagIdList, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);
            return Json(new OperationResultModel());
        }

        /// <summary>
        /// Body shared by the ticket and EMD tag-adding actions.
        /// </summary>
        public class AddTicketTagsModel
        {
            public int[]? TagIdList { get; set; }
        }

        /// <summary>
        /// Removes one tag by id, passing the current user name along. TagId is a non-nullable int,
        /// so a body without it binds to 0 and 0 is what gets passed on.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Tickets_RemoveTag(
            [FromRoute] string ticketNo,
            [FromBody] RemoveTicketTagsModel model,
            CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));
            await using var context = GetDataContext($"Remove tag \"{model.TagId}\" from the ticket \"{ticketNo}\".");
            await DocumentService
                .RemoveTagAsync(ticketNo, model.TagId, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);
            return Json(new OperationResultModel());
        }

        public class RemoveTicketTagsModel
        {
            public int TagId { get; set; }
        }

        /// <summary>
        /// Runs matching for one document and returns the DocumentMatching directly. IsNullOrEmpty
        /// is used, so an empty route value also raises ArgumentNullException.
        /// </summary>
        [HttpPost]
        public async Task<DocumentMatching> Tickets_TicketMatch([FromRoute] string ticketNo, CancellationToken ct)
        {
            if (string.IsNullOrEmpty(ticketNo))
            {
                throw new ArgumentNullException(nameof(ticketNo));
            }
            await using var context = GetDataContext($"Ticket \"{ticketNo}\" is matching.");
            return await DocumentService.MatchDocument(ticketNo, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Disabling and enabling share SetMismatchDisabledAsync and differ only in the boolean,
        /// true here; the user name is passed and the updated mismatch property is returned.
        /// </summary>
        [HttpPost]
        public async Task<DocumentMatchingProperty> Tickets_DisableMismatch(
            [FromRoute] string ticketNo,
            [FromRoute] int mismatchId,
            CancellationToken ct)
        {
            if (string.IsNullOrEmpty(ticketNo))
            {
                throw new ArgumentNullException(nameof(ticketNo));
            }
            await using var context = GetDataContext($"Mismatch {mismatchId} of ticket \"{ticketNo}\" is disabling.");
            return await DocumentService
                .SetMismatchDisabledAsync(ticketNo, mismatchId, true, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Mirror of Tickets_DisableMismatch with the flag set to false.
        /// </summary>
        [HttpPost]
        public async Task<DocumentMatchingProperty> Tickets_EnableMismatch(
            [FromRoute] string ticketNo,
            [FromRoute] int mismatchId,
            CancellationToken ct)
        {
            if (string.IsNullOrEmpty(ticketNo))
            {
                throw new ArgumentNullException(nameof(ticketNo));
            }
            await using var context = GetDataContext($"Mismatch {mismatchId} of ticket \"{ticketNo}\" is enabling.");
            return await DocumentService
                .SetMismatchDisabledAsync(ticketNo, mismatchId, false, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Sends a missing-documents export task rather than producing a file here. Validate and
        /// Normalize run outside the try block, so their exceptions propagate normally; anything
        /// thrown while building or sending the task is logged and turned into a bare 500, and
        /// success is a bare 200 with no body.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Tickets_ExportMissing([FromBody] DocumentsSummaryModel model, CancellationToken ct)
        {
            model.Validate();
            model.Normalize();
            try
            {
                await using var context = GetDataContext($"Export missing documents.");
                var userEmail = UserContext.Current.GetEmail();
                // The filter's period is turned into start and end values by GetPeriod and handed
                // to the task as DB strings, together with the user name, e-mail and the current
                // culture name.
                var (startDate, endDate) = model.Filter.GetPeriod();
                var exportTask = new ExportMissingDocumentsTask(
                    UserContext.Current.UserName,
                    userEmail,
                    CultureDomainBase.ContextCulture.Name,
                    startDate.ToDbString(),
                    endDate.ToDbString());
                await exportTask.SendAsync(context, ct).ConfigureAwait(false);
                // Written only after SendAsync completes without throwing.
                _logger.Debug("Task for missing documents for {UserName} is created",
                    UserContext.Current.UserName);
                return new StatusCodeResult((int)HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                _logger.Error(e, "Unable to export missing documents.");
                return new StatusCodeResult((int)HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// GET counterpart of the summary filter: the filter is built from query parameters,
        /// defaulting to the current month with every list unset, then validated and normalized
        /// like the POST models. The documents behind the summary are rendered into xlsx bytes
        /// using the request culture and returned as a file download.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> Summary_Export(
            [FromQuery] DocumentRelativeDateFilterTypeEnum period = DocumentRelativeDateFilterTypeEnum.CurrentMonth,
            [FromQuery] string? startDate = null,
            [FromQuery] string? endDate = null,
            [FromQuery] string[]? gdsList = null,
            [FromQuery] string[]? iataList = null,
            [FromQuery] string[]? officeList = null,
            [FromQuery] string[]? documentTypes = null,
            [FromQuery] bool hasMismatches = false,
            [FromQuery] string[]? sourceList = null,
      CancellationToken ct = default)
        {
            var filter = new DocumentFilter
            {
                Period = period,
                StartDate = startDate,
                EndDate = endDate,
                GdsList = gdsList,
                IataList = iataList,
                OfficeList = officeList,
                DocumentTypes = documentTypes,
                HasMismatches = hasMismatches,
                SourceList = sourceList,
            };
            filter.Validate();
            filter.Normalize();
            await using var context = GetDataContext($"Export document summary.");
            var documents = await DocumentService.GetSummaryDocumentsAsync(filter, context, ct).ConfigureAwait(false);
            var excelBytes = SummaryDocumentsExportService.ToExcel(documents, CultureDomainBase.ContextCulture);
            // Named after the filter's start date and single office, when present.
            var fileName = GenerateExportFilename(filter);
            return File(excelBytes, ExcelContentType, fileName);
        }

        /// <summary>
        /// Sends a list-export task with the parameters Tickets would use minus paging: empty Iata
        /// and Pcc, a fixed GdsEnum member and the same search-derived period adjustment, so the
        /// export covers the range the list would show.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Tickets_Export([FromBody] DocumentsTicketsModel model, CancellationToken ct)
        {
            model.Validate();
            model.Normalize();
            await using var context = GetDataContext("Documents export are requesting.");
            var isFilterAdjusted = false;
            if (model.Filter.IsDefault && !string.IsNullOrEmpty(model.Search))
            {
                var (startDate, endDate) = DocumentService.GetPeriod(model.Search, context);
                if (startDate.HasValue && endDate.HasValue)
                {
                    model.Filter.Period = DocumentRelativeDateFilterTypeEnum.NoPeriod;
                    model.Filter.StartDate = startDate.Value.UtcToBackOfficeTime().ToDbDateString();
                    model.Filter.EndDate = endDate.Value.UtcToBackOfficeTime().ToDbDateString();
                    isFilterAdjusted = true;
                }
            }
            var userEmail = UserContext.Current.GetEmail();
            var settings = UserContext.Current.GetSettings().MonitorSettings;
            var exportTask = new TicketDocumentsExportTask(
                string.Empty,
                string.Empty,
                GdsEnum.Amadeus,
                model.Filter,
                model.Search,
                model.Sort,
                model.IsDescending,
                UserContext.Current.UserName,
                userEmail,
                CultureDomainBase.ContextCulture.Name);
            // Send is called synchronously on the task, and the action answers with a bare 200.
            exportTask.Send(context);
            return new StatusCodeResult((int)HttpStatusCode.OK);
        }

        /// <summary>
        /// Office-scoped counterpart of Tickets_Export: Iata, Pcc and Gds come from the model and
        /// no search-derived period adjustment is applied.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Offices_Tickets_Export([FromBody] DocumentsOfficeTicketsModel model, CancellationToken ct)
        {
            model.Validate();
            model.Normalize();
            await using var context = GetDataContext($"Documents of \"{model.Pcc}\" office export are requesting.");
            var userEmail = UserContext.Current.GetEmail();
            var settings = UserContext.Current.GetSettings().MonitorSettings;
            var exportTask = new TicketDocumentsExportTask(
                model.Iata,
                model.Pcc,
                model.Gds,
                model.Filter,
                model.Search,
                model.Sort,
                model.IsDescending,
                UserContext.Current.UserName,
                userEmail,
                CultureDomainBase.ContextCulture.Name);
            exportTask.Send(context);
            return new StatusCodeResult((int)HttpStatusCode.OK);
        }

        /// <summary>
        /// Joins the parts with hyphens: the name, then StartDate if present, then the office only
        /// when exactly one is selected. For example StartDate "S" with OfficeList ["X"] gives
        /// "summary-S-X.xlsx", while no start date with two offices gives "summary.xlsx"; a null
        /// OfficeList makes the length test false.
        /// </summary>
        private static string GenerateExportFilename(DocumentFilter filter, string name = "summary")
        {
            var items = new List<string> { name };
            if (!string.IsNullOrEmpty(filter.StartDate))
                items.Add(filter.StartDate);
            if (filter.OfficeList?.Length == 1)
                items.Add(filter.OfficeList[0]);

            return string.Join("-", items) + ".xlsx";
        }

        /// <summary>
        /// Unlike Tickets_Details, a null, empty or whitespace-only number is rejected before a
        /// context is opened.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> Emd_Details(
            [FromRoute] string emdNo,
            [FromQuery] bool forceUpdate,
            CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(emdNo))
            {
                throw new ArgumentNullException(nameof(emdNo));
            }

            await using var context = GetDataContext($"\"{emdNo}\" EMD is requesting (forceUpdate={forceUpdate}).");
            var emdDetails = await GetEmdDetailsAsync<EmdDetailsModel>(emdNo, forceUpdate, context, ct).ConfigureAwait(false);
            return FixedDecimalsJson(emdDetails, _showDecimals);
        }

        /// <summary>
        /// EMD details response; as in the ticket model, only MatchingDetails is settable so the
        /// refund action can replace it, and UserName carries the current user's name.
        /// </summary>
        private class EmdDetailsModel
        {
            public GdsEmd? Emd { init; get; }
            public GdsTicket? Ticket { get; init; }
            public string? PassengerName { get; init; }
            public string? UserName { get; init; }
            public TicketSchemeInstance[]? SchemeInstances { get; init; }
            public DocumentMatching? MatchingDetails { get; set; }
            public MoneyValue? Fee { get; init; }
            public MoneyValue? Markup { get; init; }
            public string? InvoiceType { get; init; }
            public List<EntityTagDto>? Tags { get; init; }
            public bool IsNdc { get; init; }
            public string? ProblemDescription { get; init; }
        }
        /// <summary>
        /// Builds EMD details on the shared context. Here forceUpdate calls no refresh service; it
        /// changes the context's cache hints for the single EMD fetch, and the earlier hints are
        /// put back right after so the later lookups, here and in the caller, use them.
        /// </summary>
        private async Task<T> GetEmdDetailsAsync<T>(
            string emdNumber,
            bool forceUpdate,
            DataContext context,
            CancellationToken ct)
            where T : EmdDetailsModel, new()
        {
            // With forceUpdate the fetch runs with Force | ForceCache, otherwise with None,
            // whatever hints the context had before.
            var initCacheUseHints = context.CacheUse;
            context.CacheUse = forceUpdate ? (CacheUseHint.Force | CacheUseHint.ForceCache) : CacheUseHint.None;
            GdsEmd emd = await GdsEmd.GetEmdAsync(context, emdNumber, GdsEnum.Amadeus, ct).ConfigureAwait(false);
            context.CacheUse = initCacheUseHints;

            // The linked ticket is loaded only when the EMD names one; otherwise Ticket stays
            // null.
            GdsTicket? ticket = string.IsNullOrWhiteSpace(emd.TicketNumber)
                ? null
                : await GdsTicket.GetTicketAsync(emd.TicketNumber, context, ct).ConfigureAwait(false);

            var docSale = await GdsDocSaleInfo.GetAsync(context, emdNumber, ct, true).ConfigureAwait(false);
            // The passenger name falls through three sources in order, the EMD, then the linked
            // ticket, then the sales info, each tried only when the previous result is null, empty
            // or whitespace.
            string? passengerName = emd.GetGdsStyleFullPassengerName(context);
            if (string.IsNullOrWhiteSpace(passengerName) && ticket != null)
            {
                passengerName = ticket.GetGdsStyleFullPassengerName(context);
            }
            if (string.IsNullOrWhiteSpace(passengerName) && docSale != null)
            {
                passengerName = docSale.GetFullPassengerName();
            }

            var tags = (await EntityTagService
                    .GetEntityTagsAsync(context, EntityType.Document, emdNumber, DateTime.UtcNow, ct)
                    .ConfigureAwait(false))
                .Select(n => new EntityTagDto(n, DataFabric.Settings.DashboardSettings.TicketTags.Tags))
                .Where(n => !n.IsDeleted)
                .ToList();

            // EMD scheme instances are looked up with a null booking id.
            var schemeInstances = await DocumentService
                .GetEmdInstancesAsync(emdNumber, null, context, ct)
                .ConfigureAwait(false);
            var ticketMatchingDetail = await DocumentService
                .GetMatchingDetailsAsync(emdNumber, context, ct)
                .ConfigureAwait(false);
            // Fee, markup and invoice type below follow the same rules and defaults as in the
            // ticket helper.
            var documentMatching = DocumentService.GetDocumentMatching(ticketMatchingDetail, context);
            var fee = MoneyValue.Empty;
            var markup = MoneyValue.Empty;
            string? invoiceType = null;
            if (ticketMatchingDetail != null)
            {
                fee = DocumentService.GetMoneyValue(ticketMatchingDetail.BackofficeTicketInfo, "Fee");
                markup = DocumentService.GetMoneyValue(ticketMatchingDetail.BackofficeTicketInfo, "Markup");
                invoiceType = DocumentService.GetStringValue(ticketMatchingDetail.BackofficeTicketInfo, "InvoiceType");
            }

            var isNdc = docSale is { IsNdc: true };
            // Emd is returned in the form produced by Adjust with the linked ticket and sales
            // info, either of which may be null.
            var result = new T
            {
                Emd = emd.Adjust(ticket, docSale),
                Ticket = ticket,
                PassengerName = passengerName,
                UserName = UserContext.Current.UserName,
                SchemeInstances = schemeInstances,
                MatchingDetails = documentMatching,
                Fee = fee,
                Markup = markup,
                InvoiceType = invoiceType,
                Tags = tags,
                IsNdc = isNdc,
                ProblemDescription = docSale?.ProblemDescription,
            };
            return result;
        }

        /// <summary>
        /// Same as Tickets_ListItem, looked up with DocumentType.Emd; an empty result throws.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> Emds_ListItem([FromRoute] string emdNumber, CancellationToken ct)
        {
            await using var context = GetDataContext($"EMD \"{emdNumber}\" as list item is requesting.");
            var emds = await DocumentService
                .GetDocumentItemsAsync(emdNumber, DocumentType.Emd, context, ct)
                .ConfigureAwait(false);
            if (emds.Count == 0)
            {
                throw new Exception("Unable to get list item for EMD \"" + emdNumber + "\".");
            }

            return FixedDecimalsJson(emds[0], _showDecimals);
        }

        /// <summary>
        /// Mirrors Tickets_Notes, writing through UpdateEmdNotesAsync.
        /// </summary>
        [HttpPost]
        [ValidateJson]
        public async Task<ActionResult> Emds_Notes([FromRoute] string emdNumber, [FromBody] NotesModel model, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));
            await using var context = GetDataContext($"EMD \"{emdNumber}\" notes is updating.");
            await DocumentService.UpdateEmdNotesAsync(emdNumber, model.Notes, context, ct).ConfigureAwait(false);
            return Json(new OperationResultModel());
        }

        /// <summary>
        /// Same checks and call as Tickets_AddTags, keyed by EMD number; the DocumentService tag
        /// methods serve both document kinds.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> Emds_AddTags(
            [FromRoute] string emdNumber,
            [FromBody] AddTicketTagsModel model,
            CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));
            ArgumentNullException.ThrowIfNull(model.TagIdList, nameof(model.TagIdList));
            await using var context = GetDataContext($"Add tags to the EMD \"{emdNumber}\".");
            await DocumentService
                .AddTagsAsync(emdNumber, model.TagIdList, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);
            return Json(new OperationResultModel());
        }

        [HttpPost]
        public async Task<ActionResult> Emds_RemoveTag(
            [FromRoute] string emdNumber,
            [FromBody] RemoveTicketTagsModel model,
            CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));
            await using var context = GetDataContext($"Remove tag \"{model.TagId}\" from the EMD \"{emdNumber}\".");
            await DocumentService
                .RemoveTagAsync(emdNumber, model.TagId, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);
            return Json(new OperationResultModel());
        }

        /// <summary>
        /// Same MatchDocument call as Tickets_TicketMatch, keyed by EMD number.
        /// </summary>
        [HttpPost]
        public async Task<DocumentMatching> Emds_EmdMatch([FromRoute] string emdNumber, CancellationToken ct)
        {
            if (string.IsNullOrEmpty(emdNumber))
            {
                throw new ArgumentNullException(nameof(emdNumber));
            }
            await using var context = GetDataContext($"EMD \"{emdNumber}\" is matching.");
            return await DocumentService.MatchDocument(emdNumber, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Mirror of Tickets_DisableMismatch for an EMD number, passing true.
        /// </summary>
        [HttpPost]
        public async Task<DocumentMatchingProperty> Emds_DisableMismatch(
            [FromRoute] string emdNumber,
            [FromRoute] int mismatchId,
            CancellationToken ct)
        {
            if (string.IsNullOrEmpty(emdNumber))
            {
                throw new ArgumentNullException(nameof(emdNumber));
            }
            await using var context = GetDataContext($"Mismatch {mismatchId} of EMD \"{emdNumber}\" is disabling.");
            return await DocumentService
                .SetMismatchDisabledAsync(emdNumber, mismatchId, true, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Mirror of Tickets_EnableMismatch for an EMD number, passing false.
        /// </summary>
        [HttpPost]
        public async Task<DocumentMatchingProperty> Emds_EnableMismatch(
            [FromRoute] string emdNumber,
            [FromRoute] int mismatchId,
            CancellationToken ct)
        {
            if (string.IsNullOrEmpty(emdNumber))
            {
                throw new ArgumentNullException(nameof(emdNumber));
            }
            await using var context = GetDataContext($"Mismatch {mismatchId} of EMD \"{emdNumber}\" is enabling.");
            return await DocumentService
                .SetMismatchDisabledAsync(emdNumber, mismatchId, false, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the refund view in two stages: the refund with its form-of-payment text, then the
        /// ordinary ticket details, whose failure does not fail the request.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> TicketRefund_Details(
            [FromRoute] string ticketNo,
            [FromQuery] bool forceUpdate,
            CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(ticketNo))
            {
                throw new ArgumentNullException(nameof(ticketNo));
            }

            await using var context = GetDataContext($"\"{ticketNo}\" ticket refund is requesting (forceUpdate={forceUpdate}).");
            // Cache hints are overridden only for the refund fetch and restored before the sales
            // info lookup; forceUpdate is passed again to the details helper below.
            var initCacheUseHints = context.CacheUse;
            context.CacheUse = forceUpdate ? (CacheUseHint.Force | CacheUseHint.ForceCache) : CacheUseHint.None;
            var refund = await DocumentService.GetRefundedTicketAsync(ticketNo, context, ct).ConfigureAwait(false);
            context.CacheUse = initCacheUseHints;
            var salesInfo = await GdsDocSaleInfo.GetAsync(context, ticketNo, ct, true).ConfigureAwait(false);
            PaymentType paymentType = DocumentHelper.GetPaymentType(refund, salesInfo);
            string? fop = salesInfo?.Fop;
            // Joins the payment type's human-readable text with the raw form of payment in
            // parentheses when there is one: text "P" with Fop "F" gives "P (F)", and a blank or
            // missing Fop gives just "P". The payment type is derived from both the refund and the
            // sales info.
            refund.Fop = paymentType.ToHumanString() + (string.IsNullOrWhiteSpace(fop) ? string.Empty : " (" + fop + ")");
            TicketRefundDetailsModel? ticketRefundDetails;
            // A failure in the helper is logged and replaced by an empty model, so the response
            // still carries the refund when the ticket details cannot be built.
            try
            {
                ticketRefundDetails = await GetTicketDetailsAsync<TicketRefundDetailsModel>(ticketNo, forceUpdate, context, ct).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, "Unable to get ticket details {TicketNumber} for refund.", ticketNo);
                Console.WriteLine(e);
                ticketRefundDetails = new TicketRefundDetailsModel();
            }
            ticketRefundDetails.Refund = refund;
            // Matching details are always replaced with an empty DocumentMatching, discarding what
            // the helper computed; this assignment is why MatchingDetails has a setter.
            ticketRefundDetails.MatchingDetails = new DocumentMatching();
            return FixedDecimalsJson(ticketRefundDetails, _showDecimals);
        }

        /// <summary>
        /// EMD counterpart of TicketRefund_Details, with the same cache-hint handling, Fop text,
        /// fallback on failure and empty matching; the refund comes from the same
        /// GetRefundedTicketAsync call and the details from GetEmdDetailsAsync.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> EmdRefund_Details(
            [FromRoute] string emdNumber,
            [FromQuery] bool forceUpdate,
            CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(emdNumber))
            {
                throw new ArgumentNullException(nameof(emdNumber));
            }

            await using var context = GetDataContext($"\"{emdNumber}\" EMD refund is requesting (forceUpdate={forceUpdate}).");
            var initCacheUseHints = context.CacheUse;
            context.CacheUse = forceUpdate ? (CacheUseHint.Force | CacheUseHint.ForceCache) : CacheUseHint.None;
            var refund = await DocumentService.GetRefundedTicketAsync(emdNumber, context, ct).ConfigureAwait(false);
            context.CacheUse = initCacheUseHints;
            var salesInfo = await GdsDocSaleInfo.GetAsync(context, emdNumber, ct, true).ConfigureAwait(false);
            PaymentType paymentType = DocumentHelper.GetPaymentType(refund, salesInfo);
            string? fop = salesInfo?.Fop;
            refund.Fop = paymentType.ToHumanString() + (string.IsNullOrWhiteSpace(fop) ? string.Empty : " (" + fop + ")");
            EmdRefundDetailsModel? emdRefundDetails;
            try
            {
                emdRefundDetails = await GetEmdDetailsAsync<EmdRefundDetailsModel>(emdNumber, forceUpdate, context, ct).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, "Unable to get EMD details {TicketNumber} for refund.", emdNumber);
                Console.WriteLine(e);
                emdRefundDetails = new EmdRefundDetailsModel();
            }
            emdRefundDetails.Refund = refund;
            emdRefundDetails.MatchingDetails = new DocumentMatching();
            return FixedDecimalsJson(emdRefundDetails, _showDecimals);
        }

        /// <summary>
        /// Adds the refund to the ticket detail fields; it derives from TicketDetailsModel so
        /// GetTicketDetailsAsync can create it directly as its T.
        /// </summary>
        private class TicketRefundDetailsModel : TicketDetailsModel
        {
            public RefundedTicket? Refund { get; set; }
        }

        /// <summary>
        /// Adds the refund to the EMD detail fields; it derives from EmdDetailsModel so
        /// GetEmdDetailsAsync can create it directly as its T.
        /// </summary>
        private class EmdRefundDetailsModel : EmdDetailsModel
        {
            public RefundedTicket? Refund { get; set; }
        }
    }
}
