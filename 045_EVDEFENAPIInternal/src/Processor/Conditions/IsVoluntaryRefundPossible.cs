/*
 * Checks whether the tickets of a GDS booking can be voluntarily refunded, without refunding them.
 * It carries the same settings as the voluntary refund step and validates them in OnCheckAsync
 * when the scheme is checked. At run time it builds a GdsVoluntaryRefundAction from those settings
 * and asks only for a refund-possibility check. The condition is true when that check finds at
 * least one ticket to refund with fare, with penalty, or for taxes only.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal.Processor.Actions;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.API.Internal.Processor.Conditions
{
  [ConditionGroup(Group = "Ticket", Order = 11)]
  public class IsVoluntaryRefundPossible : GdsBookingCondition
  {
    public IsVoluntaryRefundPossible() : base("Ticket", true)
    {
    }

    public override string DisplayName => "Voluntary ticket refund is possible";

    public override string Description => "Allows to check if ticket is subject for voluntary refund. "
                                          + "Has settings identical to the \"Voluntary ticket refund\" step and is "
                                          + "recommended for use before it.";

    public override bool HasProperties => true;

    /// <summary>
    /// Optional ticket filter passed to the refund action; when it is set, its own validation
    /// errors are nested under this condition's errors.
    /// </summary>
    [DataMember]
    [Similar]
    public TicketFilter Filter { get; set; }

    [DataMember]
    [Similar]
    public bool SuppressFareRefund { get; set; }

    [DataMember]
    [Similar]
    public bool UseFareRules { get; set; }

    [DataMember]
    [Similar]
    public FareRuleResultBehaviourEnum FareRuleErrorBehaviour { get; set; }

    [DataMember]
    [Similar]
    public FareRuleResultBehaviourEnum FareRuleNonProcessedBehaviour { get; set; }
    [DataMember]
    [Similar]
    public FareRefundDecisionEnum FareRefundDecision { get; set; }

    [DataMember]
    [Similar]
    public AmbiguousBehaviourEnum PartialResultBehaviour { get; set; }

    [DataMember]
    [Similar]
    public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

    [DataMember]
    [Similar]
    public bool AllowSubstituteByIata { get; set; }

    /// <summary>
    /// Validation collects every problem into Error rather than stopping at the first one, and the
    /// base class checks run last.
    /// </summary>
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      if (Filter != null)
      {
        await Filter
              .CheckAsync(context, checkData, ct)
              .ConfigureAwait(false);

        if (!Filter.Error.IsClear) Error.AddInnerError(Filter.Error);
      }
      // Without fare rules (CAT16) the action has nothing to decide refundability from, so an
      // explicit decision is required. Leaving FareRefundDecision at its default value while
      // UseFareRules is off is rejected.
      if (FareRefundDecision == default && !UseFareRules)
      {
        Error.AddError("It is necessary to indicate how to consider the tariff, refundable or not, if the rules of CAT16 are not used.");
      }

      // A missing GDS variable falls back to Unknown, which is rejected like any GDS outside the
      // three listed.
      var gds = checkData.GetValue(SchemeCheckVariableEnum.GdsWorkWith, GdsEnum.Unknown);

      if (gds != GdsEnum.Sabre && gds != GdsEnum.Galileo && gds != GdsEnum.Amadeus)
        Error.AddError($"\"{DisplayName}\" condition cannot be used in GDS other than Sabre, Galileo or Amadeus.");

      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      // Each Ignore behaviour becomes a flag for the action, and usePnr is fixed to true because
      // the condition works from the booking.
      var action = new GdsVoluntaryRefundAction(
                                                filter: Filter,
                                                suppressFareRefund: SuppressFareRefund,
                                                useFareRules: UseFareRules,
                                                fareRefundDecision: FareRefundDecision,
                                                ignoreFareRuleError: FareRuleErrorBehaviour == FareRuleResultBehaviourEnum.Ignore,
                                                ignoreFareRuleNonProcessed: FareRuleNonProcessedBehaviour == FareRuleResultBehaviourEnum.Ignore,
                                                usePnr: true, 
                                                allowSubstituteByIata: AllowSubstituteByIata);
      // The possibility check needs the optimized session type; any other session type throws here
      // instead of returning False.
      var result = await action
                         .CheckRefundPossibilityAsync(context, session as GdsSessionOptimization ?? 
                                                               throw new System.InvalidOperationException($"{nameof(session)} is not of {nameof(GdsSessionOptimization)} type."), book, ct);

      // An error wins over any tickets found. A null list counts as empty because ?.Length > 0 is
      // false on null. For example, no fare or penalty tickets and one TaxRefundOnlyTickets entry
      // still gives True.
      return result.HasError ? False
             : result.RefundWithFare?.Length > 0
               || result.RefundWithPenaltyTickets?.Length > 0
               || result.TaxRefundOnlyTickets?.Length > 0
               ? True : False;
    }
  }
}
