/*
 * Contract for finding, creating and resuming chat sessions while preparing the DataContext, for
 * switching a chat to a loaded booking's session, and for fetching a session's agent work item.
 */
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Models;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using EVDEFEN.Web.Services.Agent.History;

namespace EVDEFEN.SkyDesk.Chat.Services;

public interface IChatSessionManager {
    Task<ChatSession> EnsureSessionAndInitDataContextAsync(string bookingId, string author, bool editMode, DataContext context, CancellationToken ct);
    Task<ChatSession> CreateSessionAndInitDataContextAsync(string author, string bookingId, DataContext context, CancellationToken ct);
    Task<ChatSession> GetSessionAndInitDataContextAsync(Guid sessionId, DataContext context, bool editMode, CancellationToken ct);
    Task<ChatSession> ActualizeSessionForBookingAsync(ChatEntry response, ChatSession currentSession, DataContext context, CancellationToken ct);
    Task<AgentWorkItem> GetAgentWorkItemAsync(Guid sessionId, DataContext context, CancellationToken ct);
}
