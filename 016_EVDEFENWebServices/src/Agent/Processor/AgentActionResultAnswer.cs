/*
 * Wraps an action answer with an optional current PCC and a dirty-session flag; the answer starts
 * non-null.
 */
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

public class AgentActionResultAnswer<TAnswer> where TAnswer : ActionResultAnswer, new()
{
    public string? CurrentPcc { get; set; }
    public bool GdsSessionIsDirty { get; set; }
    
    public TAnswer ActionResult { get; set; } = new();
}
