/*
 * Provides the JSON endpoints behind a ticket screen: details, a forced refresh, fare basis
 * lookup, and adding, editing and deleting ticket comments. Every action works through the
 * request-scoped FastReadDataContext and static services such as TicketService, BookingService,
 * FarebasisService and CommentService. Comment actions record the user name that ISecurityService
 * returns for the current HttpContext. AjaxRolesAuthorizeFilter limits access, so unauthorised
 * ajax calls get 401 instead of a redirect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Comments;
using EVDEFEN.Travel.Services.Comments.Data;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Travel.Services.Tickets.Data;
using EVDEFEN.Web.TravelAdmin.Actions;
using EVDEFEN.Web.TravelAdmin.Attributes;
using EVDEFEN.Web.TravelAdmin.Helpers;
using EVDEFEN.Security;
using EVDEFEN.Web.TravelAdmin.Services.Security;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Web.TravelAdmin.Controllers
{
    [AjaxRolesAuthorizeFilter(ApplicationUserRoleEnum.CustomerService)]
    [Route("{culture:regex(^[[A-Za-z]]{{2}}-[[A-Za-z]]{{2}}$)}/api/ticket")]
    [Produces("application/json")]
    public class TicketApiController : Controller
    {
        private readonly ILogger<TicketApiController> _logger;
        private readonly FastReadDataContext _context;
        private readonly NoCacheDataContext _noCacheContext;
        private readonly ISecurityService _securityService;

        public TicketApiController(ILogger<TicketApiController> logger, FastReadDataContext context, NoCacheDataContext noCacheContext, ISecurityService securityService)
        {
            _logger = logger;
            _context = context;
            _noCacheContext = noCacheContext;
            _securityService = securityService;
        }

        /// <summary>
        /// ticketNo must be all digits; any other value does not match this route.
        /// </summary>
        [HttpGet("{ticketNo:regex(^\\d+$)}")]
        public object Details(string ticketNo, CancellationToken ct)
        {
            GdsTicket ticket = TicketService.Get(ticketNo, _context);

            var ticketTiny = TicketService.FindDetails(ticketNo, _context);
            // The booking comes from the ticket's detail record when one exists; otherwise it is
            // looked up by the ticket's own PNR.
            GdsBooking? gdsBooking = ticketTiny != null ? ticketTiny.GetGdsBooking(_context) : BookingService.FindGdsBooking(ticket.PNR, _context);
            
            // The booking's PNR takes precedence over the one stored on the ticket.
            string? pnr = gdsBooking?.PNR ?? ticket.PNR;
            bool isDateTimeUndefined = DateTimeHelper.IsTimeUndefined(ticket.IssuedDate);
            string pcc = ticket.PCC;
            var gdsType = (gdsBooking != null ? gdsBooking.GdsType : GdsEnum.Unknown);
            // FarebasisService is consulted only for a known GDS type; an unknown type reports
            // false without a lookup.
            bool isFarebasisEnabled = (gdsType == GdsEnum.Unknown) ? false : FarebasisService.IsEnabled(gdsType, pcc, _context);

            // When the ticket has no coupons, an empty FarebasisFilter is returned instead of one
            // built from them.
            var farebasisFilter = (ticket != null && ticket.Coupons != null)
                ? TicketService.GetFarebasisFilter(_context, ticket.Coupons, ticket.IssuedDate, ticket.CarrierCode,  (gdsBooking?.DestinationCode))
                : new EVDEFEN.Travel.Services.Tickets.Data.FarebasisFilter();

           IList<CommentDto> comments = CommentHelper.GetList(EntityType.GdsTicket, ticketNo, _context, _securityService);
            var currencies = ticket.GetCurrencyList(_context);
            var taxesDetailed = TicketService.GetTicketTaxes_v2(ticket, _context);
            // The anonymous object's property names become the JSON field names, with
            // isFarebasisEnabled exposed as farebase.
            return new { ticketTiny, ticket, pnr, farebasisFilter, isDateTimeUndefined, pcc, farebase = isFarebasisEnabled, comments, currencies, gdsType, taxesDetailed };
        }

        [HttpGet("{ticketNo:regex(^\\d+$)}/refresh")]
        public object Refresh(string ticketNo)
        {
            // The flags are OR-ed into _context before loading, so Get and FindDetails run with
            // caching off and the NoDbWrite, NoMfi and Turbo hints set. The flags keep any hints
            // already present and stay on this request's context afterwards.
            _context.PushBusinessContext($"Ticket \"{ticketNo}\" is refreshing.");
            _context.CacheUse |= CacheUseHint.NoCaching;
            _context.BackendHints |= BackendHintEnum.NoDbWrite | BackendHintEnum.NoMfi | BackendHintEnum.Turbo;

            GdsTicket ticket = TicketService.Get(ticketNo, _context);

            var ticketTiny = TicketService.FindDetails(ticketNo, _context);
            return new { ticketTiny, ticket };
        }

        [HttpPost("farebase")]
        public async Task<object> Farebase([Required, FromBody] GetFarebasisAction action, CancellationToken ct)
        {
            string message = string.Empty;
            FarebasisDto farebase = null;
            try
            {
                // Only ApplicationException is caught: it is logged with every request field and
                // its message returned with a null farebase. Other exceptions propagate.
                farebase = await FarebasisService.GetFarebasisAsync(action.GdsType, action.Issue, action.Carrier, action.From, action.To, action.Departure, action.FarebaseCode, action.Pcc, _context, ct);
            }
            catch (ApplicationException ex)
            {
                _logger.LogError(ex, "Unable to get Farebasis (Gds: {Gds}, ticketing date: {TicketingDate:yy-MM-dd HH:mm}, carrier: {Carrier}, origin: {Origin}, destination: {Destination}, departure: {Departure:yy-MM-dd HH:mm}, fareBaseCode: {FareBaseCode}, pcc: {Pcc})",
                    action.GdsType, action.Issue, action.Carrier, action.From, action.To, action.Departure, action.FarebaseCode, action.Pcc);
                message = ex.Message;
            }

            // Callers tell failure from success by a non-empty message.
            return new { farebase, message };
        }

        [HttpPost("add-comment")]
        public CommentDto AddComments([Required, FromBody] AddTicketCommentAction action)
        {
            // Throws before anything is stored when the ticket number or content is empty.
            action.Validate();
            var comment = CommentService.Add(EntityType.GdsTicket, action.TicketNo, CurrentUserName, action.Content, _context);
            // The DTO keeps the creator stored with the comment but shows the full name of the
            // current user.
            var dto = new CommentDto(comment.CommentId, comment.Created, comment.Creator, CurrentUserFullName, comment.Content, comment.LastSave);
            return dto;
        }

        [HttpPost("update-comment")]
        public CommentDto UpdateComment([Required, FromBody] UpdateCommentAction action)
        {
            action.Validate();
            var comment = CommentService.Update(action.CommentId, action.Content, CurrentUserName, _context);
            // As in AddComments, the full name shown is the current editor's, which may differ
            // from the stored creator.
            var dto = new CommentDto(comment.CommentId, comment.Created, comment.Creator, CurrentUserFullName, comment.Content, comment.LastSave);
            return dto;
        }

        /// <summary>
        /// Served over GET with commentId bound from the query string; the current user name is
        /// passed to CommentService.Delete.
        /// </summary>
        [HttpGet("delete-comment")]
        public object DeleteComment(long commentId)
        {
            var comment = CommentService.Delete(commentId, CurrentUserName, _context);
            return new { comment = comment };
        }

        /// <summary>
        /// Each read calls GetLoggedUser again, so building a comment DTO looks the user up twice.
        /// </summary>
        private string CurrentUserName => _securityService.GetLoggedUser(HttpContext).UserName;
        private string CurrentUserFullName => _securityService.GetLoggedUser(HttpContext).FullName;
    }
}
