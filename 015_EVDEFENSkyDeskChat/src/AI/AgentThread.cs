/*
 * Rebuilds an agent conversation thread from stored chat messages, so the agent sees the earlier
 * turns of the same chat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Agent.Threads;
using EVDEFEN.SkyDesk.Chat.Repository.Data;

namespace EVDEFEN.SkyDesk.Chat.AI
{
    public class AgentThread: NeuroAgentThread
    {
        public AgentThread(Guid chatId,IReadOnlyList<ChatMessage> chatMessages)
        {
            Id=chatId.ToString();
            // Request messages become user turns and every other direction becomes an assistant
            // turn; null message data becomes an empty string.
            Messages=chatMessages
                .Select(n => new NeuroAgentMessage(n.Direction==Repository.Enums.ChatMessageDirection.Request ? MessageRole.User : MessageRole.Assistant,n.Data ?? String.Empty))
                .ToList();
        }
    }
}
