/*
 * Tracks token counts for one agent type and model, adding to them on each Add call.
 * NeuroAgentChat sums InputTokens across these records to enforce its limit. A null usage or
 * missing details adds zero instead of failing.
 */
using OpenAI.Chat;

namespace EVDEFEN.Agent.Data;

public class NeuroAgentUsing
{
    public NeuroAgentUsing(
        NeuroAgentType agentType,
        string model)
    {
        AgentType = agentType;
        Model = model;
    }

    public void Add(ChatTokenUsage usage)
    {
        InputTokens += usage?.InputTokenCount ?? 0;
        CachedInputTokens += usage?.InputTokenDetails?.CachedTokenCount ?? 0;
        OutputTokens += usage?.OutputTokenCount ?? 0;
    }
    
    public NeuroAgentType AgentType { get; set; }
    
    public string Model { get; set; }
    
    public int InputTokens { get; set; }
    
    public int CachedInputTokens { get; set; }
    
    public int OutputTokens { get; set; }
}
