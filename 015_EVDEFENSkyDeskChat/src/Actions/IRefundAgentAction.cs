/*
 * Two-step refund contract for a chat: CheckAsync reports whether the booking's tickets can be
 * refunded, and RefundAsync takes that check result and produces the refund answer.
 */
using EVDEFEN.API.Internal.Processor.Actions;
using BrivoLio;
using EVDEFEN.Web.Services.Agent.Processor;

namespace EVDEFEN.SkyDesk.Chat.Actions
{
    public interface IRefundAgentAction
    {
        Task<AgentActionResultAnswer<RefundPossibilityCheckActionResultAnswer>> CheckAsync(Guid chatId, DataContext context, CancellationToken ct);

        Task<AgentActionResultAnswer<VoluntaryRefundTicketResultAnswer>> RefundAsync(RefundPossibilityCheckResult checkResult, Guid chatId, DataContext context, CancellationToken ct);
    }
}
