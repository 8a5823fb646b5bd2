/*
 * Sends an operator request to one of two booking agents and turns the agent's JSON answer into a
 * chat entry. A non-empty chat id loads that chat's stored messages as the conversation history;
 * otherwise the agent starts from an empty thread. With no booking id, the ensure-booking agent
 * answers. With a booking id, the booking agent answers and gets the id in its context.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EVDEFEN.Agent;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Chats;
using EVDEFEN.Agent.Threads;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Services.Agents;
using EVDEFEN.SkyDesk.Services.Agents.EnsureBooking;

namespace EVDEFEN.SkyDesk.Chat.AI
{
    public interface IAiService
    {
        Task<ChatEntry> ProcessAsync(String request,CancellationToken ct);

        Task<ChatEntry> ProcessAsync(String request,Guid chatId,String? bookingId,CancellationToken ct);
    }

    public class AiService: IAiService
    {
        #region inner data

        private readonly IEnsureBookingNeuroAgent _ensureBookingNeuroAgent;
        private readonly IBookingNeuroAgent _bookingNeuroAgent;
        private readonly IChatRepository _chatRepository;

        #endregion

        #region ctor

        /// <inheritdoc cref="AiService"/>
        public AiService(IEnsureBookingNeuroAgent ensureBookingNeuroAgent,IBookingNeuroAgent bookingNeuroAgent,IChatRepository chatRepository)
        {
            _ensureBookingNeuroAgent=ensureBookingNeuroAgent;
            _bookingNeuroAgent=bookingNeuroAgent;
            _chatRepository=chatRepository;
        }

        #endregion

        #region interface implementation

        /// <inheritdoc/>
        public async Task<ChatEntry> ProcessAsync(String request,CancellationToken ct)
        {
            // Guid.Empty makes the full overload skip history loading, and a null booking id
            // selects the ensure-booking agent.
            return await ProcessAsync(request,Guid.Empty,null,ct);
        }

        /// <inheritdoc/>
        public async Task<ChatEntry> ProcessAsync(String request,Guid chatId,String? bookingId,CancellationToken ct)
        {
            NeuroAgentThread thread;
            if(chatId!=Guid.Empty)
            {
                // A new data context is created here only to read the stored history.
                DataContext context=new DataContext();
                var messages=await _chatRepository.GetMessagesAsync(context,chatId,ct).ConfigureAwait(continueOnCapturedContext: false);
                thread=new AgentThread(chatId,messages);
            }
            else
            {
                thread=new NeuroAgentThread();
            }

            // Whitespace-only booking ids count as missing, so the ensure-booking agent is chosen.
            NeuroAgent agent=String.IsNullOrWhiteSpace(bookingId) ? (NeuroAgent)_ensureBookingNeuroAgent : (NeuroAgent)_bookingNeuroAgent;
            // The pair is added to the context of the injected agent instance itself, not to a
            // per-call copy.
            if(!String.IsNullOrWhiteSpace(bookingId)) agent.Context.Add(("bookingId",bookingId));

            NeuroAgentChat agentChat=new NeuroAgentChat([agent]);
            // The chat holds only the selected agent, and the thread carries any loaded history.
            NeuroAgentChatResponse response=await agentChat.RequestAsync(request,thread,ct).ConfigureAwait(continueOnCapturedContext: false);

            // The answer is read as a ChatForm when its type is Form (as ChatRequest.ToChatEntry
            // does), otherwise as a plain ChatEntry. If both come back null, an exception is thrown
            // with the raw answer. Malformed JSON throws from JsonConvert itself.
            var chatForm=JsonConvert.DeserializeObject<ChatForm>(response.Answer);
            // The type match ignores case: an answer with "type":"form" returns as a ChatForm,
            // while "type":"Message" falls through to the plain entry.
            if(chatForm!=null&&String.Equals(chatForm.Type,nameof(ChatEntryType.Form),StringComparison.OrdinalIgnoreCase)) return chatForm;

            var chatEntry=JsonConvert.DeserializeObject<ChatEntry>(response.Answer);
            if(chatEntry==null) throw new Exception("Invalid response from AI agent: "+response.Answer);

            return chatEntry;
        }

        #endregion
    }
}
