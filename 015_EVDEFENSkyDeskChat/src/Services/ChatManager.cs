/*
 * Connects chats in the chat repository to agent history in the agent history service, using the
 * chat's work item id as the key between them. Callers can decide whether a chat resumes its
 * history session or starts a new one. They can also look up the agent work item behind a chat.
 * The class holds no state beyond the two injected services.
 */
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Web.Services.Agent.Interfaces;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using EVDEFEN.Processor.History;

namespace EVDEFEN.SkyDesk.Chat.Services
{
    public class ChatManager : IChatManager
    {
        private readonly IChatRepository _chatRepository;
        private readonly IAgentHistoryService _agentHistoryService;
                               
        public ChatManager(IChatRepository chatRepository, IAgentHistoryService agentHistoryService)
        {
            _chatRepository = chatRepository;
            _agentHistoryService = agentHistoryService;
        }

        public async Task<HistorySession> AssignHistorySessionAsync(EVDEFEN.SkyDesk.Chat.Repository.Data.Chat chatSession, string userName, DataContext context, bool editMode, CancellationToken ct) 
        {
            IReadOnlyList<ChatMessage> chatMessages = await _chatRepository.GetMessagesAsync(context, chatSession.ChatId, ct).ConfigureAwait(false);
            ChatMessage? lastMessage = await _chatRepository.GetLastMessageAsync(userName, context, ct).ConfigureAwait(false);
            HistorySession historySession;
            // A new session is started only when the chat already has messages and the user's
            // latest message was stored under another chat's id, meaning the user wrote elsewhere
            // since. An empty chat, a user with no messages, or a latest message in this chat all
            // continue the existing session.
            if (chatMessages.Count > 0 && lastMessage is not null && lastMessage.SessionId != chatSession.ChatId)
            {
                historySession = await _agentHistoryService.NewHistorySessionAsync(chatSession.WorkItemId.ToString()!, userName, context, ct).ConfigureAwait(false);
            }
            else
            {
                historySession = await _agentHistoryService.ContinueHistorySessionAsync(chatSession.WorkItemId.ToString()!, context, ct).ConfigureAwait(false);
            }

            return historySession;
        }

        public async Task<AgentWorkItem> GetAgentWorkItemAsync(Guid chatId, DataContext context, CancellationToken ct)
        {
            EVDEFEN.SkyDesk.Chat.Repository.Data.Chat chat = await _chatRepository.GetChatAsync(context, chatId, false, ct).ConfigureAwait(false);
            // A chat without a work item id has no agent record to look up, so the lookup stops
            // here with an exception.
            if (!chat.WorkItemId.HasValue)
                throw new Exception("Chat session is not associated with agent session.");

            return await _agentHistoryService.GetWorkItemAsync(chat.WorkItemId.Value.ToString(), context, ct).ConfigureAwait(false);

        }
    }
}
