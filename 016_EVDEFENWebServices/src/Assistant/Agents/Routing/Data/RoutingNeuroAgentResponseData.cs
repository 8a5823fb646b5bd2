/*
 * Routing payload naming an agent type. The parameterless constructor leaves AgentType at
 * Undefined, the enum's zero value.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.Routing.Data;

using Assistant.Data;

public class RoutingNeuroAgentResponseData : Agents.Data.NeuroAgentResponseData
{
    public RoutingNeuroAgentResponseData()
    {
    }

    public RoutingNeuroAgentResponseData(Agents.Data.NeuroAgentType agentType)
    {
        AgentType = agentType;
    }
    
    public Agents.Data.NeuroAgentType AgentType { get; set; }
}
