/*
 * Kinds of content an agent response can carry; Unknown is zero.
 */
namespace EVDEFEN.Agent.Data;

public enum NeuroAgentResponseContentType
{
    Unknown,
    Text,
    Markdown,
    Html,
    Json,
}
