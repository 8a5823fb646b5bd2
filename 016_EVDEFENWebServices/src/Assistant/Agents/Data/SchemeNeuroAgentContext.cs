/*
 * Agent context that carries the scheme the agents work on.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.Data;

using EVDEFEN.Processor.WF;

public class SchemeNeuroAgentContext : NeuroAgentContext
{
    public SchemeNeuroAgentContext(Scheme scheme)
    {
        Scheme = scheme;
    }
    public Scheme Scheme { get; set; }
}
