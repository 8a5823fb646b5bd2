/*
 * Base context type that agents receive; it holds no data itself.
 */
namespace EVDEFEN.Web.Services.Assistant.Agents.Data;


using EVDEFEN.Processor.WF;

public class NeuroAgentContext
{
    public NeuroAgentContext()
    {
    }
}
