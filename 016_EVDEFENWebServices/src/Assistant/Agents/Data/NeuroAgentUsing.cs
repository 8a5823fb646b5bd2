/*
 * Token usage of one agent call, one entry per call in a multi-agent response.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.Data;

public class NeuroAgentUsing
{
    public NeuroAgentType AgentType { get; set; }
    
    public string Model { get; set; }

    public int InputTokens { get; set; }
    
    public int OutputTokens { get; set; }

    public NeuroAgentUsing()
    {
    }
}
