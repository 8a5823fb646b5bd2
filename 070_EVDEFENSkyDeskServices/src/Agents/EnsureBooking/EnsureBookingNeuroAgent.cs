/*
 * Agent for the booking-assistant role that loads only the "System" instruction set from its own
 * path and adds no booking context. Calls made through IBookingNeuroAgent go to the inherited
 * RequestAsync.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;

namespace EVDEFEN.SkyDesk.Services.Agents.EnsureBooking
{
    public class EnsureBookingNeuroAgent : BaseBookingNeuroAgent, IEnsureBookingNeuroAgent, IBookingNeuroAgent
    {
        public EnsureBookingNeuroAgent()
        {
        }


        public override NeuroAgentType AgentType => NeuroAgentType.BookingAssistant;
        protected override string InstructionPath => "Agents/EnsureBooking/Instructions";
        protected override string[] SystemInstructionNames => ["System"];


        Task<INeuroAgentResponse> IBookingNeuroAgent.RequestAsync(string message, List<NeuroAgentMessage> chatMessages, Dictionary<string, string> chatContext, CancellationToken ct)
        {
            return base.RequestAsync(message, chatMessages, chatContext, ct);
        }
    }
}
