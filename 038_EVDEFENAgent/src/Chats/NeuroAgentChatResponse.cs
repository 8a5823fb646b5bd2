/*
 * Result returned to callers of a chat request: rendered answer or error text, optional data, and
 * per-call token usage.
 */
using EVDEFEN.Agent.Data;

namespace EVDEFEN.Agent.Chats;

public class NeuroAgentChatResponse
{
    public string ThreadId { get; set; }

    public string? Answer { get; set; }
    
    public string? Error { get; set; }

    public object? Data { get; set; }
    
    public NeuroAgentUsing[]? Using { get; set; }
}
