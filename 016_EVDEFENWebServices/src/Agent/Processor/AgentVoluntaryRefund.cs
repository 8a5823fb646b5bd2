/*
 * Runs a voluntary ticket refund for an agent, then reports each per-ticket refund error as an
 * incident and records the refund outcome in history. Its settable properties feed
 * GdsVoluntaryRefundAction. Fare rules are used by default, and the fare refund decision starts as
 * Undefined.
 */
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.API.Internal.Processor.Actions.History;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Web.Services.Agent.Processor;

public class AgentVoluntaryRefund : AgentActionInvokerBase<VoluntaryRefundTicketResultAnswer> {
	public bool UseFareRules { get; set; } = true;

	public FareRefundDecisionEnum FareRefundDecision { get; set; } = FareRefundDecisionEnum.Undefined;

	public AgentVoluntaryRefund() : base(true) { }

	public new TicketFilter Filter { get; set; }

	public bool SuppressFareRefund { get; set; }

	public bool IgnoreFareRuleError { get; set; }

	public bool IgnoreFareRuleNonProcessed { get; set; }

	public override string Title => "Ticket refund";

	protected override ActionBase GetAction() {
		return new GdsVoluntaryRefundAction(Filter, SuppressFareRefund, UseFareRules,
			FareRefundDecision, IgnoreFareRuleError, IgnoreFareRuleNonProcessed, true, false);
	}

	protected override async Task OnAfterAsync(DataContext context, VoluntaryRefundTicketResultAnswer actionResult, CancellationToken ct) {
		if (actionResult.TicketRefundErrors.Count > 0) {
			// The work item must be an AgentWorkItem, or this cast throws.
			var workItem = (AgentWorkItem)actionResult.WorkItem;

			// Incident reporting
			foreach (var err in actionResult.TicketRefundErrors) {
				// Reports one incident per error, so two failed tickets give two incidents. The
				// history index is the error's own item, falling back to the action's event.
				Travel.Incidents.IncidentRefundError.ReportIncident(
					context,
					workItem.Gds, null, actionResult.WorkItem, null,
					workItem.Pnr, err.TicketNo, err.Error, err.HistoryItemId ?? actionResult.HistoryEvent?.Index
				);
			}

		}

		// Runs whether or not any errors were reported.
		await HistoryItemVoluntaryTicketRefundResult.RecordAsync(context, context.LastGdsSessionDescriptor, actionResult.Refunded, ct);
	}

}
