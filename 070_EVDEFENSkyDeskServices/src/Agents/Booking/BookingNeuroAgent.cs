/*
 * Booking-scoped agent that loads five instruction sets and, when the chat carries a bookingId,
 * appends that booking's context as an extra system message. The context comes from the injected
 * IBookingContextProvider, which is queried only after the base system messages are built.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;
using BrivoLio;

namespace EVDEFEN.SkyDesk.Services.Agents.Booking
{
    public class BookingNeuroAgent : BaseBookingNeuroAgent, IBookingNeuroAgent
    {
        public BookingNeuroAgent(Context.IBookingContextProvider bookingContextProvider)
        {
            this.bookingContextProvider = bookingContextProvider;
        }


        public override NeuroAgentType AgentType => NeuroAgentType.TravelAssistant;
        protected override string InstructionPath => "Agents/Booking/Instructions";
        protected override string[] SystemInstructionNames => ["System", "Commands", "Forms", "Messages", "Events"];


        protected override async Task<List<NeuroAgentMessage>> GetSystemContextInstructionsAsync(List<(string, string)> contextVariables, Dictionary<string, string> chatContext, CancellationToken ct)
        {
            var contextMessages = await base.GetSystemContextInstructionsAsync(contextVariables, chatContext, ct).ConfigureAwait(false);

            // When bookingId is missing or empty, the base messages are returned as they are and
            // the provider is never called.
            var bookingId = NeuroAgent.TryGetContextValue("bookingId", contextVariables);
            if (string.IsNullOrEmpty(bookingId))
            {
                return contextMessages;
            }

            // Get booking context from provider by current bookingId
            var context = DataContext.WebDataContext("Booking neuro agent context");
            // A new web data context is created on every call and passed to the provider with the
            // booking id; the result is appended after all base instructions.
            var bookingContext = await this.bookingContextProvider.GetBookingContextAsync(bookingId, context, ct).ConfigureAwait(false);

            // Add booking context message
            contextMessages.Add(new NeuroAgentMessage(MessageRole.System, bookingContext));
            return contextMessages;
        }


        /// <summary>
        /// IBookingNeuroAgent is listed again on this class, so the interface method is implemented
        /// again here and also forwards to the inherited RequestAsync.
        /// </summary>
        Task<INeuroAgentResponse> IBookingNeuroAgent.RequestAsync(string message, List<NeuroAgentMessage> chatMessages, Dictionary<string, string> chatContext, CancellationToken ct)
        {
            return base.RequestAsync(message, chatMessages, chatContext, ct);
        }



        /// <summary>
        /// Set once in the constructor and hidden from the debugger's variable view.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly Context.IBookingContextProvider bookingContextProvider;
    }
}
