/*
 * Serves the JSON endpoints behind the admin booking screen. Most actions load one GDS booking
 * through GetGdsBookingAsync, either by scheme-instance id or by PNR plus GDS type. Each then
 * turns one part of that booking (client contacts, remarks, alerts, trip, tickets, info links,
 * other bookings, emails) into an anonymous JSON object. Every action that reads data opens its
 * own data context, labelled with a text describing the request, and disposes it when the action
 * ends. Most responses carry an `exists` flag so the page can tell a missing booking from an empty
 * section. ProcessingPnr and Processing build optimisation data, while Tags and Tagged list
 * dashboard tags and tagged bookings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Bookings.Data;
using EVDEFEN.Travel.Services.Bookings.Helpers;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Services;
using EVDEFEN.Web.Services.Agent.Interfaces;
using EVDEFEN.Web.Services.Booking.Data;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.TravelAdmin.Services.Helpers;
using GdsSegment = EVDEFEN.Travel.DataFabric.GdsSegment;
using Log = Serilog.Log;

namespace EVDEFEN.Web.Admin.Controllers
{
    /// <summary>
    /// Access to each action is set by its AjaxRolesAuthorize attribute, and every action answers
    /// with Json over an anonymous object rather than a typed model.
    /// </summary>
    [AllowCrossSiteJson]
    public class BookingApiController : BaseApiController
    {
        /// <summary>
        /// Used only by Info, which passes it to BookingHtmlHelper.RenderVariable for each rendered
        /// variable.
        /// </summary>
        private readonly Microsoft.Extensions.Logging.ILogger<BookingApiController> _logger;
        /// <summary>
        /// Used only by Remarks, to continue an agent history session when a work item id is
        /// supplied.
        /// </summary>
        private readonly IAgentHistoryService _agentHistoryService;

        public BookingApiController(Microsoft.Extensions.Logging.ILogger<BookingApiController> logger, IAgentHistoryService agentHistoryService)
        {
            _logger = logger;
            _agentHistoryService = agentHistoryService;
        }

        /// <summary>
        /// Проверка является ли PNR бронь оптимизированной.
        /// </summary>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <param name="ct">Токен отмены</param>
        /// <returns>Результат проверки на оптимизированность PNR брони</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> ProcessingPnr(string pnr, GdsEnum gdsType, CancellationToken ct)
        {
            // The formatted text labels the context with the PNR being requested; `await using`
            // disposes the context asynchronously once the action returns.
            await using var context = GetDataContext($@"""{pnr}"" reservation is requesting.");

            // Looks the booking up directly by PNR and GDS type, without going through a scheme
            // instance.
            var gdsBooking = BookingService.GetGdsBooking(pnr, gdsType, context);

            // More than one optimisation record for the same booking counts as ambiguous and fails
            // the whole request; zero or one record is accepted.
            var gdsOptimizationList = GdsBookingOptimizationData.Find(context, gdsBooking);
            if (gdsOptimizationList.Length > 1)
                throw new Exception("Unable to get an unambiguous PNR details for PNR code \"{0}\".".FormatWith(pnr));

            // With zero records the optimisation data is null, and
            // BookingOptimizationDto.CreateAsync receives null.
            var gdsOptimizationData = gdsOptimizationList is {Length: > 0} ? gdsOptimizationList[0] : null;
            // Only the first scheme instance found for the booking's FullId is used; any others
            // are ignored.
            var schemeInstances = SchemeInstance.Find(context, gdsBooking.FullId);
            var schemeInstanceList = schemeInstances.Any() ? new List<SchemeInstance> {schemeInstances[0]} : new List<SchemeInstance>();
            // When no scheme instance exists, the client receives the all-zero Guid string. The
            // other actions map that value back to null, so a later call with it falls back to PNR
            // lookup.
            var schemeInstanceId = schemeInstances.Any() ? schemeInstances[0].Id : Guid.Empty.ToString();
            var bookingOptimization = await BookingOptimizationDto.CreateAsync(gdsBooking, gdsOptimizationData, schemeInstanceList, context, ct);

            // These flags and settings go to the page unchanged, so the response holds current
            // values rather than values stored with the booking.
            var hasSystemRights = UserContext.Current.IsInRole(ApplicationUserRoleEnum.SystemRights);
            var officeChangeIsSystemProfit = GDSCommonSettings.OfficeChangeIsSystemProfit;
            var fareChangeIsSystemProfit = GDSCommonSettings.FareChangeIsSystemProfit;
            var currencyRateChangeIsSystemProfit = GDSCommonSettings.CurrencyRateChangeIsSystemProfit;
            // serverTime below is taken by a separate DateTime.UtcNow call, so it can differ from
            // the instant used for this offset by the time between the two calls.
            var timeDifference = DateTimeHelper.TimeDifference(DateTime.UtcNow, GlobalSettings.BackofficeTimezone);

            return Json(new
            {
                response = bookingOptimization,
                hasSystemRights,
                serverTime = DateTime.UtcNow,
                timezoneOffset = timeDifference,
                schemeInstance = schemeInstanceId,
                officeChangeIsSystemProfit ,
                fareChangeIsSystemProfit,
                currencyRateChangeIsSystemProfit
            });
        }

        /// <summary>
        /// Получения данных об оптимизации бронирования по scheme instance.
        /// </summary>
        /// <param name="id">Идентификатор scheme instance</param>
        /// <param name="ct">Токен отмены</param>
        /// <returns>Данные об оптимизации бронирования</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support)]
        public async Task<ActionResult> Processing([FromRoute] string id, CancellationToken ct)
        {
            // Here the id must name a scheme instance; this action has no PNR fallback.
            await using var context = GetDataContext($@"Reservation from ""{id}"" scheme instance is requesting.");

            // The booking and the optimisation data are both read from this scheme instance, so
            // they belong to the same event.
            var eventData = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, id, ct);

            var gdsBooking = await eventData.GetBookingAsync(context, ct);
            var gdsOptimizationData = await eventData.GetOptimizationDataAsync(context, ct);
            // The scheme instance is wrapped in a one-item list, matching the list shape that
            // ProcessingPnr passes to the same factory.
            var bookingOptimization = await BookingOptimizationDto.CreateAsync(gdsBooking, gdsOptimizationData, new List<SchemeInstance> {eventData}, context, ct);
            var officeChangeIsSystemProfit = GDSCommonSettings.OfficeChangeIsSystemProfit;
            var fareChangeIsSystemProfit = GDSCommonSettings.FareChangeIsSystemProfit;
            var currencyRateChangeIsSystemProfit = GDSCommonSettings.CurrencyRateChangeIsSystemProfit;
            var hasSystemRights = UserContext.Current.IsInRole(ApplicationUserRoleEnum.SystemRights);
            var timeDifference = DateTimeHelper.TimeDifference(DateTime.UtcNow, GlobalSettings.BackofficeTimezone);

            // Unlike ProcessingPnr, this response carries bookingSavedInTg, taken from the built
            // DTO's BookingExists, and no schemeInstance id, since the caller already has it.
            return Json(new
            {
                response = bookingOptimization,
                officeChangeIsSystemProfit,
                fareChangeIsSystemProfit,
                currencyRateChangeIsSystemProfit,
                hasSystemRights,
                serverTime = DateTime.UtcNow,
                timezoneOffset = timeDifference,
                bookingSavedInTg = bookingOptimization.BookingExists
            });
        }

        /// <summary>
        /// Получения данных о клиенте.
        /// </summary>
        /// <param name="id">Идентификатор scheme instance</param>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <returns>Данные о клиенте</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> Client([FromRoute] string id, [FromQuery] string pnr, [FromQuery] GdsEnum gdsType)
        {
            // An all-zero Guid id, as sent by ProcessingPnr when a booking has no scheme instance,
            // counts as absent, so GetGdsBookingAsync falls through to the PNR lookup.
            if (id == Guid.Empty.ToString()) id = null;

            // The context label names the scheme instance when there is one, and otherwise the
            // PNR.
            var businessContext = id.IsNotEmpty() ? $@"Client of reservation from ""{id}"" scheme instance is requesting." : $@"Client of ""{pnr}"" reservation is requesting.";
            using var context = GetDataContext(businessContext);

            var gdsBooking = await GetGdsBookingAsync(id, pnr, gdsType, context);
            // Removes duplicate addresses: entries are grouped by address, the one with the lowest
            // type is kept, and the result is ordered by type. For example, (a, 2), (a, 0), (b, 1)
            // gives [(a, 0), (b, 1)]. A null booking gives an empty array.
            var emails = (gdsBooking?.Emails ?? []).Select(n => new {Value = n.Email, Type = n.EmailType}).GroupBy(n => n.Value).Select(g => g.OrderBy(n => n.Type).First()).OrderBy(n => n.Type).ToArray();
            // Phones are reduced the same way as emails: one entry per number, carrying its lowest
            // type, ordered by type.
            var phones = (gdsBooking?.Phones ?? []).Select(n => new {Value = n.PhoneNumber, Type = n.PhoneType}).GroupBy(n => n.Value).Select(g => g.OrderBy(n => n.Type).First()).OrderBy(n => n.Type).ToArray();
            var client = new
            {
                gdsBooking?.ClientAddress,
                emails,
                phones
            };

            // The client-site link is built only for users in the CustomerService role and only
            // when a client email was found; otherwise clientSiteUrl is null.
            var hasCustomerServiceRights = UserContext.Current.IsInRole(ApplicationUserRoleEnum.CustomerService);
            var clientEmail = gdsBooking.GetClientEmail(context);
            // The link uses the pnr query value, not a PNR read from the loaded booking.
            string clientSiteUrl = hasCustomerServiceRights && clientEmail.IsNotEmpty() ? Url.ClientReservation(clientEmail, pnr) : null;

            // exists reports whether a booking was found, because a missing booking still returns
            // an object with empty contact lists.
            return Json(new
            {
                client,
                hasCustomerServiceRights,
                clientSiteUrl,
                exists = gdsBooking != null
            });
        }

        /// <summary>
        /// Получения данных о примечаниях.
        /// </summary>
        /// <param name="id">Идентификатор scheme instance</param>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <param name="ct">Токен отмены</param>
        /// <returns>Данные о примечаниях</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> Remarks([FromRoute] string id, [FromQuery] string pnr, [FromQuery] string workItemId, [FromQuery] GdsEnum gdsType, CancellationToken ct)
        {
            // Same all-zero Guid handling as Client, so this action also works for bookings
            // without a scheme instance.
            if (id == Guid.Empty.ToString()) id = null;

            await using var context = GetDataContext($@"Remarks of reservation from ""{id}"" scheme instance are requesting.");
            // The history session is continued before the booking is read, and only when the
            // caller passes a work item id.
            if (!string.IsNullOrEmpty(workItemId))
                await _agentHistoryService.ContinueHistorySessionAsync(workItemId, context, ct).ConfigureAwait(false);

            // The lists start empty, so a missing booking gives empty JSON arrays rather than
            // nulls.
            var remarks = new List<BookingRemarkDto>();
            var hiddenRemarks = new List<BookingRemarkDto>();
            var ssrs = new List<BookingRemarkDto>();
            var osis = new List<BookingRemarkDto>();

            var gdsBooking = await GetGdsBookingAsync(id, pnr, gdsType, context);

            if (gdsBooking != null)
            {
                // Passengers and segments are loaded once and passed to every
                // BookingRemarkDto.Create call below, together with each item's references.
                var passengers = await gdsBooking.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
                var segments = gdsBooking.GetSegments(context);
                // Plain and hidden remarks carry no status and no TTL-exclusion value, so both of
                // those arguments are null.
                remarks = gdsBooking.AllRemarks.Select(n => BookingRemarkDto.Create(n.Text, null, n.References, passengers, segments, null, context)).ToList();
                hiddenRemarks = gdsBooking.HiddenRemarks.Select(n => BookingRemarkDto.Create(n.Text, null, n.References, passengers, segments, null, context)).ToList();

                // SpecialServiceRequests can be null, unlike the remark collections. SSRs are the
                // only items here that pass their own status and ExcludeFromTtlCalc value.
                if (gdsBooking.SpecialServiceRequests != null)
                    ssrs = gdsBooking.SpecialServiceRequests.Select(n => BookingRemarkDto.Create(n.ToString(), n.Status, n.References, passengers, segments, n.ExcludeFromTtlCalc, context)).ToList();

                // ZENBEVIA entries are plain strings with no passenger or segment references, so they
                // are created without that context.
                osis = gdsBooking.ZenbeviaStrings.Select(n => BookingRemarkDto.Create(n, null, null, null, null, null, context)).ToList();
            }

            // The four lists go back separately, so the page can show remarks, hidden remarks,
            // SSRs and other entries in separate sections.
            return Json(new
            {
                remarks,
                hiddenRemarks,
                ssrs,
                osis,
                exists = gdsBooking != null,
            });
        }

        /// <summary>
        /// Получения данных об оповещениях.
        /// </summary>
        /// <param name="id">Идентификатор scheme instance</param>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <param name="ct">Токен отмены</param>
        /// <returns>Данные об оповещениях</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> Alerts([FromRoute] string id, [FromQuery] string pnr, [FromQuery] GdsEnum gdsType, CancellationToken ct)
        {
            // Same all-zero Guid handling as the other read actions.
            if (id == Guid.Empty.ToString()) id = null;

            await using var context = GetDataContext($@"Alerts of reservation from ""{id}"" scheme instance are requesting.");

            // A null booking and a booking without alerts both leave this list empty.
            var alerts = new List<BookingRemarkDto>();

            var gdsBooking = await GetGdsBookingAsync(id, pnr, gdsType, context);

            // Passengers and segments are loaded only when there is at least one alert, so
            // bookings without alerts skip those reads.
            if (gdsBooking?.FlxSSRAlerts is {Length: > 0})
            {
                var passengers = await gdsBooking.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
                var segments = gdsBooking.GetSegments(context);
                // Each alert is converted with its status and references, the same way SSRs are in
                // Remarks.
                alerts = gdsBooking.FlxSSRAlerts.Select(n => BookingRemarkDto.Create(n.ToString(), n.Status, n.References, passengers, segments, null, context)).ToList();
            }

            return Json(new
            {
                alerts,
                exists = gdsBooking != null
            });
        }

        /// <summary>
        /// Получения данных о примечаниях по PNR.
        /// </summary>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <param name="ct">Токен отмены</param>
        /// <returns>Данные о примечаниях</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector, ApplicationUserRoleEnum.Interactive)]
        public async Task<ActionResult> RemarksByPnr([FromQuery] string pnr, [FromQuery] string workItemId, [FromQuery] GdsEnum gdsType, CancellationToken ct)
        {
            // Passes a null id so the booking is found by PNR. Calling Remarks as a plain method
            // does not run its attribute filters, so the Interactive role admitted on this action
            // reaches the remarks logic.
            return await Remarks(null, pnr, workItemId, gdsType, ct).ConfigureAwait(false);

        }

        /// <summary>
        /// Получения данных о поездке.
        /// </summary>
        /// <param name="id">Идентификатор scheme instance</param>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <returns>Данные о поездке</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> Trip([FromRoute] string id, [FromQuery] string pnr, [FromQuery] GdsEnum gdsType)
        {
            // Same all-zero Guid handling as the other read actions.
            if (id == Guid.Empty.ToString()) id = null;
            
            var businessContext = id.IsNotEmpty() ? $@"Trip info of reservation from ""{id}"" scheme instance is requesting." : $@"Trip info of ""{pnr}"" reservation is requesting.";
            await using var context = GetDataContext(businessContext);

            var gdsBooking = await GetGdsBookingAsync(id, pnr, gdsType, context);
            // A missing booking gives an empty BookingDto instead of null, and `exists` below
            // tells the two cases apart. The Serilog logger is scoped to this controller type.
            var booking = gdsBooking != null ? await BookingDto.CreateAsync(gdsBooking, context, Log.ForContext<BookingApiController>()).ConfigureAwait(true) : new BookingDto();
            // The system-rights flag and the three profit settings let the page choose what to
            // show for the trip without another request.
            var hasSystemRights = UserContext.Current.IsInRole(ApplicationUserRoleEnum.SystemRights);
            var officeChangeIsSystemProfit = GDSCommonSettings.OfficeChangeIsSystemProfit;
            var fareChangeIsSystemProfit = GDSCommonSettings.FareChangeIsSystemProfit;
            var currencyRateChangeIsSystemProfit = GDSCommonSettings.CurrencyRateChangeIsSystemProfit;
            
            return Json(new
            {
                booking,
                exists = gdsBooking != null,
                serverTime = DateTime.UtcNow,
                hasSystemRights,
                officeChangeIsSystemProfit, 
                fareChangeIsSystemProfit,
                currencyRateChangeIsSystemProfit
            });
        }
        
        /// <summary>
        /// Обновление данных о поездке.
        /// </summary>
        /// <param name="id">Идентификатор scheme instance</param>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <param name="ct">Токен отмены</param>
        /// <returns>Данные о поездке</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> Refresh([FromRoute] string id, [FromQuery] string pnr, [FromQuery] GdsEnum gdsType, CancellationToken ct)
        {
            // Same all-zero Guid handling as Trip, which this action mirrors.
            if (id == Guid.Empty.ToString()) id = null;
            
            var businessContext = id.IsNotEmpty() ? $@"Reservation from ""{id}"" scheme instance is refreshing." : $@"""{pnr}"" reservation is refreshing.";
            using var context = GetDataContext(businessContext);
            // The cache hint and backend hints are set on the context before the lookup, so the
            // booking load that follows runs with them; setting them later would not affect this
            // load.
            context.CacheUse = CacheUseHint.Refresh;
            context.BackendHints = BackendHintEnum.LoadConfigFromMadeIntuitList | BackendHintEnum.EnforceInitialScanOfEmptyArea;
            var gdsBooking = await GetGdsBookingAsync(id, pnr, gdsType, context);
            // Builds the same DTO as Trip, but the response carries only the booking, with no
            // exists flag or settings.
            var booking = gdsBooking != null ? await BookingDto.CreateAsync(gdsBooking, context, Log.ForContext<BookingApiController>()).ConfigureAwait(true) : new BookingDto();
            return Json(new
            {
                booking
            });
        }

        /// <summary>
        /// Получения данных о билетах.
        /// </summary>
        /// <param name="id">Идентификатор scheme instance</param>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <returns>Данные о билетах</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> Tickets([FromRoute] string id, [FromQuery] string pnr, [FromQuery] GdsEnum gdsType)
        {
            // Same all-zero Guid handling as the other read actions.
            if (id == Guid.Empty.ToString()) id = null;

            var businessContext = id.IsNotEmpty()
                ? $@"Documents of reservation from ""{id}"" scheme instance are requesting."
                : $@"Documents of ""{pnr}"" reservation are requesting.";
            await using var context = GetDataContext(businessContext);

            var gdsBooking = await GetGdsBookingAsync(id, pnr, gdsType, context);
            
            // Tickets keep the order given by GetSortedTinyTickets, and each is wrapped together
            // with its booking. A missing booking gives an empty list.
            var tickets = gdsBooking != null ? gdsBooking.GetSortedTinyTickets(context).Select(n => BookingTicketEmd.Create(n, gdsBooking, context)).ToList() : [];
            // EMDs are ordered by their number so the list is stable between requests.
            var emds = gdsBooking != null ? gdsBooking.GetEmds(context).OrderBy(n => n.EmdNumber).ToArray() : [];
            // Keeps only the EMD codes whose Code matches the RficSubcode of an EMD in this
            // booking. For example, EMDs with subcodes A and B return only codes A and B. With no
            // EMDs the list is empty.
            var emdCodes = EMDCode.GetAllCodes(context).Where(n => emds.Select(m => m.RficSubcode).Contains(n.Code)).Select(n => new {n.Code, n.OptionalServiceType}).ToList();

            return Json(new
            {
                tickets,
                emds,
                emdCodes,
                exists = gdsBooking != null
            });
        }
        /// <summary>
        /// Получения информации бронирования.
        /// </summary>
        /// <param name="id">Идентификатор scheme instance</param>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <returns>Информация бронирования</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> Info([FromRoute] string id, [FromQuery] string pnr, [FromQuery] GdsEnum gdsType)
        {
            // Same all-zero Guid handling as the other read actions.
            if (id == Guid.Empty.ToString()) id = null;
            
            var businessContext = id.IsNotEmpty() ? $@"Info of reservation from ""{id}"" scheme instance is requesting." : $@"Info of ""{pnr}"" reservation is requesting.";
            using var context = GetDataContext(businessContext);

            var gdsBooking = await GetGdsBookingAsync(id, pnr,  gdsType, context);
            // Each value is rendered by variable name against the booking. A missing booking gives
            // an empty string, while a rendering that returns null gives null.
            var issuingCarrierLogo = gdsBooking != null ? BookingHtmlHelper.RenderVariable(context, _logger, "IssuingCarrierLogo", gdsBooking)?.ToString() : string.Empty;
            var carrierInfoUrls = gdsBooking != null ? BookingHtmlHelper.RenderVariable(context, _logger, "CarrierInfoUrls", gdsBooking)?.ToString() : string.Empty;
            var departurePlaceUrls = gdsBooking != null ? BookingHtmlHelper.RenderVariable(context, _logger, "DeparturePlaceUrls", gdsBooking)?.ToString() : string.Empty;
            var destinationPlaceUrls = gdsBooking != null ? BookingHtmlHelper.RenderVariable(context, _logger, "DestinationPlaceUrls", gdsBooking)?.ToString() : string.Empty;
            var transitPlaceUrls = gdsBooking != null ? BookingHtmlHelper.RenderVariable(context, _logger, "TransitPlaceUrls", gdsBooking)?.ToString() : string.Empty;

            return Json(new
            {
                issuingCarrierLogo,
                carrierInfoUrls,
                departurePlaceUrls,
                destinationPlaceUrls,
                transitPlaceUrls,
                exists = gdsBooking != null
            });
        }
        

        /// <summary>
        /// Получения других бронирований.
        /// </summary>
        /// <param name="id">Идентификатор scheme instance</param>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <returns>Другие бронирования</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> Other([FromRoute] string id, [FromQuery] string pnr, [FromQuery] GdsEnum gdsType)
        {
            // Same all-zero Guid handling as the other read actions.
            if (id == Guid.Empty.ToString()) id = null;
            
            var businessContext = id.IsNotEmpty() ? $@"Other reservations of reservation from ""{id}"" scheme instance is requesting." : $@"Other reservations of ""{pnr}"" reservation is requesting.";
            using var context = GetDataContext(businessContext);

            // The lookup task is kept so that it can be awaited as the argument to GetOtherAsync
            // and its result read again for the exists flag.
            var getBooking = GetGdsBookingAsync(id, pnr, gdsType, context);
            // By the time GetOtherAsync runs, getBooking has completed, so reading its Result
            // below returns at once instead of blocking.
            var otherBookings = await BookingService.GetOtherAsync(await getBooking, context);
            // Lists every EmailTypeEnum value with its readable name, which the page uses to label
            // email types.
            var emailTypes = Enum.GetValues(typeof(EmailTypeEnum)).Cast<EmailTypeEnum>().Select(n => new {n, Name = n.ToHumanString()}).ToList();
            return Json(new
            {
                otherBookings,
                emailTypes,
                exists = getBooking.Result != null
            });
        }
        
        /// <summary>
        /// Получения писем бронирования.
        /// </summary>
        /// <param name="id">Идентификатор scheme instance</param>
        /// <param name="pnr">Номер бронирования</param>
        /// <param name="gdsType">Тип GDS</param>
        /// <returns>Письма бронирования</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> Emails([FromRoute] string id, [FromQuery] string pnr, [FromQuery] GdsEnum gdsType)
        {
            // Same all-zero Guid handling as the other read actions.
            if (id == Guid.Empty.ToString()) id = null;
            
            var businessContext = id.IsNotEmpty() ? $@"Emails of reservation from ""{id}"" scheme instance are requesting." : $@"Emails of ""{pnr}"" reservation are requesting.";
            using var context = GetDataContext(businessContext);

            var gdsBooking = await GetGdsBookingAsync(id, pnr, gdsType, context);
            // Emails are looked up by the booking's Id; a missing booking gives an empty
            // collection.
            var emails = gdsBooking != null ? await BookingService.GetEmailsAsync(gdsBooking.Id, context) : [];

            return Json(new
            {
                emails,
                exists = gdsBooking != null
            });

        }

        /// <summary>
        /// Получения списка тегов.
        /// </summary>
        /// <returns>Список тегов</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support)]
        public ActionResult Tags()
        {
            // Tags come from dashboard settings rather than the data context, so this action opens
            // no context and needs no booking; they are sorted by name.
            var tags = DashboardSettings.Tags.Tags.OrderBy(n => n.Name).ToList();
            return Json(new
            {
                tags
            });
        }

        /// <summary>
        /// Resolves the booking for the read actions. A non-empty scheme-instance id takes
        /// priority, and the booking is read from that instance. Otherwise a non-empty PNR is
        /// looked up together with gdsType, which the scheme-instance path ignores. If both are
        /// empty, an ApplicationException is thrown. The scheme-instance lookup gets
        /// CancellationToken.None, so request cancellation does not reach it.
        /// </summary>
        private async Task<GdsBooking> GetGdsBookingAsync(string schemeInstanceId, string pnr, GdsEnum gdsType, DataContext context)
        {
            if (schemeInstanceId.IsNotEmpty())
            {
                var schemeInstance = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, schemeInstanceId, CancellationToken.None);
                return await schemeInstance.GetBookingAsync(context);
            }
            
            if (pnr.IsNotEmpty())
            {
                return BookingService.GetGdsBooking(pnr, gdsType, context);
            }

            throw new ApplicationException("Both \"{0}\" and \"{1}\" are empty.".FormatWith(schemeInstanceId, pnr));
        }
        
        /// <summary>
        /// Получения информации о сегментах с предложенными ключами перегруппировки.
        /// </summary>
        /// <param name="bookingId">Идентификатор бронирования</param>
        /// <returns>Данные для окна перегруппировки</returns>
        [HttpGet, AjaxRolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Support, ApplicationUserRoleEnum.ControlCore, ApplicationUserRoleEnum.ServiceDirector)]
        public async Task<ActionResult> SegmentsAsync([FromQuery] string bookingId, CancellationToken ct)
        {
            // An empty booking id is rejected before any data context is opened.
            if (bookingId.IsEmpty()) throw new ArgumentNullException(nameof(bookingId));
            
            await using var context = GetDataContext($@"Segments of ""{bookingId}"" booking are requesting.");

            var gdsBooking = await BookingService.GetAsync(bookingId, context, ct);
            // RecognizeSegments returns a tuple; only its first item, the segments with their
            // proposed regrouping keys, is sent back.
            var recognizeResult = BookingHelper.RecognizeSegments(gdsBooking, context);
            var segments = recognizeResult.Item1;

            return Json(new
            {
                segments
            });
        }

        /// <summary>
        /// Получения списка бронирований с указанным тегом.
        /// </summary>
        /// <param name="model">Модель тега</param>
        /// <returns>Список бронирований</returns>
        [HttpPost, AjaxRolesAuthorize(ApplicationUserRoleEnum.SystemRights)]
        public ActionResult Tagged([FromBody] TaggedModel model)
        {
            // The tag id comes from the JSON request body. Only users in the SystemRights role
            // reach this action.
            using var context = GetDataContext($"List of reservations with \"{model.tagId}\" tag is requesting.");
            var bookings = BookingService.FindTaggedBooking(model.tagId, context);
            return Json(new
            {
                response = bookings
            });

        }
        
        /// <summary>
        /// The request body for Tagged; it binds a JSON object with an integer `tagId`, such as
        /// {"tagId": 5}.
        /// </summary>
        public class TaggedModel
        {
            public int tagId { get; set; }
        }
    }
}
