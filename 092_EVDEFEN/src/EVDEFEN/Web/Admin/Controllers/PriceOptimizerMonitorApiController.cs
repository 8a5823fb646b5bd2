/*
 * Serves the JSON API behind the admin reservation monitor. It lists and pages reservations and
 * loads their PNRs, tickets, EMDs, emails and processing history. It manages per-user filters,
 * table settings and a selection of favourite reservations, and it triggers runs, delayed runs,
 * issue-ticket markers and completion for scheme instances. Each action checks its body model,
 * opens a DataContext labelled with a description of the request, calls the domain services and
 * returns an anonymous object as JSON. Batch actions start one task per scheme instance, each with
 * its own context, and count successes with Interlocked before building a single reply. Filters,
 * settings and selection live behind UserContext.Current and BookingSelectionService, so list, PNR
 * and selection actions all read the same per-user state.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using NodaTime;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using EVDEFEN.Configuration;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.History;
using BrivoLio.Services.Data;
using BrivoLio.Services.EmailTemplates;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Travel.Services.Comments.Data;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Schemes.Data;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Travel.Services.Tickets.Data;
using EVDEFEN.Travel.Sabre.DataFabric;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Helpers;
using EVDEFEN.Web.Admin.Models.PriceOptimizerMonitor;
using EVDEFEN.Web.Services.Agent.History;
using EVDEFEN.Web.Services.Agent.Interfaces;
using EVDEFEN.Web.Services.Booking;
using EVDEFEN.Web.Services.Booking.Data;
using EVDEFEN.Web.Services.SchemeInstances;
using EVDEFEN.Web.Services.SchemeInstanceHistory;
using EVDEFEN.Web.Services.SchemeInstanceHistory.Data;
using EVDEFEN.Web.Services.Tickets;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.Services.Dashboard;
using EVDEFEN.Web.Services.Helpers;
using SchemeHelper = EVDEFEN.Travel.Helpers.SchemeHelper;
using TicketInformationUpdateSettings = BelbeRix.GdsTicketUpdatePolicy;
using UserSettings = EVDEFEN.Web.Services.User.UserSettings;

using static EVDEFEN.Web.Services.SchemeInstances.SchemeInstanceChangeCollection;

namespace EVDEFEN.Web.Admin.Controllers
{
    /// <summary>
    /// Every action answers through Json with an anonymous object. Actions with nothing to report
    /// send an empty object, so the client still gets a JSON body to parse. Role requirements sit
    /// on the individual actions' AjaxRolesAuthorize attributes, and each action lists the roles it
    /// accepts.
    /// </summary>
    public class PriceOptimizerMonitorApiController : BaseApiController
    {
        #region Constants and Fields

        /// <summary>
        /// Module version that HistoryItemLogFilter looks up with
        /// ModuleVersion.GetFirstVersionRunTime for the host that recorded a session. Sessions that
        /// started at or after that first run get a SeqLog URL. Older sessions, or hosts where this
        /// version never ran, get the Log URL instead.
        /// </summary>
        private static readonly Version VersionWithSeq = new Version(3, 1, 0);

        /// <summary>
        /// Used by History and HistoryEvents only when the requested id does not load as a scheme
        /// instance, to try it as an agent work item instead.
        /// </summary>
        private readonly IAgentHistoryService _agentHistoryService;

        /// <summary>
        /// Injected source that CheckChanges waits on for booking changes and selection-state
        /// changes of the listed scheme instances.
        /// </summary>
        private readonly SchemeInstanceChangeCollection _schemeInstanceChangeCollection;

        /// <summary>
        /// Matches a closing '&gt;' and the next '&lt;' with only whitespace between them, across
        /// line breaks. GetWebServiceLogItem replaces each match with "&gt;&lt;", so "&lt;a&gt;\r\n
        /// &lt;b&gt;" becomes "&lt;a&gt;&lt;b&gt;". The IgnoreCase option has no effect because the
        /// pattern holds no letters.
        /// </summary>
        private static readonly Regex _xmlEmptySpase = new Regex(
            pattern: @">\s*<",
            options: RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);

        /// <summary>
        /// Seconds added to both ends of the log window built in HistoryItemLogFilter. At 0, the
        /// window is exactly the history session's own start and finish.
        /// </summary>
        private const int LogRecordFilterTimeRangeInSeconds = 0;

        /// <summary>
        /// Application name passed to ModuleVersion.GetFirstVersionRunTime together with
        /// VersionWithSeq and the session's host name.
        /// </summary>
        private const string InstanceProcessorAppName = "EVDEFEN.InstanceProcessor";

        /// <summary>
        /// Upper bound for Bookings_LastProcessedModel.count. A larger request throws before any
        /// data context is opened.
        /// </summary>
        private const int MaxLastProcessedBookings = 50;

        #endregion

        /// <summary>
        /// Both dependencies come from the DI container. All other services are reached through
        /// static helpers or UserContext.Current.
        /// </summary>
        public PriceOptimizerMonitorApiController(IAgentHistoryService agentHistoryService, SchemeInstanceChangeCollection schemeInstanceChangeCollection)
        {
            // Kept for the agent-work-item fallback in History and HistoryEvents.
            _agentHistoryService = agentHistoryService;
            // Kept for the long wait in CheckChanges.
            _schemeInstanceChangeCollection = schemeInstanceChangeCollection;
        }

        #region Additional Classes

        /// <summary>
        /// Body of Bookings. A missing page or a page below 1 becomes 1. When self is true, the
        /// list comes from the favourites selection and search is ignored; otherwise the user's
        /// saved filter and the URL-decoded search are used. sort and desc pass straight to
        /// BookingListService.
        /// </summary>
        public class BookingsModel
        {
            #region Properties (public)

            public string search { get; set; }

            public string sort { get; set; }

            public bool desc { get; set; }

            public int? page { get; set; }

            public bool self { get; set; }

            #endregion
        }

        public class BookingPostLoadModel
        {
            #region Properties (public)

            public string[] schemeInstanceIdList { get; set; }

            #endregion
        }

        public class BookingModel
        {
            #region Properties (public)

            /// <summary>
            /// Read as a single id and wrapped in a one-element list by Booking.
            /// </summary>
            public string schemeInstanceId { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of Pnrs, which picks its source in this order: self (favourites selection), then
        /// svid when it is not empty, then the saved filter with search.
        /// </summary>
        public class PnrsModel
        {
            #region Properties (public)

            public string svid { get; set; }

            public string search { get; set; }

            public bool self { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of CheckChanges. Every list entry must parse as a GUID or the request throws. since
        /// is read as back-office local time and converted to UTC before the wait.
        /// </summary>
        public class CheckChangesModel
        {
            #region Properties (public)

            public string[] schemeInstanceIdList { get; set; }

            public DateTime since { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of FilterSchemes. A null list becomes an empty list, so the resulting filter
        /// selects no schemes.
        /// </summary>
        public class FilterSchemesModel
        {
            #region Properties (public)

            public IList<string> schemeIdList { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of CustomFilters_Create. Both name and filter are required, and a missing one
        /// throws ArgumentNullException.
        /// </summary>
        public class CustomFilters_CreateModel
        {
            #region Properties (public)

            public PriceOptimizerMonitorFilters filter { get; set; }

            public string name { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of CustomFilters_Rename. The filter to rename comes from the route id; newName must
        /// not be empty.
        /// </summary>
        public class CustomFilters_RenameModel
        {
            #region Properties (public)

            public string filterId { get; set; }

            public string newName { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of CustomFilters_Scope. The global flag is handed to
        /// MonitorCustomFilterService.ChangeScope together with the caller's user name and full
        /// name.
        /// </summary>
        public class CustomFilters_ScopeModel
        {
            #region Properties (public)

            public string filterId { get; set; }

            public bool global { get; set; }

            #endregion
        }

        public class SettingsModel
        {
            #region Properties (public)

            /// <summary>
            /// Stored as the user's MonitorSettings exactly as received. Its page size later drives
            /// paging in Bookings.
            /// </summary>
            public TableSettings settings { get; set; }

            #endregion
        }

        public class RunModel
        {
            #region Properties (public)

            public string[] schemeInstanceIdList { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of RunDelay. delayTime is parsed by ParseStringTimeAsBackOffice as back-office
        /// local time and moved to the next day when it has already passed.
        /// </summary>
        public class RunDelayModel
        {
            #region Properties (public)

            public string[] schemeInstanceIdList { get; set; }

            public string delayTime { get; set; }

            #endregion
        }

        public class IssueModel
        {
            #region Properties (public)

            public string[] schemeInstanceIdList { get; set; }

            #endregion
        }

        public class CompleteModel
        {
            #region Properties (public)

            public string[] schemeInstanceIdList { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of ApplyTagActions. entityType selects both the tag catalogue and the kind of
        /// entity the ids refer to.
        /// </summary>
        public class ApplyTagActionsModel
        {
            #region Properties (public)

            public TagAction[] tagActions { get; set; }

            public string[] entityIdList { get; set; }

            public EntityType entityType { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of Tickets_Details. needToUpdate chooses a fresh refresh over the stored ticket.
        /// gdsType goes only into the farebasis check and the context label; the refresh itself is
        /// called with GdsEnum.Unknown.
        /// </summary>
        public class TicketModel
        {
            #region Properties (public)

            public GdsEnum gdsType { get; set; }

            public bool needToUpdate { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of Tickets_Emd. NeedToUpdate switches the cache hints used for the single EMD load.
        /// </summary>
        public class EmdModel
        {
            #region Properties (public)

            public string EmdNo { get; set;}

            public GdsEnum GdsType { get; set; }

            public bool NeedToUpdate { get; set; }

            #endregion
        }

        public class FarebasisModel
        {
            #region Properties (public)

            /// <summary>
            /// FarebasisSearch carries every argument that Farebasis passes to
            /// FarebasisService.GetFarebasisAsync.
            /// </summary>
            public FarebasisSearch search { get; set; }

            #endregion
        }

        public class HistoryEventsModel
        {
            #region Properties (public)

            /// <summary>
            /// Index of one history session within the work item named by the route id.
            /// </summary>
            public long SessionIndex { get; set; }

            #endregion
        }

        /// <summary>
        /// Context id of a history session. It is used both to find the session and to filter the
        /// log view.
        /// </summary>
        public class HistoryItemLogFilterModel
        {
            #region Properties (public)

            public string ContextId { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of HistoryWsCalls. CallCounterStart and CallCounterEnd are optional bounds passed
        /// through as nullable values, and Search is passed through unchanged.
        /// </summary>
        public class HistoryWsCallsModel
        {
            #region Properties (public)

            public long SessionIndex { get; set; }

            public string ContextId { get; set; }

            public int? CallCounterStart { get; set; }

            public int? CallCounterEnd { get; set; }

            public string GdsSessionId { get; set; }

            public string Search { get; set; }

            #endregion
        }

        /// <summary>
        /// Indexes of the sessions whose emails SessionGroupEmails merges into one list.
        /// </summary>
        public class SessionGroupEmailsModel
        {
            #region Properties (public)

            public long[] sessionIndexList { get; set; }

            #endregion
        }

        public class CarrierTitleModel
        {
            #region Properties (public)

            public string carrierCode { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of Markers. True sets the ignore-thresholds-with-original-costs marker and false
        /// removes it.
        /// </summary>
        public class MarkersModel
        {
            #region Properties (public)

            public bool ignoreThresholdsWithOriginalCosts { get; set; }

            #endregion
        }

        public class GetBookingSelectionStateModel
        {
            #region Properties (public)

            /// <summary>
            /// Ids whose selection state is read through
            /// BookingOptimizationService.GetBookingSelectionStateAsync.
            /// </summary>
            public IList<string> bookingIdList { get; set; }

            #endregion
        }

        /// <summary>
        /// Shared by GetOutsideBookingSelectionState and GetOutsideBookingSelectionInfo. When svid
        /// is not empty, search is cleared; otherwise search is URL-decoded. The ids of the current
        /// page are excluded from the result.
        /// </summary>
        public class GetOutsideBookingSelectionStateModel
        {
            #region Properties (public)

            public IList<string> currentPageBookingIdList { get; set; }

            public string svid { get; set; }

            public string search { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of SetFavorites. A null bookingIdList only asks for the current selection count;
        /// otherwise isFavorite chooses between adding and removing.
        /// </summary>
        public class SetFavoritesModel
        {
            #region Properties (public)

            public IList<string> bookingIdList { get; set; }

            public bool isFavorite { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of Bookings_LastProcessed. count must not exceed MaxLastProcessedBookings.
        /// optimized first asks for improved reservations only.
        /// </summary>
        public class Bookings_LastProcessedModel
        {
            #region Properties (public)

            public int count { get; set; }

            public bool optimized { get; set; }

            #endregion
        }

        /// <summary>
        /// Body of IngestCheck. schemeId must not be Guid.Empty.
        /// </summary>
        public class IngestCheckModel
        {
            public string[] pnrList { get; set; }

            public Guid schemeId { get; set; }
        }

        /// <summary>
        /// Body of Ingest. pnrList is joined with spaces into one text. pcc and forceProcess are
        /// passed unchanged to the intake task.
        /// </summary>
        public class IngestModel
        {
            public string[] pnrList { get; set; }

            public Guid schemeId { get; set; }

            public bool forceProcess { get; set; }

            public string pcc { get; set; }
        }

        /// <summary>
        /// Body of Tagged. limit is passed to SchemeInstanceService.FindTagged, and the total match
        /// count is returned alongside.
        /// </summary>
        public class TaggedModel
        {
            public int tagId { get; set; }

            public int limit { get; set; }
        }
        #endregion

        #region Private functions

        /// <summary>
        /// Builds the source text recorded with run, delay, issue, complete and marker requests. It
        /// returns "User action" when the user has no full name, and otherwise "User action by
        /// &lt;name&gt;".
        /// </summary>
        private string WebRequestSource()
        {
            var user = UserContext.Current.GetFullName();
            if (user.IsNullOrWhiteSpace())
                return "User action";

            var result = $"User action by {user}";

            var userEmail = UserContext.Current.GetEmail();
            // The email is appended only when it ends with one of the two domain suffixes checked
            // here, compared ignoring case. Any other address leaves the text as just the name.
            if (userEmail.IsNotEmpty() && (userEmail.EndsWith("@corp.example", StringComparison.InvariantCultureIgnoreCase)
                                        || userEmail.EndsWith("@legacy-corp.example", StringComparison.InvariantCultureIgnoreCase)))
            {
                result += $" ({userEmail})";
            }

            return result;
        }

        #region Bookings

        /// <summary>
        /// Replaces tag creator ids with display names across a page of bookings, using a single
        /// batched lookup instead of one lookup per tag.
        /// </summary>
        static void AssignUserNames(IList<BookingOptimizationBriefDto> bookings, DataContext context)
        {

            var userIdList = new List<string>();
            foreach (var booking in bookings)
            {
                // Tags with an empty Creator are skipped, so they neither enter the lookup nor get
                // renamed later.
                var creatorIdList = booking.Tags
                                         .Where(n => n.Creator.IsNotEmpty())
                                         .Select(n => n.Creator)
                                         .ToList();
                userIdList.AddRange(creatorIdList);
            }

            // Duplicates are removed so each creator id is looked up once, even when many tags
            // share one creator.
            userIdList = userIdList.Distinct().ToList();

            // The scope and the user service it provides live until the method returns. The name
            // lookup also runs on the caller's context.
            using var scope = ServiceActivator.GetScope();
            var userService = scope.ServiceProvider.GetService<EVDEFEN.Web.TravelAdmin.Services.Users.IUserService>();
            var userIdNameDic = userService.GetUserNames(userIdList, context);

            foreach (var booking in bookings)
            {
                foreach (var tag in booking.Tags)
                {
                    // Only creators found in the returned dictionary are replaced. Unknown ids
                    // stay as they were, so the client may see a mix of names and raw ids.
                    if (tag.Creator.IsNotEmpty() && userIdNameDic.TryGetValue(tag.Creator, out string creatorName))
                        tag.Creator = creatorName;
                }
            }
        }

        #endregion

        #region PNRs

        /// <summary>
        /// Builds a code-to-English-name map of every currency that appears on the given bookings,
        /// from base fare, market and booking currencies. Bookings answers with this map so the
        /// client can label amounts.
        /// </summary>
        private IDictionary<string, string> GetCurrencies(IList<BookingOptimizationBriefDto> bookings, DataContext context)
        {
            var result = new Dictionary<string, string>();
            foreach (var booking in bookings)
            {
                if (booking.BaseFareCurrencies.IsNotEmpty())
                {
                    // BaseFareCurrencies holds several codes in one comma-separated string. For
                    // example, "EUR,USD" yields two codes.
                    var currenciesString = booking.BaseFareCurrencies.SplitToArray(',');
                    AddCurrencies(currenciesString, result, context);
                }

                if (booking.MarketCurrency.IsNotEmpty())
                    AddCurrency(booking.MarketCurrency, result, context);

                if (booking.BookingCurrency.IsNotEmpty())
                    AddCurrency(booking.BookingCurrency, result, context);
            }
            return result;
        }

        /// <summary>
        /// Single-code form that wraps the code in a one-element array, so all lookups share the
        /// skip and null rules of AddCurrencies.
        /// </summary>
        private void AddCurrency(string currencyCode, IDictionary<string, string> currencies, DataContext context)
        {
            AddCurrencies(new[] { currencyCode }, currencies, context);
        }

        /// <summary>
        /// Adds each code once. Codes already in the map are skipped before any lookup, and codes
        /// that Currency.GetCurrency does not resolve are left out. For example, "EUR" appearing as
        /// base fare, market and booking currency is looked up only once.
        /// </summary>
        private void AddCurrencies(string[] currencyCodeList, IDictionary<string, string> currencies, DataContext context)
        {
            foreach (var currencyCode in currencyCodeList)
            {
                if (currencies.ContainsKey(currencyCode))
                    continue;

                var currency = Currency.GetCurrency(currencyCode, context, false);
                // An unknown code is not recorded, so the returned map may have fewer entries than
                // the distinct codes on the bookings.
                if (currency == null)
                    continue;

                currencies[currencyCode] = currency.EnglishName;
            }
        }

        #endregion

        #endregion

        #region Actions

        /// <summary>
        /// Returns one page of the reservation list plus the flags and lookups the monitor page
        /// needs to render it. The list comes either from the favourites selection or from the
        /// user's saved filter and search.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult Bookings([FromBody] BookingsModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            // Paging starts at 1. A missing, zero or negative page is normalised to the first page
            // before being used as page.Value below.
            if (model.page == null || model.page < 1)
                model.page = 1;

            // Page size is a per-user setting, stored by Settings(SettingsModel).
            var itemsPerPage = UserContext.Current.GetSettings().MonitorSettings.PageSize;

            var businessContext = $"List of reservations is requesting (search=\"{model.search}\", sort=\"{model.sort}\", desc={model.desc}, page={model.page}, self={model.self}).";
            using var context = GetDataContext(businessContext);

            IList<string> selection;
            BookingPageItems<BookingOptimizationBriefDto> bookings;
            List<string> warnings;
            // In self mode, the user's favourites selection replaces the filter and search
            // completely.
            if (model.self)
            {
                selection = BookingSelectionService.GetSelection();
                bookings = BookingListService.GetBookings(context, selection, model.sort, model.desc, model.page.Value, itemsPerPage, out warnings);
            }
            else
            {
                var filter = UserContext.Current.GetFilters();
                // The search arrives URL-encoded; null becomes an empty string before decoding, so
                // the service never gets null.
                model.search = HttpUtility.UrlDecode(model.search ?? string.Empty);

                bookings = BookingListService.GetBookings(context, filter, model.search, model.sort, model.desc, model.page.Value, itemsPerPage, out warnings);
            }

            // Creator ids on tags must be turned into names before the items are serialised.
            AssignUserNames(bookings.Items, context);

            // IsFavorite is set per item from the current selection, so the list reflects
            // selections made in other requests.
            bookings.Items.ForEach(n => n.IsFavorite = BookingSelectionService.IsSelected(n.Id));

            // Warnings are collapsed into one message. No warnings gives an empty string, one
            // warning is shown as is, and for example three warnings give "Loading of 3
            // reservations has failed."
            var warning = warnings.Count switch
            {
                0 => string.Empty,
                1 => warnings[0],
                _ => $"Loading of {warnings.Count} reservations has failed."
            };

            var ticketIssuingSettings = GDSCommonSettings.TicketInformationUpdateSettings;
            // The update-ticket-information button is shown unless the GDS ticket update policy is
            // Disabled.
            var updateTicketInformationButtonVisible = ticketIssuingSettings != TicketInformationUpdateSettings.Disabled;

            // Run is enabled only for SuperAdmin and Complete only for ManageTasks. These flags
            // only steer the client; Run and Complete check their own roles through their
            // attributes.
            var runButtonEnabled = UserContext.Current.IsInRole(ApplicationUserRoleEnum.SuperAdmin);
            var completeButtonEnabled = UserContext.Current.IsInRole(ApplicationUserRoleEnum.ManageTasks);

            var currencies = GetCurrencies(bookings.Items, context);

            // Total size of the favourites selection, not just the part on this page.
            var selectionCount = BookingSelectionService.GetCount();

            // updateTime is taken in UTC after the list is loaded. badRequestList is always sent
            // as an empty list.
            return Json(new
            {
                items = bookings.Items,
                totalCount = bookings.TotalCount,
                hasTotalCount = bookings.HasTotalCount,
                totalUniqueCount = bookings.TotalUniqueCount,
                hasTotalUniqueCount = bookings.HasTotalUniqueCount,
                hasNextPage = bookings.HasNextPage,
                updateTime = DateTime.UtcNow,
                badRequestList = new List<string>(),
                gdsType = GDSCommonSettings.GdsTicketIssuerName,
                updateTicketInformationButtonVisible,
                runButtonEnabled,
                completeButtonEnabled,
                currencies,
                selectionCount,
                warning
            });
        }

        /// <summary>
        /// Reloads brief DTOs for a set of scheme instance ids sent as a bare JSON array. It
        /// applies the same creator-name, favourite and warning handling as Bookings, but without
        /// paging or filters.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult BookingPostLoad([FromBody] string[] schemeInstanceIdList)
        {
            using var context = GetDataContext($"BookingPostLoad is requesting (schemeInstanceIdList=\"{string.Join(", ", schemeInstanceIdList)}\").");

            var bookings = BookingListService.GetBookingBriefDtoList(schemeInstanceIdList, context, out List<string> warnings);
            AssignUserNames(bookings, context);
            bookings.ForEach(n => n.IsFavorite = BookingSelectionService.IsSelected(n.Id));


            // Same warning rule as in Bookings: empty for none, the message itself for one, a
            // count message for two or more.
            var warning = warnings.Count switch
            {
                0 => string.Empty,
                1 => warnings[0],
                _ => $"Loading of {warnings.Count} reservations has failed."
            };

            var updateTime = DateTime.UtcNow;
            return Json(new
            {
                items = bookings,
                warning,
                updateTime
            });
        }

        /// <summary>
        /// Loads a single reservation by scheme instance id. found is false when the service
        /// returns no item, and only the first warning is sent.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult Booking([FromBody] BookingModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            using var context = GetDataContext($"Booking is requesting (schemeInstanceId=\"{model.schemeInstanceId}\").");

            var bookings = BookingListService.GetBookingBriefDtoList(new List<string> { model.schemeInstanceId }, context, out List<string> warnings);
            // An empty result gives a null item instead of an index error.
            var booking = bookings.Any() ? bookings[0] : null;

            return Json(new
            {
                found = booking != null,
                item = booking,
                warning = warnings.FirstOrDefault(),
                updateTime = DateTime.UtcNow
            });
        }

        /// <summary>
        /// Returns the PNRs of the reservations the client is looking at, together with a total
        /// count.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> Pnrs([FromBody] PnrsModel model, CancellationToken ct)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            using var context = GetDataContext($"List of PNRs is requesting (svid=\"{model.svid}\", search=\"{model.search}\", self={model.self}).");
            // This listing prefers loading without the cache.
            context.CacheUse = CacheUseHint.PreferNoCacheLoaded;

            IList<string> pnrs;
            int totalCount;
            if (model.self)
            {
                // The favourites selection is read as scheme instance ids. totalCount is simply
                // the number of PNRs returned for them.
                var schemeInstanceIdList = BookingSelectionService.GetSelection().ToArray();
                pnrs = await BookingService.GetPNRsAsync(schemeInstanceIdList, context, ct).ConfigureAwait(false);
                totalCount = pnrs.Count;
            }
            else if (model.svid.IsNotEmpty())
            {
                (pnrs, totalCount) = await BookingService.GetPNRsAsync(model.svid, context, ct).ConfigureAwait(false);
            }
            else
            {
                var filter = UserContext.Current.GetFilters();
                // Same decoding rule as in Bookings, so both endpoints search with the same text.
                model.search = HttpUtility.UrlDecode(model.search ?? string.Empty);
                (pnrs, totalCount) = await BookingService.GetPNRsAsync(filter, model.search, context, ct).ConfigureAwait(false);
            }

            return Json(new
            {
                items = pnrs,
                totalCount,

            });
        }

        /// <summary>
        /// Long-poll endpoint. It waits up to GlobalSettings.BookingChangesMillisecondsTimeout for
        /// changes to the listed scheme instances since the given time, then returns those changes
        /// and the time the client should poll from next.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> CheckChanges([FromBody] CheckChangesModel model, CancellationToken ct)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            if (model.schemeInstanceIdList == null)
                throw new ArgumentNullException(nameof(model.schemeInstanceIdList));

            // ToArray forces the check right away, so one malformed id throws before any waiting
            // starts. Valid ids pass through as their original strings.
            var ids = model.schemeInstanceIdList.Select(n =>
            {
                if (!Guid.TryParse(n, out Guid guid))
                    throw new Exception("Incorrect scheme instance guid \"{0}\".".FormatWith(n));

                return n;
            })
            .ToArray();

            // The client's time is back-office local time. The change collection is queried in
            // UTC.
            model.since = model.since.BackOfficeTimeToUtc();

            // Taken before the wait, so changes that happen while waiting are not newer than the
            // next poll's starting point unless they are reported here.
            var refreshTime = DateTime.UtcNow;

            ExtendedData changes = null;
            try
            {
                // Cancellation by the client is swallowed. changes then stays null and the reply
                // carries empty lists.
                changes = await _schemeInstanceChangeCollection.GetChangesAsync(ids, model.since, GlobalSettings.BookingChangesMillisecondsTimeout, ct);
            }
            catch (OperationCanceledException)
            {
                // The client is canceling
            }

            // When a reported change is stamped later than the captured time, refreshTime moves
            // forward to it. This keeps the next poll from returning the same change again.
            if (changes?.Bookings.Count > 0)
            {
                var maxChangeTime = changes.Bookings.Max(x => x.ChangeTime);
                if (maxChangeTime > refreshTime)
                    refreshTime = maxChangeTime;
            }

            // Both lists are always present in the reply, even after a cancelled or empty wait.
            return Json(new
            {
                bookings = changes?.Bookings ?? new List<BookingOptimizationChange>(),
                selectionStates = changes?.SelectionStates ?? new List<BookingSelectionState>(),
                refreshTime
            });
        }

        /// <summary>
        /// Supplies everything the filter panel needs: the user's current filter, the activated
        /// schemes and folders, tags, GDS types, scheme types and table columns. A filter that no
        /// longer matches these options is normalised first.
        /// </summary>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult Filters()
        {
            using var context = GetDataContext("Dashboard filters are requesting.");

            var schemes = SchemeService.GetDistinctActivatedSchemeList(context);

            var filter = UserContext.Current.GetFilters();

            var schemeFolders = SchemeFolderHelper.GetList_Old();

            // Work-item tags and booking tags are both sorted by name for display.
            var tags = DashboardSettings.Tags.Tags.OrderBy(n => n.Name).ToList();
            var bookingTags = DashboardSettings.BookingTags.Tags.OrderBy(n => n.Name).ToList();

            // The NonTagged flag is turned into an explicit exclusion of every known work-item
            // tag. The flag is then cleared, so the client only ever sees the list form.
            if (filter.NonTagged)
            {
                filter.NotTagIdList = tags.Select(n => n.Id).ToList();
                filter.NonTagged = false;
            }

            // GDS types are sorted by their enum names, so the client gets a stable alphabetical
            // list.
            var gdsTypes = Travel.DataFabric.GdsBackendBase.PossibleGdsTypes.OrderBy(n => n.ToString()).ToList();

            var schemeTypes = SchemeHelper.GetDashboardSchemeTypes()
                                          .Select(n => new { n.Name, n.DisplayName })
                                          .OrderBy(n => n.DisplayName)
                                          .ToList();

            #region Normalization filter (if it's obsolete)   

            // When NormalizeAvailableOptions reports that the filter referred to schemes, GDS
            // types or scheme types no longer available, the cleaned filter is saved back. This
            // includes the NonTagged conversion made above.
            var schemeIdList = schemes.Select(n => n.Id.ToString()).ToList();
            if (filter.NormalizeAvailableOptions(schemeIdList, gdsTypes, schemeTypes.Select(n => n.Name).ToList()))
            {
                UserContext.Current.GetSettings().MonitorFilter = filter;
            }

            #endregion
            var tableColumns = UserSettings.CreateMonitorTableSettings().Columns;
            // filterTypes is an empty filter with every dashboard scheme type selected, sent
            // alongside the user's own filter.
            var filterTypes = PriceOptimizerMonitorFilters.GetEmpty();
            filterTypes.SchemeTypes = schemeTypes.Select(n => n.Name).ToList();
            return Json(new
            {
                filter,
                schemes,
                schemeFolders,
                tags,
                bookingTags,
                gdsTypes,
                schemeTypes,
                tableColumns,
                filterTypes
            });
        }

        /// <summary>
        /// Replaces the user's saved monitor filter with the posted one as it stands. Any clean-up
        /// against available options happens on the next GET of Filters.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult Filters([FromBody] PriceOptimizerMonitorFilters filters)
        {
            if (filters == null)
                throw new ArgumentNullException(nameof(filters));

            UserContext.Current.GetSettings().MonitorFilter = filters;

            return Json(new
            {
            });
        }

        /// <summary>
        /// Replaces the user's whole saved filter with an empty filter that selects only the given
        /// schemes and all dashboard scheme types. All other criteria are reset.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult FilterSchemes([FromBody] FilterSchemesModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            var filters = PriceOptimizerMonitorFilters.GetEmpty();
            filters.SelectedSchemes = model.schemeIdList ?? new List<string>();
            filters.SchemeTypes = SchemeHelper.GetDashboardSchemeTypes().Select(n => n.Name).ToList();


            UserContext.Current.GetSettings().MonitorFilter = filters;

            // It's a worst idea of the century!
            Thread.Sleep(1000);

            return Json(new
            {
            });
        }

        /// <summary>
        /// Lists the custom filters visible to the current user, identified by user name and full
        /// name.
        /// </summary>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult CustomFilters()
        {
            using var context = GetDataContext("Custom filters are requesting.");

            var filters = MonitorCustomFilterService.GetListView(UserContext.Current.UserName, UserContext.Current.GetFullName(), context);

            return Json(new
            {
                filters
            });
        }

        /// <summary>
        /// Loads one custom filter by the route id for the current user. An empty id throws before
        /// the lookup.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult CustomFilters_Details([FromRoute] string id)
        {
            if (id.IsEmpty())
                throw new ArgumentNullException(nameof(id));

            var filter = MonitorCustomFilterService.GetDetails(id, UserContext.Current.UserName);

            return Json(new
            {
                filter
            });
        }

        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult CustomFilters_Create([FromBody] CustomFilters_CreateModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            if (model.name.IsEmpty())
                throw new ArgumentNullException(nameof(model.name));

            if (model.filter == null)
                throw new ArgumentNullException(nameof(model.filter));

            // The new filter is recorded under the caller's user name and full name, and the
            // created filter is returned so the client can show it.
            var filter = MonitorCustomFilterService.Create(model.filter, model.name, UserContext.Current.UserName, UserContext.Current.GetFullName());

            return Json(new
            {
                filter
            });
        }
        /// <summary>
        /// Overwrites the criteria of an existing custom filter named by the route id. The caller's
        /// user name goes to the service with the change.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult CustomFilters_Update([FromBody] PriceOptimizerMonitorFilters filter, [FromRoute] string id)
        {
            if (id.IsEmpty())
                throw new ApplicationException(nameof(id));

            if (filter == null)
                throw new ArgumentNullException(nameof(filter));

            // The service receives the user name along with the id and the new criteria.
            MonitorCustomFilterService.Update(id, filter, UserContext.Current.UserName);

            return Json(new
            {

            });
        }

        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult CustomFilters_Rename([FromBody] CustomFilters_RenameModel model, [FromRoute] string id)
        {
            if (id.IsEmpty())
                throw new ArgumentNullException(nameof(id));

            if (model == null)
                throw new ArgumentNullException(nameof(model));

            if (model.newName.IsEmpty())
                throw new ArgumentNullException(nameof(model.newName));

            // Only the name changes. The criteria and scope are left to the other endpoints.
            MonitorCustomFilterService.Rename(id, model.newName, UserContext.Current.UserName);

            return Json(new
            {

            });
        }
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult CustomFilters_Scope([FromBody] CustomFilters_ScopeModel model, [FromRoute] string id)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            if (id.IsEmpty())
                throw new ArgumentNullException(nameof(id));

            // Returns the filter as it stands after the scope change, so the client can refresh it
            // in place.
            var filter = MonitorCustomFilterService.ChangeScope(id, model.global, UserContext.Current.UserName, UserContext.Current.GetFullName());

            return Json(new
            {
                filter
            });
        }

        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult CustomFilters_Delete([FromRoute] string id)
        {
            if (id.IsEmpty())
                throw new ArgumentNullException(nameof(id));

            // Deletion goes through the service with the caller's user name, like the other custom
            // filter changes.
            MonitorCustomFilterService.Delete(id, UserContext.Current.UserName);

            return Json(new
            {
            });
        }

        /// <summary>
        /// Returns the user's stored monitor table settings, including the page size that Bookings
        /// uses.
        /// </summary>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult Settings()
        {
            var settings = UserContext.Current.GetSettings().MonitorSettings;

            return Json(new
            {
                settings
            });
        }

        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult Settings([FromBody] SettingsModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            // Replaces the stored settings object wholesale with the posted one.
            UserContext.Current.GetSettings().MonitorSettings = model.settings;

            return Json(new
            {
            });
        }

        /// <summary>
        /// Asks every listed scheme instance to run now, in parallel, and reports success only when
        /// every request succeeds. Otherwise it returns an HTML fragment listing each failure
        /// message.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> Run([FromBody] RunModel model, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));
            var userName = UserContext.Current.GetFullName();
            var businessContext = $"Run operation is requesting by {userName} for reservations from scheme instances: {String.Join(", ", model.schemeInstanceIdList)}.";
            Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Information(businessContext);

            // Shared by the concurrent tasks below. completed is only changed through Interlocked
            // and messages is a ConcurrentBag, so simultaneous updates are not lost.
            long completed = 0;
            var messages = new ConcurrentBag<string>();

            // Select with an async lambda only describes the tasks. They all start when
            // Task.WhenAll enumerates the sequence, one per id.
            var tasks = model.schemeInstanceIdList.Select(async id =>
            {
                // Each task opens and disposes its own context, so the concurrent tasks never
                // share one.
                await using var context = GetDataContext(businessContext);
                // Each instance is loaded bypassing the cache when possible, falling back to
                // creating it.
                context.CacheUse = CacheUseHint.TryNoCacheThenCreate | CacheUseHint.PreferNoCacheLoaded;
                
                var schemeInstance = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, id, ct).ConfigureAwait(false);

                // The run is requested at High priority. allowStarting is true and checkInFuture
                // is false, and each request records WebRequestSource and the caller's full name.
                var run = await schemeInstance.RequestRunNowAsync(
                    context: context,
                    source: WebRequestSource(),
                    userName: userName,
                    ct: ct,
                    allowStarting: true,
                    checkInFuture: false,
                    priority: JobPriorityEnum.High)
                    .ConfigureAwait(false);

                // A refused request is not an exception. Its message is collected for the reply
                // and logged with the instance's GUID.
                if (run.IsOk)
                {
                    Interlocked.Increment(ref completed);
                }
                else
                {
                    messages.Add(run.Message);
                    Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Warning("RunAsync({InstanceGuidId}): {Message}", schemeInstance.GuidId, run.Message);
                }
            });

            // Waits for every task. If one throws, the exception surfaces here only after all
            // tasks have finished.
            await Task.WhenAll(tasks).ConfigureAwait(false);

            // Success means every id produced an OK run. For example, 5 ids with 5 OK results
            // return result = true.
            if (completed == model.schemeInstanceIdList.Length)
            {
                return Json(new
                {
                    result = true
                });
            }
            else
            {
                var reason = string.Join(Environment.NewLine, messages.ToList());
                Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Error("Unable to start all selected items. Started {Started} from {Total}:{NewLine}{Reason}",
                    completed, model.schemeInstanceIdList.Length, Environment.NewLine, reason);

                // With 5 selected and 3 started, the title reads "Unable to start 2 selected
                // items:", followed by one <li> per collected message.
                var error = $"<div class=\"title\">Unable to start {model.schemeInstanceIdList.Length - completed} selected items:</div><ul>";
                error = messages.Aggregate(error, (current, message) => current + "<li>" + message + "</li>");
                error += "</ul>";

                return Json(new
                {
                    result = false,
                    error = error
                });
            }
        }

        /// <summary>
        /// Schedules a later run for every listed scheme instance at one shared back-office time of
        /// day, in parallel. Success is reported only when all requests succeed.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> RunDelay([FromBody] RunDelayModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            // The parsed time is compared with the current back-office time. One that has already
            // passed moves to the next day; for example, 06:00 requested at 14:00 becomes 06:00
            // tomorrow.
            var backOfficeDelayTime = model.delayTime.ParseStringTimeAsBackOffice();
            if (backOfficeDelayTime < DateTime.UtcNow.ToBackOfficeTime())
                backOfficeDelayTime = backOfficeDelayTime.AddDays(1);

            // Seq failed to interpret midnight time correctly.
            if (backOfficeDelayTime.ToString("HH:mm:ss") == "00:00:00")
                backOfficeDelayTime = backOfficeDelayTime.AddMilliseconds(1);

            var userName = UserContext.Current.GetFullName();
            var businessContext = $"Run delay operation is requesting by {userName} for reservations from scheme instances: {String.Join(", ", model.schemeInstanceIdList)}.";
            Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Information(businessContext);

            long completed = 0;
            var messages = new ConcurrentBag<string>();

            var tasks = model.schemeInstanceIdList.Select(async id =>
            {
                // As in Run, each concurrent task works on its own context.
                await using var context = GetDataContext(businessContext);
                context.CacheUse = CacheUseHint.TryNoCacheThenCreate | CacheUseHint.PreferNoCacheLoaded;

                var schemeInstance = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, id).ConfigureAwait(false);

                // The delay is converted back to UTC for the request. The same moment is used for
                // every instance.
                var run = await schemeInstance.RequestRunLaterAsync(
                    context: context,
                    source: WebRequestSource(),
                    userName: userName,
                    delay: backOfficeDelayTime.BackOfficeTimeToUtc(),
                    allowStarting: true)
                    .ConfigureAwait(false);

                if (run.IsOk)
                {
                    Interlocked.Increment(ref completed);
                }
                else
                {
                    messages.Add(run.Message);
                    Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Warning("RunDelayAsync({InstanceGuidId}): {Message}", schemeInstance.GuidId, run.Message);
                }
            });

            await Task.WhenAll(tasks).ConfigureAwait(false);

            if (completed == model.schemeInstanceIdList.Length)
            {
                return Json(new
                {
                    result = true,
                });
            }
            else
            {
                // With 5 selected and 3 scheduled, the error reads "Unable to start all selected
                // items. Started 3 from 5." EnsureEndsWith adds the final period.
                var errorTitle = $"Unable to start all selected items. Started {completed} from {model.schemeInstanceIdList.Length}";
                var reason = string.Join(Environment.NewLine, messages.ToList());
                Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Error("Unable to start all selected items. Started {Started} from {Total}:{NewLine}{Reason}",
                    completed, model.schemeInstanceIdList.Length, Environment.NewLine, reason);
                return Json(new
                {
                    result = false,
                    error = $"{errorTitle.EnsureEndsWith(".")}"
                });
            }
        }

        /// <summary>
        /// Sets the issue-ticket marker on every listed scheme instance and runs it at High
        /// priority, in parallel. It uses the same success counting and error text as RunDelay.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> Issue([FromBody] IssueModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            var userName = UserContext.Current.GetFullName();
            var businessContext = $"\"Tag with 'issue ticket'\" operation is requesting by {userName} for reservations from scheme instances: {String.Join(", ", model.schemeInstanceIdList)}.";
            Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Information(businessContext);

            long completed = 0;
            var messages = new ConcurrentBag<string>();
            var tasks = model.schemeInstanceIdList.Select(async id =>
            {
                await using var context = GetDataContext(businessContext);
                context.CacheUse = CacheUseHint.TryNoCacheThenCreate | CacheUseHint.PreferNoCacheLoaded;

                var schemeInstance = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, id).ConfigureAwait(false);

                // StartEdit returns the instance opened for editing on this context. It is cast to
                // SchemeInstance so the marker can be set and the run requested in one call.
                var run = await ((SchemeInstance)schemeInstance.StartEdit(context))
                    .SetMarkerAndRunAsync(
                        context: context,
                        source: WebRequestSource(),
                        userName: userName,
                        marker: WorkItemMarkers.MarkerIssueTicket,
                        ct: CancellationToken.None,
                        priority: JobPriorityEnum.High)
                    .ConfigureAwait(false);

                if (run.IsOk)
                {
                    Interlocked.Increment(ref completed);
                }
                else
                {
                    messages.Add(run.Message);
                    Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Warning("IssueAsync({InstanceGuidId}): {Message}", schemeInstance.GuidId, run.Message);
                }
            });

            await Task.WhenAll(tasks).ConfigureAwait(false);

            if (completed == model.schemeInstanceIdList.Length)
            {
                return Json(new
                {
                    result = true,
                });
            }
            else
            {
                var errorTitle = $"Unable to start all selected items. Started {completed} from {model.schemeInstanceIdList.Length}";
                var reason = string.Join(Environment.NewLine, messages.ToList());
                Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Error("Unable to start all selected items. Started {Started} from {Total}:{NewLine}{Reason}",
                    completed, model.schemeInstanceIdList.Length, Environment.NewLine, reason);
                return Json(new
                {
                    result = false,
                    error = $"{errorTitle.EnsureEndsWith(".")}"
                });
            }
        }

        /// <summary>
        /// Marks every listed scheme instance as completed, in parallel, and reports success only
        /// when all succeed. The error text uses the same wording as the other batch actions.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> Complete([FromBody] CompleteModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            var userName = UserContext.Current.GetFullName();
            var businessContext = $"Complete operation is requesting by {userName} for reservations from scheme instances: {string.Join(", ", model.schemeInstanceIdList)}.";
            Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Information(businessContext);

            long completed = 0;
            var messages = new ConcurrentBag<string>();
            var tasks = model.schemeInstanceIdList.Select(async id =>
            {
                await using var context = GetDataContext(businessContext);
                context.CacheUse = CacheUseHint.TryNoCacheThenCreate | CacheUseHint.PreferNoCacheLoaded;

                var schemeInstance = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, id).ConfigureAwait(false);

                // MarkAsCompletedAsync works on the instance opened for editing through StartEdit,
                // and records the request source and the user name.
                var stopped = await ((SchemeInstance)schemeInstance.StartEdit(context))
                    .MarkAsCompletedAsync(context, WebRequestSource(), userName)
                    .ConfigureAwait(false);

                if (stopped.IsOk)
                {
                    Interlocked.Increment(ref completed);
                }
                else
                {
                    messages.Add(stopped.Message);
                    Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Warning("CompleteAsync({InstanceGuidId}): {Message}", schemeInstance.GuidId, stopped.Message);
                }
            });

            await Task.WhenAll(tasks).ConfigureAwait(false);

            if (completed == model.schemeInstanceIdList.Length)
            {
                return Json(new
                {
                    result = true,
                });
            }
            else
            {
                var errorTitle = $"Unable to start all selected items. Started {completed} from {model.schemeInstanceIdList.Length}";
                var reason = String.Join(Environment.NewLine, messages.ToList());
                Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Error("Unable to start all selected items. Started {Started} from {Total}:{NewLine}{Reason}",
                    completed, model.schemeInstanceIdList.Length, Environment.NewLine, reason);
                return Json(new
                {
                    result = false,
                    error = $"{errorTitle.EnsureEndsWith(".")}"
                });
            }

        }

        /// <summary>
        /// Applies tag actions to a set of entities of one type and returns each entity id paired
        /// with its resulting tag list, so the client can redraw those tags.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
        public ActionResult ApplyTagActions([FromBody] ApplyTagActionsModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            // The tag catalogue for the entity type is loaded once and passed in, instead of being
            // resolved again for each entity.
            var tags = EntityTagService.GetTags(model.entityType);
            var tagActions = EntityTagService.ApplyTagActions(model.tagActions, model.entityType, model.entityIdList, UserContext.Current.GetFullName(), false, tags);

            var data = tagActions.Select(n => new { SchemeInstanceId = n.entityId, Tags = n.tagList }).ToArray();
            return Json(new
            {
                data
            });
        }

        /// <summary>
        /// Lists the GDS tickets of a scheme instance, ordered for display.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.OperationDepartmentHead)]
        public async Task<ActionResult> Tickets([FromRoute] string id, CancellationToken ct)
        {
            await using var context = GetDataContext($"Tickets of scheme instance \"{id}\" are requesting.");
            IList<GdsTicket> tickets;
            tickets = await SchemeInstanceService.GetTicketsAsync(id, context, ct).ConfigureAwait(false);
            
            // Tickets are ordered by issue date (date part only), then ticket number, then time of
            // day. Tickets without an issue date sort first, because LINQ orders a null nullable
            // value before any value. Two tickets issued the same day are ordered by number even
            // when the later number was issued earlier in the day.
            tickets = tickets.OrderBy(n => n.IssuedDate.HasValue ? n.IssuedDate.Value.Date : (DateTime?)null)
                             .ThenBy(n => n.TicketNo)
                             .ThenBy(n => n.IssuedDate.HasValue ? n.IssuedDate.Value.TimeOfDay : (TimeSpan?)null)
                             .ToList();

            return Json(new
            {
                items = tickets
            });
        }

        /// <summary>
        /// Loads one ticket's detail view: the ticket, its stored details, the booking PNR, a
        /// farebasis filter, taxes, comments and active tags.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.OperationDepartmentHead)]
        public async Task<ActionResult> Tickets_Details([FromRoute] string id, [FromBody] TicketModel model, CancellationToken ct)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            await using var context = GetDataContext($"\"{id}\" ticket is requesting (GDS=\"{model.gdsType}\", update={model.needToUpdate}).");
            // With needToUpdate, the ticket is refreshed from the GDS and both objects come from
            // that call. Otherwise the stored ticket and its stored details are read separately.
            var (ticket, ticketTiny) = model.needToUpdate
                                  ? await TicketDetailsService.RefreshTicketAsync(id, GdsEnum.Unknown, context, ct).ConfigureAwait(false)
                                  : (await GdsTicket.GetTicketAsync(id, context, ct).ConfigureAwait(false), await TicketService.FindDetailsAsync(id, context, ct).ConfigureAwait(false));

            // When stored details exist, the booking comes from them; otherwise it is found
            // through the ticket's PNR.
            var booking = ticketTiny != null ? ticketTiny.GetGdsBooking(context) : BookingService.FindGdsBooking(ticket.PNR, context);
            // The booking's PNR wins, and the ticket's own PNR is used only when no booking was
            // found.
            var bookingPnr = booking?.PNR ?? ticket.PNR;

            var issueTimeUndefined = DateTimeHelper.IsTimeUndefined(ticket.IssuedDate);
            // The GDS type sent by the client and the ticket's PCC decide whether the client may
            // query farebasis for this ticket.
            var isFarebasisEnabled = FarebasisService.IsEnabled(model.gdsType, ticket.PCC, context);
            // A farebasis filter is built from the coupons, issue date, carrier and booking
            // destination only when the ticket has coupons. Otherwise an empty filter is sent.
            var filter = ticket != null && ticket.Coupons != null
                             ? TicketService.GetFarebasisFilter(context, ticket.Coupons, ticket.IssuedDate, ticket.CarrierCode, booking?.DestinationCode)
                             : new FarebasisFilter();

            var taxes = TicketService.GetTicketTaxes_v2(ticket, context);

            var comments = CommentHelper.GetList(EntityType.GdsTicket, id, context);

            var ticketTags = await EntityTagService.GetEntityTagsAsync(context, EntityType.GdsTicket, id, DateTime.UtcNow, ct).ConfigureAwait(false);

            // Ticket tags are mapped against the ticket tag catalogue, and tags marked deleted are
            // dropped.
            var tags = ticketTags.Select(n => new EntityTagDto(n, DashboardSettings.TicketTags.Tags)).Where(n => !n.IsDeleted).ToList();

            // The current user name is sent with the details, alongside the comments.
            return Json(new
            {
                ticketTiny,
                ticket,
                bookingPnr,
                farebasis = filter,
                issueTimeUndefined,
                isFarebasisEnabled,
                comments,
                taxes,
                tags,
                user = UserContext.Current.UserName
            });
        }

        /// <summary>
        /// Loads one EMD by number and, where possible, the ticket it belongs to, together with the
        /// EMD's comments.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.OperationDepartmentHead)]
        public async Task<ActionResult> Tickets_Emd([FromRoute] string id, [FromBody] EmdModel model, CancellationToken ct)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            await using var context = GetDataContext($"\"{model.EmdNo}\" EMD is requesting (gdsType={model.GdsType}, needToUpdate={model.NeedToUpdate}).");

            // The cache hints are changed only for the EMD load and restored right after, so the
            // ticket and comment loads below use the context's original hints.
            var initCacheUseHints = context.CacheUse;
            // A forced update tries the non-cached path first and prefers SQL. Otherwise the cache
            // is tried first.
            context.CacheUse = model.NeedToUpdate ? CacheUseHint.TryNoCacheThenCreate | CacheUseHint.PreferFromSql : CacheUseHint.TryCacheThenNoCacheThenNew;
            var emd = await GdsEmd.GetEmdAsync(context, model.EmdNo, model.GdsType, ct).ConfigureAwait(false);
            context.CacheUse = initCacheUseHints;

            // The route id names the ticket unless it is empty or equals the literal compared
            // here. In those cases the EMD's own TicketNumber is used, and no ticket is loaded
            // when that is empty too.
            var ticketNo = (id.IsEmpty() || "0000000000000".Equals(id)) ? emd.TicketNumber : id;
            var ticket = ticketNo.IsNotEmpty() ? await GdsTicket.GetTicketAsync(ticketNo, context, ct).ConfigureAwait(false) : null;

            var comments = CommentHelper.GetList(EntityType.GdsEmd, model.EmdNo, context);

            return Json(new
            {
                emd,
                ticket,
                comments,
                user = UserContext.Current.UserName
            });
        }

        /// <summary>
        /// Looks up farebasis rules for the given search. A failure reported as
        /// ApplicationException is logged and its message returned beside a null result; other
        /// exceptions are not caught.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.OperationDepartmentHead)]
        public async Task<ActionResult> Farebasis([FromBody] FarebasisSearch search)
        {
            // This lookup uses a web data context that bypasses the cache, unlike the
            // GetDataContext used by the other actions.
            using var context = DataContext.NoCacheWebDataContext($"Farebasis for \"{search}\" is requesting.");

            string message = string.Empty;
            FarebasisDto farebasis = null;
            try
            {
                farebasis = await FarebasisService.GetFarebasisAsync(
                                                      search.GdsType,
                                                      search.Issue,
                                                      search.Carrier,
                                                      search.From,
                                                      search.To,
                                                      search.Departure,
                                                      search.Farebasis,
                                                      search.Pcc,
                                                      context);
            }
            catch (ApplicationException ex)
            {
                // The log entry is written under the FarebasisService source and carries every
                // search field, so a failed lookup can be repeated.
                Serilog.Log.ForContext(typeof(FarebasisService))
                    .Error(ex, "Unable to get Farebasis (Gds: {Gds}, ticketing date: {TicketingDate:yy-MM-dd HH:mm}, carrier: {Carrier}, origin: {Origin}, destination: {Destination}, departure: {Departure:yy-MM-dd HH:mm}, fareBaseCode: {FareBaseCode}, pcc: {Pcc})",
                           search.GdsType, search.Issue, search.Carrier, search.From, search.To, search.Departure, search.Farebasis, search.Pcc);

                message = ex.Message;
            }

            return Json(new
            {
                farebasis,
                error = message
            });
        }

        /// <summary>
        /// Builds the processing history overview of a work item: session groups, filter classes,
        /// the oldest date with stored logs, tags, and the sessions that contain the requested
        /// event numbers. The id is tried first as a scheme instance, then as an agent work item.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.Developer)]
        public async Task<ActionResult> History([FromRoute] string id, IList<int> eventNumbers, CancellationToken ct)
        {
            await using var context = GetDataContext($"Retrieving history of \"{id}\" work item.");

            var schemeInstance = await SchemeInstanceService.GetSchemeInstanceAsync(context, id, ct);

            GdsEnum gdsType;
            string homeCityCode;
            DateTimeZone homeTimeZone;
            // A scheme instance gives its GDS type, home time zone and home city directly.
            if (schemeInstance != null)
            {
                gdsType = schemeInstance.GetGdsType();
                (homeTimeZone, homeCityCode) = await schemeInstance.GetHomeAsync(context, ct).ConfigureAwait(false);
            }
            else // Maybe, it's AgentWorkItem
            {
                // An id that is neither a scheme instance nor an agent work item throws, and the
                // request fails.
                var agentWorkItem = await _agentHistoryService.FindWorkItemAsync(id, context, ct).ConfigureAwait(false);
                if (agentWorkItem == null)
                    throw new Exception($"\"{id}\" is not a valid scheme instance or agent work item.");

                gdsType = agentWorkItem.Gds;
                // The agent item starts from the back-office time zone, or null when none is
                // configured, and an empty home city.
                homeTimeZone = string.IsNullOrEmpty(GlobalSettings.BackofficeTimezoneId)
                                   ? null
                                   : NodaTimeHelper.TZ.GetTzOrNull(GlobalSettings.BackofficeTimezoneId);
                homeCityCode = string.Empty;

                // When the agent item's booking and its home place can be found, they override the
                // back-office zone and supply the city code.
                var booking = BookingService.GetGdsBooking(agentWorkItem.Pnr, agentWorkItem.Gds, context);
                if (booking != null)
                {
                    var homePlace = await booking.GetHomePlaceAsync(context, ct).ConfigureAwait(false);
                    if (homePlace != null)
                    {
                        homeTimeZone = homePlace.GetTimeZone(context);
                        homeCityCode = homePlace.CityCode;
                    }
                }
            }

            // A GDS-office time zone is supplied only for one GDS type. For every other type it is
            // null, and the service gets no second zone.
            var sabreTimeZone = gdsType == GdsEnum.Sabre ? SabreDataHelper.SabreOfficeTimeZone : null;

            var sessionGroups = await SchemeInstanceHistoryService.GetSessionHistoryGroupsAsync(id, homeTimeZone, sabreTimeZone, context, ct).ConfigureAwait(false);


            // Every history item class except the value 0 becomes a {name, value} pair, ordered by
            // numeric value for the filter UI.
            var filterClasses = ((WorkHistoryItemClassEnum[])Enum.GetValues(typeof(WorkHistoryItemClassEnum)))
                                      .Select(n => new { name = n, value = (int)n })
                                      .Where(n => n.value != 0)
                                      .OrderBy(n => n.value)
                                      .ToList();

            // Logs older than the configured number of days are not kept. The client is told the
            // first UTC date that may still have them; for example, with 14 days on the 20th, that
            // is the 6th.
            var logMinDate = DateTime.UtcNow.Date.AddDays(-GlobalSettings.DebugInfoStorageDays);

            // The application name goes to the client, with "localhost" when none is configured.
            var client = Utils.GetAppName();
            if (client.IsEmpty())
                client = "localhost";

            // DateTime.MinValue asks for work-item tags without a lower time bound.
            var tags = EntityTagService.GetEntityTags(context, EntityType.WorkItem, id, DateTime.MinValue, true)
                                       .Select(n => new EntityTagDto(n, DashboardSettings.Tags.Tags))
                                       .ToList();


            // The event number search runs only when numbers were supplied. A null or empty list
            // gives an empty result without a query.
            var sessionsWithEvents = eventNumbers?.Any() != true
                ? new List<long>()
                : SchemeInstanceHistoryService.SearchByEventNumbers(id, eventNumbers, context);

            // Tells the client whether the user may see GDS calls. HistoryWsCalls applies the same
            // role check on the server.
            var showGdsCalls = UserContext.Current.IsInRole(ApplicationUserRoleEnum.ShowGdsCalls);

            return Json(new
            {
                sessionGroups,
                filterClasses,
                logMinDate,
                client,
                homeCityCode,
                gdsType,
                tags,
                sessionsWithEvents,
                showGdsCalls
            });
        }

        /// <summary>
        /// Returns the steps of one history session together with the item's name and type, its GDS
        /// type, home city, and the offsets of the session start in the home and GDS-office time
        /// zones.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.Any, ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.Developer)]
        public async Task<ActionResult> HistoryEvents([FromRoute] string id, [FromBody] HistoryEventsModel model, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));

            await using var context = GetDataContext($"Retrieving history of\"{model.SessionIndex}\" session of \"{id}\" work item.");
            // The session is loaded before the owner is resolved, so the session lookup runs even
            // when the id turns out to be invalid.
            var session = await SchemeInstanceHistoryService.GetSessionHistoryAsync(model.SessionIndex, id, context, ct).ConfigureAwait(false);

            var schemeInstance = await SchemeInstanceService.GetSchemeInstanceAsync(context, id, ct).ConfigureAwait(false);

            string itemName;
            string itemTypeName;
            GdsEnum gdsType;
            string homeCityCode;
            DateTimeZone homeTimeZone;
            if (schemeInstance != null)
            {
                itemName = schemeInstance.GetMainItemCode();
                itemTypeName = schemeInstance.GetMainItemTypeName();
                gdsType = schemeInstance.GetGdsType();
                (homeTimeZone, homeCityCode) = await schemeInstance.GetHomeAsync(context, ct).ConfigureAwait(false);
            }
            else // Maybe, it's AgentWorkItem
            {
                var agentWorkItem = await _agentHistoryService.FindWorkItemAsync(id, context, ct).ConfigureAwait(false);
                if (agentWorkItem == null)
                    throw new Exception($"\"{id}\" is not a valid scheme instance or agent work item.");

                // For an agent work item, the PNR serves as the item name and the type is always
                // reported as GdsBooking.
                itemName = agentWorkItem.Pnr;
                itemTypeName = "GdsBooking";
                gdsType = agentWorkItem.Gds;
                homeTimeZone = string.IsNullOrEmpty(GlobalSettings.BackofficeTimezoneId)
                                   ? null
                                   : NodaTimeHelper.TZ.GetTzOrNull(GlobalSettings.BackofficeTimezoneId);
                homeCityCode = string.Empty;

                var booking = BookingService.GetGdsBooking(agentWorkItem.Pnr, agentWorkItem.Gds, context);
                if (booking != null)
                {
                    var homePlace = await booking.GetHomePlaceAsync(context, ct).ConfigureAwait(false);
                    if (homePlace != null)
                    {
                        homeTimeZone = homePlace.GetTimeZone(context);
                        homeCityCode = homePlace.CityCode;
                    }
                }
            }

            var sabreTimeZone = gdsType == GdsEnum.Sabre ? SabreDataHelper.SabreOfficeTimeZone : null;

            // Each offset is computed by TimeDifference on the session start. It is null when the
            // matching zone is unknown, so the client can leave it out.
            int? startTimeLocalDifference = homeTimeZone != null
                                                     ? session.Start.TimeDifference(homeTimeZone)
                                                     : (int?)null;

            int? startTimeSabreDifference = sabreTimeZone != null
                                                     ? session.Start.TimeDifference(sabreTimeZone)
                                                     : (int?)null;



            // The session's DataContextId is sent under the key user.
            return Json(new
            {
                events = session.Steps,
                itemName,
                itemTypeName,
                timestamp = session.Timestamp,
                user = session.DataContextId,
                start = session.Start,
                startTimeLocalDifference,
                startTimeSabreDifference,
                homeCityCode,
                gdsType,
            });
        }

        /// <summary>
        /// Builds a link to the application logs covering one history session, choosing the log
        /// viewer by when the session ran. It returns { result = false } when no session matches,
        /// and { success, url } otherwise.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer)]
        public ActionResult HistoryItemLogFilter([FromRoute] string id, [FromBody] HistoryItemLogFilterModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            using var context = GetDataContext($"Retrieving log filter for \"{id}\" scheme instance (context id = \"{model.ContextId}\").");

            // Guid.Parse throws for a route id that is not a GUID, before any lookup.
            var itemId = Guid.Parse(id);
            var contextId = model.ContextId;

            // The session is looked up first as a scheme instance session, then as an agent work
            // item session, with the same id and context id.
            var logRecord = HistoryView.GetHistorySession(context, typeof(SchemeInstance), itemId, contextId)
                         ?? HistoryView.GetHistorySession(context, typeof(AgentWorkItem), itemId, contextId);

            if (logRecord == null)
                return Json(new { result = false });

            DateTime start;
            DateTime finish;

            start = logRecord.StartUtc.AddSeconds(LogRecordFilterTimeRangeInSeconds);
            // A session without a defined finish gets a zero-length window ending at its start.
            finish = (logRecord.FinishUtc.IsDefined() ? logRecord.FinishUtc : logRecord.StartUtc)
                        .AddSeconds(LogRecordFilterTimeRangeInSeconds);

            var firstVersionRunTime = ModuleVersion.GetFirstVersionRunTime(context, VersionWithSeq, InstanceProcessorAppName, logRecord.HostName);
            // Sessions on hosts that never ran VersionWithSeq, or that started before it first ran
            // there, get the Log URL with back-office times. Later sessions get the SeqLog URL
            // with UTC times and this application's name.
            var logUrl = !firstVersionRunTime.HasValue || start < firstVersionRunTime.Value
                             ? this.Url.Log(start.ToBackOfficeTime(), finish.ToBackOfficeTime(), model.ContextId)
                             : this.Url.SeqLog(start, finish, model.ContextId, Utils.GetAppName());

            return Json(new
            {
                success = true,
                url = logUrl
            });
        }

        /// <summary>
        /// Lists the web service calls recorded in one history session, optionally limited by call
        /// counter range and search text. GDS calls are included only for users with the
        /// ShowGdsCalls role.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.Any)]
        public async Task<ActionResult> HistoryWsCalls([FromBody] HistoryWsCallsModel model, CancellationToken ct)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            var businessContext =
                $"History web service calls are requesting (sessionIndex=\"{model.SessionIndex}\", contextId=\"{model.ContextId}\", " +
                $"callCounterStart=\"{model.CallCounterStart}\", callCounterEnd=\"{model.CallCounterEnd}\", gdsSessionId=\"{model.GdsSessionId}\", " +
                $"search=\"{model.Search}\").";

            await using var context = GetDataContext(businessContext);

            var showGdsCalls = UserContext.Current.IsInRole(ApplicationUserRoleEnum.ShowGdsCalls);
            var wsCalls = await SchemeInstanceHistoryService.GetWebServiceCallsAsync(model.SessionIndex,
                                                                                  model.ContextId,
                                                                                  showGdsCalls,
                                                                                  context,
                                                                                  model.CallCounterStart,
                                                                                  model.CallCounterEnd,
                                                                                  model.Search,
                                                                                  ct)
                                                         .ConfigureAwait(false);


            return Json(new
            {
                wsCalls
            });


        }

        /// <summary>
        /// Returns the stored request or response of one web service call as raw content. When that
        /// body is missing, or empty while an error was recorded, it returns a small XML document
        /// describing the error instead.
        /// </summary>
        [HttpGet]
        public ActionResult GetWebServiceLog(string index, string logItemType)
        {
            using var context = GetDataContext($"Web-service log is getting (index={index}, logItemType={logItemType}).");

            var logItem = SchemeInstanceHistoryService.GetWebServiceCallLogItem(index, context);

            // logItemType is matched ignoring case. Any value other than request or response
            // throws before anything is read from the item.
            if ("request".EqualsIgnoreCase(logItemType))
            {
                if (!logItem.HasRequest)
                    return ReturnError(logItem);
            }
            else if ("response".EqualsIgnoreCase(logItemType))
            {
                if (!logItem.HasResponse)
                    return ReturnError(logItem);
            }
            else
            {
                throw new Exception($"Unknown web-service log item type: \"{logItemType}\".");
            }

            var wsCall = GetWebServiceLogItem(logItem, logItemType);
            // An empty body with a recorded error or exception is replaced by the error document.
            // An empty body without either is returned empty.
            if (string.IsNullOrEmpty(wsCall) && (!string.IsNullOrEmpty(logItem.Error) || !string.IsNullOrEmpty(logItem.Exception?.Message)))
            {
                return ReturnError(logItem);
            }
            // Content that IsXml recognises is served as text/xml; anything else is labelled
            // application/json.
            return new ContentResult
            {
                Content = wsCall,
                ContentType = wsCall.IsXml() ? "text/xml" : "application/json"
            };
        }

        /// <summary>
        /// Builds the XML error reply: the declaration, then an Error element and/or an Exception
        /// element when present, each body on its own line. With neither, only the declaration is
        /// returned.
        /// </summary>
        private static ContentResult ReturnError(WebLogBase.IWebLogStoredData logItem)
        {
            var wsErrorXmlDeclaration = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            var wsErrorXml = wsErrorXmlDeclaration;
            if (!string.IsNullOrEmpty(logItem.Error))
            {
                wsErrorXml += Environment.NewLine + $"<Error>{Environment.NewLine}{logItem.Error}{Environment.NewLine}</Error>";
            }

            if (!string.IsNullOrEmpty(logItem.Exception?.Message))
            {
                wsErrorXml += Environment.NewLine + $"<Exception>{Environment.NewLine}{logItem.Exception.Message}{Environment.NewLine}</Exception>";
            }
            return new ContentResult
            {
                Content = wsErrorXml,
                ContentType = "text/xml"
            };
        }

        /// <summary>
        /// Reads the chosen side of a call as a string. XML is compacted by removing whitespace
        /// between tags, and other content is returned unchanged.
        /// </summary>
        private static string GetWebServiceLogItem(WebLogBase.IWebLogStoredData logItem, string logItemType)
        {
            string logItemAsString;
            // Lower-casing makes the match insensitive to case, like the EqualsIgnoreCase checks
            // in GetWebServiceLog.
            switch (logItemType.ToLower())
            {
                case "request":
                    logItemAsString = logItem.GetRequestAsString();
                    break;

                case "response":
                    logItemAsString = logItem.GetResponseAsString();
                    break;

                default:
                    throw new Exception($"Unknown web-service log item type: \"{logItemType}\".");
            }

            return logItemAsString.IsXml()
                       ? _xmlEmptySpase.Replace(logItemAsString, "><")
                       : logItemAsString;
        }

        /// <summary>
        /// Lists all emails of a scheme instance, newest sent first, with delivery state and send
        /// counts.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.OperationDepartmentHead)]
        public async Task<ActionResult> Emails([FromRoute] string id, CancellationToken ct)
        {
            await using var context = GetDataContext($"Emails of scheme instance \"{id}\" are requesting.");

            var emailList = await SchemeInstanceService.GetEmailsAsync(id, context, ct).ConfigureAwait(false);

            var emailDtoList =
                emailList.OrderByDescending(n => n.Sent)
                         .Select(n => new
                         {
                             id = n.Id,
                             sent = n.Sent,
                             to = n.To,
                             subject = n.Subject,
                             isSent = n.IsSent,
                             failed = n.Failed,
                             sendingErrorMsg = n.SendingErrorMsg,
                             sendCount = n.SendCount,
                             created = n.Created,
                             sendTime = n.SendTime
                         })
                         .ToList();

            return Json(new
            {
                emails = emailDtoList
            });
        }

        /// <summary>
        /// Lists the emails of a scheme instance that were created during one history session.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.OperationDepartmentHead)]
        public async Task<ActionResult> SessionEmails([FromRoute] string id, [FromQuery] long sessionIndex, CancellationToken ct)
        {
            using var context = GetDataContext($"Emails of session \"{sessionIndex}\" are requesting (schemeInstanceId=\"{id}\").");

            var bookingEmails = await SchemeInstanceService.GetEmailsAsync(id, context, ct).ConfigureAwait(false);

            var session = await SchemeInstanceHistoryService.GetSessionAsync(id, sessionIndex, context, ct).ConfigureAwait(false);
            // Only emails whose Created time lies within the session's StartUtc to FinishUtc are
            // kept, both ends inclusive. They are then sorted newest sent first.
            var emails = bookingEmails.Where(n => n.Created >= session.StartUtc && n.Created <= session.FinishUtc)
                                      .OrderByDescending(n => n.Sent)
                                      .Select(n => new
                                      {
                                          id = n.Id,
                                          sent = n.Sent,
                                          to = n.To,
                                          subject = n.Subject,
                                          isSent = n.IsSent,
                                          failed = n.Failed,
                                          sendingErrorMsg = n.SendingErrorMsg
                                      })
                                     .ToList();

            return Json(new
            {
                emails
            });
        }

        /// <summary>
        /// Lists the emails of a scheme instance created during any of several history sessions,
        /// merged and sorted newest sent first.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.OperationDepartmentHead)]
        public async Task<ActionResult> SessionGroupEmails([FromRoute] string id, [FromBody] SessionGroupEmailsModel model, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));

            await using var context = GetDataContext($"Emails of sessions \"{string.Join(", ", model.sessionIndexList)}\" are requesting (schemeInstanceId=\"{id}\").");

            // The instance's emails are loaded once and then filtered for each session, instead of
            // being reloaded per session.
            var bookingEmails = await SchemeInstanceService.GetEmailsAsync(id, context, ct).ConfigureAwait(false);

            var sessions = new List<Email>();
            // Sessions are read one after another on the shared context. An email that falls
            // inside two listed sessions is added once for each.
            for (var i = 0; i < model.sessionIndexList.Length; i++)
            {
                var session = await SchemeInstanceHistoryService.GetSessionAsync(id, model.sessionIndexList[i], context, ct).ConfigureAwait(false);

                var sessionEmails = bookingEmails.Where(n => n.Created >= session.StartUtc && n.Created <= session.FinishUtc);
                sessions.AddRange(sessionEmails);
            }

            var emails = sessions.OrderByDescending(n => n.Sent)
                                      .Select(n => new
                                      {
                                          id = n.Id,
                                          sent = n.Sent,
                                          to = n.To,
                                          subject = n.Subject,
                                          isSent = n.IsSent,
                                          failed = n.Failed,
                                          sendingErrorMsg = n.SendingErrorMsg
                                      })
                                     .ToList();

            return Json(new
            {
                emails
            });
        }

        /// <summary>
        /// Loads one email with its attachment list and the time zone its template uses for date
        /// values. An id that does not load as an Email throws.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.OperationDepartmentHead)]
        public ActionResult Emails_Details([FromRoute] string id)
        {
            using var context = GetDataContext($"Email \"{id}\" is requesting.");

            var email = ObjectFabric.GetObject(typeof(Email), id, context) as Email;

            if (email == null)
                throw new Exception($"Unable to load email with Id \"{id}\".");

            string timeZoneId = null;
            // Without a template name, or when the template is not found, timeZoneId stays null.
            if (email.Template.IsNotEmpty())
            {
                var template = EmailTemplateService.Find(email.Template, context);
                if (template != null)
                    timeZoneId = template.TimeZoneForDateTimeVariables;
            }

            var attachments = email.GetMainAttachments();
            var scriptAttachments = email.GetAttachments(context);
            // Main and script attachments are combined into one list of id, name and size, sorted
            // by name. The size is the body length, or 0 when the body is null.
            var files =
                attachments.Concat(scriptAttachments)
                    .Select(n => new { id = n.Id, name = n.Name, size = n.Body != null ? n.Body.Length : 0 })
                    .OrderBy(n => n.name)
                    .ToArray();

            return Json(new
            {
                email,
                attachments = files,
                timeZoneId
            });
        }

        /// <summary>
        /// Returns the rebookings of a scheme instance's reservation that have details, together
        /// with the cost changes attributed to service profit.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult ServiceProfit([FromRoute] string id)
        {
            if (id.IsEmpty())
                throw new ArgumentNullException(nameof(id));

            using var context = GetDataContext($"Service profit of reservation from \"{id}\" scheme instance is requesting.");

            // The cost changes come out of the same call through an out parameter and feed
            // GetServiceProfitCostChanges below. Rebookings without details are dropped.
            var rebookingList = SchemeInstanceService.GetRebookingDtoList(context, id, out IList<GdsBookingCostsChangeFact> costsChanges)
                                                     .Where(n => n.Rebooking?.Details?.Count > 0)
                                                     .ToList();

            var serviceProfitCostsChanges = SchemeInstanceService.GetServiceProfitCostChanges(costsChanges);

            return Json(new
            {
                rebookingList,
                serviceProfitCostsChanges
            });
        }

        /// <summary>
        /// Returns a carrier's display name and its icon URL, when an icon exists, for a carrier
        /// code.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.TicketIssuer, ApplicationUserRoleEnum.OperationDepartmentHead)]
        public ActionResult CarrierTitle([FromBody] CarrierTitleModel model)
        {
            using var context = GetDataContext($"Carrier title for \"{model.carrierCode}\" carrier is requesting.");

            var carrier = CarrierService.GetDetails(model.carrierCode, context);

            return Json(new
            {
                title = carrier.Name,
                iconRelativeUrl = CarrierLogoHelper.GetIconRelativeUrlIfExists(model.carrierCode)
            });
        }

        /// <summary>
        /// Sets or removes the ignore-thresholds-with-original-costs marker on one scheme instance,
        /// recording the request source and user.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> Markers([FromRoute] string id, [FromBody] MarkersModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            var userName = UserContext.Current.GetFullName();

            using var context = GetDataContext($"Markers for \"{id}\" is requesting (ignoreThresholdsWithOriginalCosts={model.ignoreThresholdsWithOriginalCosts}).");
            var schemeInstance = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, id).ConfigureAwait(false);
            if (schemeInstance == null)
                throw new Exception($"Unable to get SchemeInstance with Id \"{id}\".");

            if (model.ignoreThresholdsWithOriginalCosts)
                schemeInstance.SetMarker(context, WebRequestSource(), userName, WorkItemMarkers.MarkerIgnoreThresholdsWithOriginalCosts);
            else
                schemeInstance.RemoveMarker(context, WebRequestSource(), userName, WorkItemMarkers.MarkerIgnoreThresholdsWithOriginalCosts, false);

            return Json(new
            {
            });
        }

        /// <summary>
        /// Returns the selection state of the given booking ids, read through
        /// BookingOptimizationService.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> GetBookingSelectionState([FromBody] GetBookingSelectionStateModel model, CancellationToken ct)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            var selectionState = await BookingOptimizationService.GetBookingSelectionStateAsync(model.bookingIdList, ct).ConfigureAwait(false);

            return Json(new
            {
                itemList = selectionState
            });
        }

        /// <summary>
        /// Computes one group selection state for every reservation that matches the current filter
        /// and search but is not on the current page. The client can then show whether the off-page
        /// part is selected.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult GetOutsideBookingSelectionState([FromBody] GetOutsideBookingSelectionStateModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            model.search = model.svid.IsNotEmpty() ? string.Empty : HttpUtility.UrlDecode(model.search ?? string.Empty);
            var businessContext = "Outside reservation selection state is requesting " +
                                  $"(booking id list=\"{String.Join(", ", model.currentPageBookingIdList)}\", " +
                                  $"svid=\"{model.svid}\", search=\"{model.search}\").";

            using var context = GetDataContext(businessContext);
            context.CacheUse = CacheUseHint.PreferNoCacheLoaded;

            // GetFilters receives svid, and the filter is applied together with the search
            // prepared above.
            var filter = UserContext.Current.GetFilters(model.svid);

            var totalBookingIdList = BookingOptimizationService.GetBookingOptimizationData(context, filter, model.search);
            // Except also removes duplicates, so each off-page id is counted once.
            var outsideBookingIdList = totalBookingIdList.Except(model.currentPageBookingIdList).ToList();

            var selectionState = BookingOptimizationService.GetBookingGroupSelectionState(outsideBookingIdList);

            return Json(new { groupState = selectionState });
        }

        /// <summary>
        /// Same off-page id set as GetOutsideBookingSelectionState, but returns detailed group
        /// selection info from an async service that is given the global logger.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> GetOutsideBookingSelectionInfo([FromBody] GetOutsideBookingSelectionStateModel model, CancellationToken ct)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            model.search = model.svid.IsNotEmpty() ? string.Empty : HttpUtility.UrlDecode(model.search ?? string.Empty);

            var businessContext = "Outside reservation selection info is requesting " +
                                  $"(booking id list=\"{String.Join(", ", model.currentPageBookingIdList)}\", " +
                                  $"svid=\"{model.svid}\", search=\"{model.search}\").";

            using var context = GetDataContext(businessContext);
            context.CacheUse = CacheUseHint.PreferNoCacheLoaded;

            var filter = UserContext.Current.GetFilters(model.svid);

            var totalBookingIdList = BookingOptimizationService.GetBookingOptimizationData(context, filter, model.search);
            var outsideBookingIdList = totalBookingIdList.Except(model.currentPageBookingIdList).ToList();

            var s = Serilog.Log.Logger;

            var outsideSelectionState = await BookingOptimizationService.GetBookingGroupSelectionInfoAsync(outsideBookingIdList, s, ct).ConfigureAwait(false);

            return Json(new { groupState = outsideSelectionState });
        }

        /// <summary>
        /// Adds ids to or removes ids from the user's favourites selection and returns the new
        /// total. A request without ids returns the current count unchanged.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult SetFavorites([FromBody] SetFavoritesModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            if (model.bookingIdList == null) // Invalidate call for get updated count
                return Json(new { selectionCount = BookingSelectionService.GetCount() });

            // Add and Remove both return the selection size after the change, which the client
            // shows as the count.
            var selectionCount = model.isFavorite
                                     ? BookingSelectionService.Add(model.bookingIdList)
                                     : BookingSelectionService.Remove(model.bookingIdList);

            return Json(new { selectionCount });
        }

        /// <summary>
        /// Empties the user's whole favourites selection.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public ActionResult ClearFavorites()
        {
            BookingSelectionService.ClearAll();

            return Json(new
            {
            });
        }

        /// <summary>
        /// Returns up to count recently started reservations as pairs of scheme instance id and
        /// PNR. When optimized is asked for and none exist, it falls back to reservations of any
        /// kind.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin, ApplicationUserRoleEnum.Any)]
        public ActionResult Bookings_LastProcessed([FromBody] Bookings_LastProcessedModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            if (model.count > MaxLastProcessedBookings)
                throw new Exception($"Count {model.count} is exceeded limit ({MaxLastProcessedBookings} items).");

            using var context = GetDataContext($"List of last processed reservations is requesting (count={model.count}).");
            context.CacheUse = CacheUseHint.PreferNoCacheLoaded;

            var filter = PriceOptimizerMonitorFilters.GetEmpty();

            // optimized limits the first query to improved reservations. The filter is otherwise
            // empty.
            if (model.optimized)
                filter.Improved = Logical3State.Yes;

            // The query takes the first page, of size count, sorted by "started" with the flag
            // true.
            var schemeInstanceOuterIdList = BookingOptimizationService.GetSchemeInstanceIdList(context, filter, new List<string>(), string.Empty, "started", true, 1, model.count, out int totalCount);
            // When the improved-only query finds nothing, it is repeated without the improvement
            // criterion. For example, count 10 with no improved reservations returns the latest 10
            // of any kind.
            if (totalCount == 0)
            {
                filter.Improved = Logical3State.NoMatter;
                schemeInstanceOuterIdList = BookingOptimizationService.GetSchemeInstanceIdList(context, filter, new List<string>(), string.Empty, "started", true, 1, model.count, out totalCount);
            }

            var schemeInstanceOuterIdPnrList = new List<Tuple<string, string>>();
            foreach (var schemeInstanceOuterId in schemeInstanceOuterIdList)
            {
                var schemeInstance = SchemeInstanceService.GetSchemeInstance(context, schemeInstanceOuterId);
                // An instance whose PNR cannot be read is logged and skipped, so fewer pairs than
                // count can be returned.
                try
                {
                    var pnr = schemeInstance.GetBookingPNR();
                    schemeInstanceOuterIdPnrList.Add(new Tuple<string, string>(schemeInstanceOuterId, pnr));
                }
                catch (Exception ex)
                {
                    Serilog.Log.ForContext<PriceOptimizerMonitorApiController>().Warning(ex, "Unable to get PNR of SchemeInstance {InstanceId}", schemeInstance.Id);
                }

            }

            var bookings = schemeInstanceOuterIdPnrList.Select(n => new { innerSchemeInstanceId = n.Item1, pnr = n.Item2 })
                                                       .ToList();

            return Json(new
            {
                bookings
            });
        }

        /// <summary>
        /// Checks which of the given PNRs do not belong to the GDS of the chosen scheme. A scheme
        /// whose GDS type is Unknown flags none of them.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> IngestCheck([FromBody] IngestCheckModel model, CancellationToken ct)
        {
            if (model.pnrList == null)
                throw new ArgumentNullException(nameof(model.pnrList));

            if (model.schemeId == Guid.Empty)
                throw new ArgumentNullException(nameof(model.schemeId));

            await using var context = GetDataContext($"Check PNRs to ingest in scheme \"{model.schemeId}\".");
            // The scheme is taken as its enabled version or its last activated one; its GDS type
            // is the one the PNRs are checked against.
            var scheme = await SchemeService.GetEnabledOrLastActivatedRequiredAsync(model.schemeId, context, ct).ConfigureAwait(false);
            
            var gdsType = scheme.GetGdsType();
            if (gdsType == GdsEnum.Unknown)
            {
                return Json(new
                {
                    pnrList = new List<string>()
                });
            }

            // Only the PNRs that CheckGdsTypeAsync reports are returned, so an empty list means
            // all of them passed the check.
            var incorrectPnrs = await BookingService.CheckGdsTypeAsync(model.pnrList, gdsType, context, ct).ConfigureAwait(false);

            return Json(new
            {
                pnrList = incorrectPnrs
            });
        }

        /// <summary>
        /// Pushes the given PNRs into the chosen scheme as new items and returns the intake task's
        /// result unchanged.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.CarrierOperator, ApplicationUserRoleEnum.Admin)]
        public async Task<ActionResult> Ingest([FromBody] IngestModel model, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(model, nameof(model));

            if (model.pnrList == null)
                throw new ArgumentNullException(nameof(model.pnrList));

            if (model.schemeId == Guid.Empty)
                throw new ArgumentNullException(nameof(model.schemeId));

            // The PNRs are passed as one space-separated text, for example "ABC123 DEF456".
            var pnrText = string.Join(" ", model.pnrList);
            var userEmail = UserContext.Current.GetEmail();

            await using var context = GetDataContext($"Ingesting PNRs in scheme \"{model.schemeId}\".");
            // Notification is always forced and silent mode is always on. The user's email,
            // forceProcess and pcc come from the request.
            var result = await IntakeNewItemsForSchemeTask.PushNewItemsForSchemeAsync(
                context: context,
                schemeId: model.schemeId,
                pnrText: pnrText,
                forceProcess: model.forceProcess,
                ct: ct,
                userEmail: userEmail,
                forceNotification: true,
                silentMode: true,
                pcc: model.pcc)
                .ConfigureAwait(false);

            return Json(result);
        }

        /// <summary>
        /// Lists scheme instances carrying a given tag, up to limit, with the total number of
        /// matches. Only SuperAdmin may call it.
        /// </summary>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.SuperAdmin)]
        public ActionResult Tagged([FromBody] TaggedModel model)
        {
            if (model == null)
                throw new ArgumentNullException(nameof(model));

            using var context = GetDataContext($"List of scheme instances with \"{model.tagId}\" tag is requesting (limit={model.limit}).");
            var instances = SchemeInstanceService.FindTagged(model.tagId, model.limit, context, out long totalCount);

            return Json(new
            {
                instances,
                totalCount
            });
        }
        #endregion
    }
}
