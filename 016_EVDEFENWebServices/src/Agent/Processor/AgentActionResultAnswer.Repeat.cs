/*
 * Wraps an action answer with the current PCC and a dirty-session flag; ActionResult starts as a
 * new TAnswer.
 */
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

public class AgentActionResultAnswer<TAnswer> where TAnswer : ActionResultAnswer, new() {
	public string CurrentPcc { get; set; }

	public TAnswer ActionResult { get; set; } = new TAnswer();

	public bool GdsSessionIsDirty { get; set; }
}
