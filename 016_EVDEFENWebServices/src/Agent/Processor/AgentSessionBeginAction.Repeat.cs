/*
 * Opens PNR processing with a DummyAction named after the title, first setting the offline
 * duration to the configured maximum minutes.
 */
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

public class AgentSessionBeginAction : AgentActionInvokerBase<ActionResultAnswer> {
	public AgentSessionBeginAction() : base(true) { }

	public override string Title => "Start PNR processing";

	protected override ActionBase GetAction() {
		return new DummyAction(Title);
	}

	protected override void OnBeforeStart(DataContext context) {
		OfflineDuration = TimeSpan.FromMinutes(GDSCommonSettings.MaxOfflineMinutes);
	}
}
