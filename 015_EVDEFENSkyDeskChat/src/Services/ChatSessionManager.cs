/*
 * Finds or creates the persisted chat session for a booking and readies the DataContext for it.
 * Readying means resuming the agent history session when the chat session has a work item; a new
 * session with a booking ID first gets a work item created from the GDS and PNR parsed out of that
 * ID. ActualizeSessionForBookingAsync moves the chat to the right session when a response reports
 * a loaded booking, and GetAgentWorkItemAsync looks the linked work item back up.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Models;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.Services.Agent.History;
using EVDEFEN.Web.Services.Agent.Interfaces;

namespace EVDEFEN.SkyDesk.Chat.Services;

public class ChatSessionManager : IChatSessionManager {
    public ChatSessionManager(IChatRepository chatRepository, IAgentHistoryService agentHistoryService) {
        this.chatRepository = chatRepository;
        this.agentHistoryService = agentHistoryService;
    }


    /// <summary>
    /// Looks up an existing session for the booking first so repeated calls reuse it; only when
    /// none is found is a new one created.
    /// </summary>
    public async Task<ChatSession> EnsureSessionAndInitDataContextAsync(string bookingId, string author, bool editMode, DataContext context, CancellationToken ct) {
        ArgumentNullException.ThrowIfNull(context);
        ArgumentException.ThrowIfNullOrWhiteSpace(bookingId);
        ArgumentException.ThrowIfNullOrWhiteSpace(author);

        var session = await chatRepository.FindSessionAsync(context, bookingId, editMode, ct).ConfigureAwait(false);
        return session is not null
            ? await InitDataContextAsync(session, context, editMode, ct).ConfigureAwait(false)
            : await CreateSessionAndInitDataContextAsync(author, bookingId, context, ct).ConfigureAwait(false);
    }


    /// <summary>
    /// bookingId may be blank here, unlike in EnsureSessionAndInitDataContextAsync; a blank ID
    /// yields a session with no work item and no history call.
    /// </summary>
    public async Task<ChatSession> CreateSessionAndInitDataContextAsync(string author, string bookingId, DataContext context, CancellationToken ct) {
        ArgumentNullException.ThrowIfNull(context);
        ArgumentException.ThrowIfNullOrWhiteSpace(author);

        Guid? agentWorkItemId = string.IsNullOrWhiteSpace(bookingId)
            ? null
            : await CreateAgentWorkItemAndInitDataContext(bookingId, author, context, ct).ConfigureAwait(false);

        return await chatRepository.CreateSessionAsync(context, author, bookingId, agentWorkItemId, ct).ConfigureAwait(false);
    }


    public async Task<ChatSession> GetSessionAndInitDataContextAsync(Guid sessionId, DataContext context, bool editMode, CancellationToken ct) {
        ArgumentNullException.ThrowIfNull(context);

        var chatSession = await chatRepository.GetSessionAsync(context, sessionId, editMode, ct).ConfigureAwait(false);
        return await InitDataContextAsync(chatSession, context, editMode, ct).ConfigureAwait(false);
    }


    /// <summary>
    /// Sessions without a WorkItemId are returned with no change to the context.
    /// </summary>
    private async Task<ChatSession> InitDataContextAsync(ChatSession session, DataContext context, bool editMode, CancellationToken ct) {
        ArgumentNullException.ThrowIfNull(session);
        ArgumentNullException.ThrowIfNull(context);

        // agent session
        if (session.WorkItemId.HasValue) {
            await agentHistoryService.ContinueHistorySessionAsync(session.WorkItemId.Value.ToString(), context, ct).ConfigureAwait(false);
        }

        return session;
    }


    /// <summary>
    /// Returns currentSession unless the response is a BookingLoaded event for a different booking.
    /// Example: the current session has booking A and the event reports B; an existing session for
    /// B is resumed, otherwise a work item is created for B and a session is bound or created for
    /// it.
    /// </summary>
    public async Task<ChatSession> ActualizeSessionForBookingAsync(ChatEntry response, ChatSession currentSession, DataContext context, CancellationToken ct) {
        ArgumentNullException.ThrowIfNull(response);
        ArgumentNullException.ThrowIfNull(currentSession);
        ArgumentNullException.ThrowIfNull(context);

        if (!response.IsBookingLoaded()) return currentSession;

        var bookingLoadedData = response.GetData<Events.Data.BookingLoadedEventData>();

        // An empty booking ID throws InvalidOperationException, because no session or work item
        // can be keyed on it.
        if (string.IsNullOrWhiteSpace(bookingLoadedData.BookingId)) throw new InvalidOperationException("Booking ID in the BookingLoaded event data is empty");
        if (currentSession.BookingId.EqualsIgnoreCase(bookingLoadedData.BookingId)) return currentSession;

        var existingSession = await chatRepository.FindSessionAsync(context, bookingLoadedData.BookingId, false, ct).ConfigureAwait(false);
        if (existingSession is not null) {
            return await InitDataContextAsync(existingSession, context, false, ct).ConfigureAwait(false);
        } else {
            var agentWorkItemId = await CreateAgentWorkItemAndInitDataContext(bookingLoadedData.BookingId, currentSession.Author, context, ct).ConfigureAwait(false);

            // update booking ID for existing session
            if (string.IsNullOrWhiteSpace(currentSession.BookingId)) {
                await chatRepository.SaveBookingIdAsync(context, currentSession.ChatSessionId, bookingLoadedData.BookingId, agentWorkItemId, ct).ConfigureAwait(false);
            } else {
            // create new session for a given booking ID
                currentSession = await chatRepository.CreateSessionAsync(context, currentSession.Author, bookingLoadedData.BookingId, agentWorkItemId, ct).ConfigureAwait(false);
            }
        }

        return currentSession;
    }


    public async Task<AgentWorkItem> GetAgentWorkItemAsync(Guid sessionId, DataContext context, CancellationToken ct) {
        var chatSession = await chatRepository.GetSessionAsync(context, sessionId, false, ct).ConfigureAwait(false);

        // Sessions created without a booking have no work item until a booking is loaded, so this
        // throws for them.
        if (!chatSession.WorkItemId.HasValue) throw new Exception("Chat session is not associated with agent session.");

        var agentWorkItem = await agentHistoryService.FindWorkItemAsync(chatSession.WorkItemId.Value.ToString(), context, ct).ConfigureAwait(false);
        return agentWorkItem is not null
            ? agentWorkItem
            : throw new Exception($"Unable to get agent work item \"{chatSession.WorkItemId}\".");
    }


    /// <summary>
    /// A booking ID that GdsBookingHelper cannot split into a known GDS and a non-blank PNR throws
    /// before any history session is created; otherwise the returned string ID is parsed as a Guid,
    /// throwing FormatException if it is not one.
    /// </summary>
    private async Task<Guid> CreateAgentWorkItemAndInitDataContext(string bookingId, string author, DataContext context, CancellationToken ct) {
        var gds = GdsBookingHelper.GetGdsFromGdsBookingId(bookingId);
        var pnr = GdsBookingHelper.GetPnrFromGdsBookingId(bookingId);

        if (gds == GdsEnum.Unknown || string.IsNullOrWhiteSpace(pnr)) throw new Exception("Unable to determine GDS and PNR from booking ID: " + bookingId);

        var workItemId = await agentHistoryService.CreateHistorySessionAsync(pnr, gds, context, author, ct).ConfigureAwait(false);
        return Guid.Parse(workItemId);
    }


    private readonly IChatRepository chatRepository;
    private readonly IAgentHistoryService agentHistoryService;
}
