/*
 * Empty base type for agent-specific payloads returned with an answer.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.Data;

public class NeuroAgentResponseData
{
    public NeuroAgentResponseData()
    {
    }
}
