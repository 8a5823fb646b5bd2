/*
 * Serves the agent console's JSON endpoints: settings, reservation search and load, refund
 * lookups, ticket details, and streamed execution of reservation actions. Each data endpoint
 * builds a DataContext for the current user that carries a description of the request. It is
 * either the default context or a refresh variant that reads from the data source and rewrites the
 * cache, and it is disposed asynchronously when the request ends. Lookups first open or continue
 * an agent history session and stamp its work item id on the result, so later calls can pass the
 * id back. Action execution forwards every streamed result to all connected clients of the agent
 * console hub.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http.Timeouts;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Hubs;
using EVDEFEN.Web.Services.Agent.Data;
using EVDEFEN.Web.Services.Agent.Interfaces;
using BrivoLio;
using BrivoLio.Services.AgentConsole.Data;
using BrivoLio.Settings;
using System.Threading;
using EVDEFEN.Web.Services.Data.Models;
using BelbeRix;
using EVDEFEN.Web.Services.User;
using BelbeRix.Web;
using Microsoft.AspNetCore.SignalR;

namespace EVDEFEN.Web.Admin.Controllers;

[AjaxRolesAuthorize(ApplicationUserRoleEnum.AGENT_CONSOLE__USAGE)]
public class AgentApiController : BaseApiController
{
    private readonly IAgentService _agentService;
    private readonly IAgentHistoryService _agentHistoryService;
    private readonly IHubContext<AgentConsoleHub> _agentConsoleHub;
    /// <summary>
    /// Event name under which action progress and errors are pushed to hub clients; receivers must
    /// subscribe to this exact name.
    /// </summary>
    private const string ActionExecutingEventName = "onActionExecuting";

    public AgentApiController(
        IAgentService agentService,
        IAgentHistoryService agentHistoryService,
        IHubContext<AgentConsoleHub> agentConsoleHub)
    {
        _agentService = agentService;
        _agentHistoryService = agentHistoryService;
        _agentConsoleHub = agentConsoleHub;
    }

    [HttpGet]
    public ActionResult Settings()
    {
        // Settings come from global state, with an empty settings object when none are configured,
        // so the JSON body is never null.
        using (GetDefaultDataContext("Agent console settings are requesting."))
        {
            var settings = GlobalSettings.AgentConsoleSettings ?? new AgentConsoleSettings();
            return CamelCaseJson(settings);
        }
    }

    [HttpGet]
    public async Task<AgentRequestResult> Reservations_Search(string search, GdsEnum gds, CancellationToken ct)
    {
        // Trims the input first. An empty or non-matching PNR returns an error result instead of
        // throwing, unlike the other lookups, which throw on bad arguments.
        var pnr = search.SafeTrim();
        if (pnr.IsEmpty() || !RegexHelper.Pnr.IsMatch(pnr))
            return ReservationSearchResult.WithError("Select valid PNR.");

        // Created outside the try, so the finally disposes only a context that was actually built.
        // A search always starts a new history session rather than continuing one.
        var context = GetDefaultDataContext($"Reservation is searching: {pnr} (gds={gds}).");
        try
        {
            var agentWorkItemId = await _agentHistoryService.CreateHistorySessionAsync(
                pnr,
                gds,
                context,
                UserContext.Current.UserName,
                ct).ConfigureAwait(false);
            var result = await _agentService.SearchReservationsAsync(pnr, gds, context, ct).ConfigureAwait(false);
            // The new session id goes back to the caller so follow-up requests can continue the
            // same session.
            result.WorkItemId = agentWorkItemId;
            return result;
        }
        finally
        {
            if (context != null) await context.DisposeAsync();
        }
    }

    [HttpGet]
    public async Task<AgentRequestResult> Reservations_Load(
        CancellationToken ct,
        string pnr,
        GdsEnum gds,
        string workItemId,
        bool refresh = false)
    {
        // Unlike Reservations_Search, bad input throws here: a missing PNR, a malformed PNR or an
        // Unknown GDS.
        if (string.IsNullOrEmpty(pnr)) throw new ArgumentNullException(nameof(pnr));
        if (!RegexHelper.Pnr.IsMatch(pnr)) throw new ArgumentException("Invalid PNR: " + pnr);
        if (gds == GdsEnum.Unknown) throw new ArgumentNullException(nameof(gds));

        var businessContext = $"Reservation is requesting: {pnr} (gds={gds}, workItemId={workItemId}, refresh={refresh}).";
        // With refresh=true the refresh context is used, which reads from the data source and
        // rewrites the cache instead of serving cached data.
        var context = refresh ? GetRefreshDataContext(businessContext) : GetDefaultDataContext(businessContext);
        try
        {
            // With no work item id a new history session starts, as in Reservations_Search. With
            // one, the existing session is continued and the same id is echoed back on the result.
            if (string.IsNullOrEmpty(workItemId))
            {
                workItemId = await _agentHistoryService.CreateHistorySessionAsync(
                    pnr,
                    gds,
                    context,
                    UserContext.Current.UserName,
                    ct).ConfigureAwait(false);
            }
            else
            {
                await _agentHistoryService.ContinueHistorySessionAsync(
                    workItemId,
                    context,
                    ct).ConfigureAwait(false);
            }

            var result = await _agentService.GetReservationAsync(pnr, gds, context, ct).ConfigureAwait(false);
            result.WorkItemId = workItemId;
            return result;
        }
        finally
        {
            if (context != null) await context.DisposeAsync();
        }
    }

    [HttpGet]
    public async Task<ActionResult> Reservations_Refund(string bookingId, string workItemId, bool? refresh, CancellationToken ct)
    {
        if (bookingId.IsEmpty()) throw new ArgumentNullException(nameof(bookingId));
        // A refund lookup can only continue an existing session, so the work item id is required.
        if (string.IsNullOrEmpty(workItemId)) throw new ArgumentNullException(nameof(workItemId));

        var businessContext = $"Reservation refund is requesting: {bookingId} refresh={refresh}).";
        // refresh is nullable here, so only an explicit true selects the refresh context; null and
        // false both use the default.
        var context = refresh == true ? GetRefreshDataContext(businessContext) : GetDefaultDataContext(businessContext);
        try
        {
            await _agentHistoryService.ContinueHistorySessionAsync(
                workItemId,
                context,
                ct).ConfigureAwait(false);
            var result = await _agentService.GetReservationRefundAsync(bookingId, context, ct).ConfigureAwait(false);
            result.WorkItemId = workItemId;
            // Returned through NormalizedJson, whereas Search and Load return the result object
            // directly.
            return NormalizedJson(result);
        }
        finally
        {
            if (context != null) await context.DisposeAsync();
        }
    }

    [NoCache]
    [HttpPost]
    [RequestTimeout(15 * 60 * 1000)]
    public async Task<ActionResult> Reservations_Execute([FromBody] Reservations_ExecuteModel model, CancellationToken ct)
    {
        // Validate is called before the context is created, so any exception it raises leaves
        // nothing to dispose.
        model.Validate();
        var context = GetDefaultDataContext($"Action \"{model.ActionId}\" for reservation {model.Pnr} (gds={model.Gds}) is requesting.");
        // Stays false unless a final, non-cancelled result arrives. Once set, later results in the
        // stream do not reset it; only the catch does.
        var success = false;
        // Sent with every update so receivers can tell which reservation it belongs to.
        var eventKey = GetEventKey(model.Gds, model.Pnr);

        try
        {
            // Each result is broadcast as soon as the service yields it, so clients see progress
            // before the action ends. The HTTP response reports only overall success.
            await foreach (var result in _agentService.ExecuteReservationActionAsync(
                model.Pnr,
                model.Gds,
                model.ActionId,
                context,
                ct))
            {
                await _agentConsoleHub.Clients.All
                    .SendAsync(ActionExecutingEventName, eventKey, result, ct)
                    .ConfigureAwait(false);
                // A final result with any category other than Cancelled marks the action as
                // successful.
                if (result.IsFinal && result.Category != AgentRequestResultCategory.Cancelled)
                {
                    success = true;
                }
            }
        }
        catch (Exception ex)
        {
            // A failure, including one thrown partway through the stream, is logged and also
            // broadcast as an error result under the same key. Clients following this reservation
            // therefore still receive an outcome.
            Serilog.Log.ForContext<AgentApiController>().Error(ex, "Unable to execute action {ActionId} ({Pnr}, {Gds})", model.ActionId, model.Pnr, model.Gds);
            var error = ex.GetOriginalExceptionMessage();
            var result = ExecuteRequestResult.WithError(error);
            await _agentConsoleHub.Clients.All
                .SendAsync(ActionExecutingEventName, eventKey, result, ct)
                .ConfigureAwait(false);
            success = false;
        }
        finally
        {
            if (context != null) await context.DisposeAsync();
        }

        // The response carries only the success flag; the detailed results reach clients through
        // the hub.
        return Json(new { success });
    }

    private static string GetEventKey(GdsEnum gds, string pnr)
    {
        // The GDS enum name joined to the PNR by an underscore; for example, PNR ABC123 gives
        // "<GdsName>_ABC123".
        return $"{gds}_{pnr}";
    }

    [HttpGet]
    public async Task<ActionResult> Tickets_Details(string ticketNo, GdsEnum gds, string workItemId, bool? refresh, CancellationToken ct)
    {
        if (ticketNo.IsEmpty()) throw new ArgumentNullException(nameof(ticketNo));
        // Ticket details also require an existing session id, since this action only continues
        // sessions.
        if (string.IsNullOrEmpty(workItemId)) throw new ArgumentNullException(nameof(workItemId));

        var businessContext = $"Ticket is requesting: {ticketNo} (gds={gds}, refresh={refresh}).";
        var context = refresh == true ? GetRefreshDataContext(businessContext) : GetDefaultDataContext(businessContext);
        try
        {
            await _agentHistoryService.ContinueHistorySessionAsync(
                workItemId,
                context,
                ct).ConfigureAwait(false);
            var result = await _agentService.GetTicketAsync(ticketNo, gds, context, ct).ConfigureAwait(false);
            result.WorkItemId = workItemId;
            return NormalizedJson(result);
        }
        finally
        {
            if (context != null) await context.DisposeAsync();
        }
    }

    [HttpGet]
    public async Task<AgentRequestResult> Tickets_Refund(string ticketNo, string workItemId, bool? refresh, CancellationToken ct)
    {
        if (ticketNo.IsEmpty()) throw new ArgumentNullException(nameof(ticketNo));
        if (string.IsNullOrEmpty(workItemId)) throw new ArgumentNullException(nameof(workItemId));

        var businessContext = $"Ticket is requesting: {ticketNo} refresh={refresh}).";
        var context = refresh == true ? GetRefreshDataContext(businessContext) : GetDefaultDataContext(businessContext);
        try
        {
            await _agentHistoryService.ContinueHistorySessionAsync(
                workItemId,
                context,
                ct).ConfigureAwait(false);
            // The refund lookup takes only the ticket number, with no GDS. Its result is returned
            // directly rather than through NormalizedJson.
            var result = await _agentService.GetTicketRefundAsync(ticketNo, context, ct).ConfigureAwait(false);
            result.WorkItemId = workItemId;
            return result;
        }
        finally
        {
            if (context != null) await context.DisposeAsync();
        }
    }

    /// <summary>
    /// Default context for the current user, with the UseAOS, UseMTR and NoDiffFile backend hints
    /// combined as flags. The request description is pushed onto the context before it is returned.
    /// </summary>
    private static DataContext GetDefaultDataContext(string businessContext)
    {
        var context = new DataContext(UserContext.Current.UserName)
        {
            BackendHints = BackendHintEnum.UseAOS | BackendHintEnum.UseMTR | BackendHintEnum.NoDiffFile
        };
        context.PushBusinessContext(businessContext);
        return context;
    }

    /// <summary>
    /// Starts from the base controller's GetDataContext with false, then sets the cache hint to
    /// read from the data source and rewrite the cache, so fresh data replaces cached entries.
    /// </summary>
    private static DataContext GetRefreshDataContext(string businessContext)
    {
        var context = GetDataContext(businessContext, false);
        context.CacheUse = CacheUseHint.ReadFromDataSource | CacheUseHint.RewriteCache;
        return context;
    }

    /// <summary>
    /// Request body posted to Reservations_Execute.
    /// </summary>
    public class Reservations_ExecuteModel : ActionModel
    {
        public string Pnr { get; set; }
        public GdsEnum Gds { get; set; }
        public string ActionId { get; set; }

        /// <summary>
        /// Runs the base checks first, then throws ArgumentNullException for an empty PNR, an
        /// Unknown GDS or an empty action id. The PNR format is not matched here.
        /// </summary>
        public override void ValidateModel()
        {
            base.ValidateModel();

            if (Pnr.IsEmpty()) throw new ArgumentNullException(nameof(Pnr));
            if (Gds == GdsEnum.Unknown) throw new ArgumentNullException(nameof(Gds));
            if (ActionId.IsEmpty()) throw new ArgumentNullException(nameof(ActionId));
        }
    }
}
