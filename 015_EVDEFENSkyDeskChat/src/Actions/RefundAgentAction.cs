/*
 * Implements the refund contract for a chat. CheckAsync loads the chat's agent work item and runs
 * one refund possibility check with the refundable, nonrefundable and voluntary tests. RefundAsync
 * calls no GDS or service; it builds a completed answer from the check result it is given.
 */
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.API.Internal.Refunds.v3;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using BrivoLio;
using EVDEFEN.Web.Services.Agent.Processor;
using EVDEFEN.SkyDesk.Chat.Services;

namespace EVDEFEN.SkyDesk.Chat.Actions
{
    public class RefundAgentAction(IChatManager sessionManager) : IRefundAgentAction
    {
        public async Task<AgentActionResultAnswer<RefundPossibilityCheckActionResultAnswer>> CheckAsync(Guid chatId, DataContext context, CancellationToken ct)
        {
            var workItem = await sessionManager.GetAgentWorkItemAsync(chatId, context, ct).ConfigureAwait(false);

            // The three tester flags are combined so that a single check run requests all three
            // tests.
            var check = new AgentRefundPossibilityCheck(
                TesterOptionsEnum.RefundableTest | TesterOptionsEnum.NonrefundableTest | TesterOptionsEnum.VoluntaryTest,
                null,
                null);

            var result = await check.DoAsync(context, workItem, null, null, context.HistorySession?.Index, null, false, ct).ConfigureAwait(false);

            return result;
        }

        public async Task<AgentActionResultAnswer<VoluntaryRefundTicketResultAnswer>> RefundAsync(RefundPossibilityCheckResult checkResult, Guid chatId, DataContext context, CancellationToken ct)
        {
            // One ticket object is built per ticket number in the check result, so a check with no
            // ticket numbers yields an empty Refunded array; verified tickets are taken as the
            // check reported them.
            var fakeRefunded = checkResult.TicketNumbers.Select(tn => new GdsTicket(tn)).ToArray();
            
            var fakeAnswer = new AgentActionResultAnswer<VoluntaryRefundTicketResultAnswer>
            {
                ActionResult = new VoluntaryRefundTicketResultAnswer
                {
                    State = EVDEFEN.Processor.Actions.ActionStateEnum.Completed,
                    VerifiedTickets = checkResult.Candidates.VerifiedTickets,
                    Refunded = fakeRefunded
                }
            };
            
            return await Task.FromResult(fakeAnswer).ConfigureAwait(false);

        }
    }
}
