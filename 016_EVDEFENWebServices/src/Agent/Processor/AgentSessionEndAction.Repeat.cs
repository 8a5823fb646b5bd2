/*
 * Closes PNR processing by running a commit action when CommitChanges is true and an ignore action
 * otherwise, after clearing the offline duration.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

public class AgentSessionEndAction : AgentActionInvokerBase<ActionResultAnswer> {
	public AgentSessionEndAction() : base(false) { }
	public bool CommitChanges { get; set; }

	public override string Title => "Stop PNR processing";

	protected override ActionBase GetAction() {
		return CommitChanges ? new GdsCommitAction() : new GdsIgnoreAction();
	}

	protected override void OnBeforeStart(DataContext context) {
		OfflineDuration = null;
	}
}
