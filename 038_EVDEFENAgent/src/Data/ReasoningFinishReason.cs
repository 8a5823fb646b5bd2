/*
 * Ways an agent's reasoning step can end; numbering starts at 1, so zero matches no member.
 */
namespace EVDEFEN.Agent.Data;

public enum ReasoningFinishReason
{
    Answer = 1,
    AgentCalls = 2,
    AgentRedirect = 3,
}
