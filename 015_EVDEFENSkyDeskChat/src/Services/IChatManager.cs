/*
 * Chat-level operations: one attaches a history session to a chat session for an author, and the
 * other looks up the agent work item linked to a chat session, which may be null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Web.Services.Agent;

namespace EVDEFEN.SkyDesk.Chat.Services
{
    /// <summary>
    /// Выполняет операции по всем записям чата.
    /// </summary>
    public interface IChatManager
    {
        Task<HistorySession> AssignHistorySessionAsync(Chat.Repository.Data.Chat chatSession,String author,DataContext context,Boolean editMode,CancellationToken ct);

        Task<AgentWorkItem?> GetAgentWorkItemAsync(Guid sessionId,DataContext context,CancellationToken ct);
    }
}
