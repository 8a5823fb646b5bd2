/*
 * Contract for chat actions: each takes a TData form payload, the chat id, an optional booking id
 * and a data context, and returns an agent result wrapping a TResult answer.
 */
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Web.Services.Agent.Processor;
using BrivoLio;

namespace EVDEFEN.SkyDesk.Chat.Actions
{
    public interface IAction<in TData, TResult>
        where TData : FormData
        where TResult : ActionResultAnswer, new()
    {
        Task<AgentActionResultAnswer<TResult>> HandleAsync(TData formData, Guid chatId, string? bookingId, DataContext context, CancellationToken ct);
    }
}
