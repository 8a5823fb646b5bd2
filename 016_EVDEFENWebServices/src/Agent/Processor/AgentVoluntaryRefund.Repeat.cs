using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.API.Internal.Processor.Actions.History;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.Incidents;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Web.Services.Agent.Processor;

/// <summary>
/// The action to perform a voluntary refund of a ticket coupon during a booking processing.
/// </summary>
public class AgentVoluntaryRefund : AgentActionInvokerBase<VoluntaryRefundTicketResultAnswer>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="AgentVoluntaryRefund"/> class.
    /// </summary>
    public AgentVoluntaryRefund() : base(true)
    {
    }

    /// <summary>
    /// Gets or sets a value indicating whether to check fare rules if a fare is refundable.
    /// </summary>
    public bool UseFareRules { get; set; } = true;

    /// <summary>
    /// Gets or sets a value indicating what a system should do with fare if no data on
    /// refundability is available or provided decision concerning the fare is correct.
    /// </summary>
    public FareRefundDecisionEnum FareRefundDecision { get; set; } = FareRefundDecisionEnum.None;

    /// <summary>
    /// Gets or sets a filter to narrow down a selection of refund candidates.
    /// </summary>
    public TicketFilter Filter { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to suppress fare refund check during processing
    /// and calculation and issue a refund without fare, tax etc. if there are any errors from
    /// Fare Rule API.
    /// </summary>
    public bool SuppressFareRefund { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to continue processing in case of an error related
    /// to fare that is not refundable.
    /// </summary>
    public bool IgnoreFareRuleError { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to continue processing in case of a need to process
    /// a fare with Fare Rule API but due to any reason it is not.
    /// </summary>
    public bool IgnoreFareRuleNonProcessed { get; set; }

    /// <inheritdoc />
    public override string Title => "Ticket refund";

    /// <inheritdoc />
    protected override ActionBase GetAction()
    {
        // The trailing true, false, false are fixed positional flags of GdsVoluntaryRefundAction
        // that this agent action never exposes; keep their order if that constructor changes.
        return new GdsVoluntaryRefundAction(Filter, SuppressFareRefund,
            UseFareRules, FareRefundDecision,
            IgnoreFareRuleError, IgnoreFareRuleNonProcessed, true,
            false, false);
    }

    /// <inheritdoc />
    protected override void OnAfter(
        DataContext context,
        VoluntaryRefundTicketResultAnswer actionResult)
    {
        // Each failed ticket raises its own incident, while the history record below is written
        // whether or not any ticket failed.
        if (actionResult.TicketRefundErrors.Count > 0)
        {
            // The cast assumes the work item of an agent run is always an AgentWorkItem; any other
            // type throws InvalidCastException here.
            var workItem = (AgentWorkItem)actionResult.WorkItem;
            foreach (var error in actionResult.TicketRefundErrors)
            {
                IncidentRefundError.ReportIncident(context, 
                    workItem.Gds,
                    null,
                    actionResult.WorkItem,
                    null,
                    workItem.Pnr,
                    error.TicketNo,
                    error.Error,
                    error.HistoryItemId ?? actionResult.HistoryEvent?.Index);
            }
        }

        // Recorded against the last GDS session descriptor, so this must run before anything
        // replaces that session on the context.
        HistoryItemVoluntaryTicketRefundResult.Record(context, 
            context.LastGdsSessionDescriptor, 
            actionResult.Refunded);
    }
}
