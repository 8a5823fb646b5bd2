/*
 * Performs a voluntary refund of a GDS booking's tickets, or of one ticket, and routes the scheme
 * instance by the outcome. The settings are validated in OnCheckAsync and copied into a new
 * GdsVoluntaryRefundAction on every run. The action's result and its fare-rule flags then go to
 * ProcessResultAsync. That method reports an incident for each ticket error and records the
 * refunded tickets in history. It then picks the OK or Fail exit, postpones the instance for a
 * retry, or stops it fatally, with the behaviour enums deciding fare rule errors, unprocessed fare
 * rules, no work and partial refunds.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.API.Internal.Processor.Actions.History;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Incidents;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.API.Internal.Processor.WF
{
  public class StepGdsVoluntaryRefundTicketsAction : GdsActionStepBase
  {
    #region public members

    public StepGdsVoluntaryRefundTicketsAction() : base(GdsActionEndUseEnum.Ticketing, Log.ForContext<StepGdsVoluntaryRefundTicketsAction>())
    {
      PartialResultBehaviour = AmbiguousBehaviourEnum.PassExit;
      NoWorkBehaviour = AmbiguousBehaviourEnum.AnotherWayExit;
      FareRefundDecision = FareRefundDecisionEnum.AccordingFareRule;
    }

    public override bool HasProperties => true;

    /// <summary>
    /// Optional ticket filter handed to the refund action; its conditions are also exposed through
    /// GetConditions.
    /// </summary>
    [DataMember]
    [Similar]
    public TicketFilter Filter { get; set; }

    [DataMember]
    [Similar]
    public bool SuppressFareRefund { get; set; }

    /// <summary>
    /// Obsolete with error set makes any code reference to this property a compile error, while
    /// DataMember still lets it be serialized.
    /// </summary>
    [Obsolete("#8506", true)]
    [DataMember]
    [Similar]
    public bool UseRefundRulesets { get; set; }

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

    [DataMember(Name = "invertexits")]
    public bool InvertExits { get; set; }

    #endregion

    #region protected members

    #region These are bullshit methods, but without them nothing works at all...

    /// <summary>
    /// ProcessResultAsync relies on this order: Exits[0] is OK and Exits[1] is Fail.
    /// </summary>
    protected override StepLink[] OnBuildExits()
    {
      return new[]
             {
               new StepLink("OK", ExitPositionEnum.Left, true),
               new StepLink("Fail", ExitPositionEnum.Bottom, false)
             };
    }
    #endregion

    public override System.Collections.Generic.IEnumerable<ICondition> GetConditions()
    {
      // Returns null when no filter is set.
      return Filter?.GetPlainConditions();
    }

    public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket) };

    #region OnCheckAsync - checking whether the step was set correctly by the user

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      if (Filter != null)
      {
        await Filter
              .CheckAsync(context, checkData, ct)
              .ConfigureAwait(false);

        if (!Filter.Error.IsClear) Error.AddInnerError(Filter.Error);
      }
      // With UseFareRules off and FareRefundDecision left at its default value, the action has no
      // basis for treating a fare as refundable or not, so the step is rejected.
      if (FareRefundDecision == default && !UseFareRules)
      {
        Error.AddError("It is necessary to indicate how to consider the tariff, refundable or not, if the rules of CAT16 are not used.");
      }

      // A missing GDS variable falls back to Unknown, which is rejected as well.
      var gds = checkData.GetValue(SchemeCheckVariableEnum.GdsWorkWith, GdsEnum.Unknown);

      if (gds != GdsEnum.Sabre && gds != GdsEnum.Galileo && gds != GdsEnum.Amadeus)
        Error.AddError($"\"{Title}\" step cannot be used in GDS other than Sabre, Galileo or Amadeus.");

      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
    }

    #endregion

    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
      Title = "Voluntary ticket refund";
    }

    /// <summary>
    /// Returns the next exit, or null when the instance was made fatal, was postponed, or its state
    /// matched no branch. The checks run in a fixed order, so a Fatal state reaches the two
    /// fare-rule branches before the generic Fatal handling.
    /// </summary>
    private async Task<StepLink> ProcessResultAsync(DataContext context, SchemeInstance instance, GdsSession gdsSession,
                                                    GdsBooking book,
                                                    VoluntaryRefundTicketResultAnswer result,
                                                    bool isFareRuleError, bool isFareRuleNonProcessed, CancellationToken ct)
    {
      if (result is null) return null;
      // Each ticket error becomes its own incident. It is tied to the ticket's history item when
      // one exists, and otherwise to the index of the action's history event.
      if (result.TicketRefundErrors.Count > 0)
      {
        var scheme = await instance.GetSchemeAsync(context, ct);
        foreach (var error in result.TicketRefundErrors)
          IncidentRefundError.ReportIncident(context,
                                             gdsSession.GDSType,
                                             scheme,
                                             instance,
                                             this,
                                             book?.PNR,
                                             error.TicketNo,
                                             error.Error,
                                             error.HistoryItemId ?? result.HistoryEvent?.Index);
      }

      // This runs before any exit is chosen, so refunded tickets are recorded even when the step
      // then fails or goes fatal.
      HistoryItemVoluntaryTicketRefundResult.Record(context, gdsSession, result.Refunded);

      #region Error in the processing of the tariff rules - the ability to handle three types of user scenarios

      // Only a Fatal state combined with the action's fare-rule-error flag lands here. Any
      // behaviour other than FatalError or ExitFail, such as Ignore, falls through to the checks
      // below.
      if (result.State == ActionStateEnum.Fatal && isFareRuleError)
      {
        if (FareRuleErrorBehaviour == FareRuleResultBehaviourEnum.FatalError)
        {
          await instance.FatalAsync(context, Title, "Fare rule processing error", result.HistoryEvent)
                        .ConfigureAwait(false);

          return null;
        }

        if (FareRuleErrorBehaviour == FareRuleResultBehaviourEnum.ExitFail)
          return Exits[1];
      }

      #endregion

      #region A situation where the fare rule could not be processed for some reason - the ability to handle three types of user scenarios
      
      // Same choice for a fare rule that was not processed. Ignore falls through again, so a Fatal
      // state then reaches the generic Fatal branch further down.
      if (result.State == ActionStateEnum.Fatal && isFareRuleNonProcessed)
      {
        if (FareRuleNonProcessedBehaviour == FareRuleResultBehaviourEnum.FatalError)
        {
          await instance.FatalAsync(context, Title, "Fare rule not processed", result.HistoryEvent)
                        .ConfigureAwait(false);

          return null;
        }

        if (FareRuleNonProcessedBehaviour == FareRuleResultBehaviourEnum.ExitFail)
          return Exits[1];
      }
      #endregion

      // Processed goes straight to OK; ticket errors reported above do not change that.
      if (result.State == ActionStateEnum.Processed)
      {
        return Exits[0];
      }

      #region No tickets for processing - the ability to handle three types of user scenarios

      // No tickets to process: NoWorkBehaviour picks the outcome, and an unlisted enum value
      // throws.
      if (result.State == ActionStateEnum.Zero)
      {
        _logger.Debug("NoWorkBehaviour exit");

        switch (NoWorkBehaviour)
        {
          case AmbiguousBehaviourEnum.PassExit:
            return Exits[0];

          case AmbiguousBehaviourEnum.AnotherWayExit:
            return Exits[1];

          case AmbiguousBehaviourEnum.Fatal:
            await instance.FatalAsync(context, Title, "No tickets for refund", result.HistoryEvent)
                          .ConfigureAwait(false);

            return null;

          default:
            throw new ArgumentOutOfRangeException();
        }
      }

      #endregion

      // A plain Error is retried. The instance is postponed with the repeat delay and the
      // fatal-after limit from DaemonsSettings, keeping the last GDS session id, and no exit is
      // returned.
      if (result.State == ActionStateEnum.Error)
      {
        await instance.PostponeAsync(context,
                                     result.HistoryEvent,
                                     new PostponeRequestData(
                                                             Title,
                                                             TimeSpan.FromSeconds(DaemonsSettings.AfterErrorRepeatDelaySeconds),
                                                             TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours),
                                                             sessionId: context.LastGdsSessionDescriptor?.SessionId)
                                    ).ConfigureAwait(false);

        return null;
      }

      if (result.State == ActionStateEnum.Fatal)
      {
        // Partial refund: some verified ticket has a sync error or a refundability error, yet at
        // least one ticket was refunded. Example: two verified tickets, one refunded and one with
        // a SyncError, go through PartialResultBehaviour.
        if (result.VerifiedTickets?.Length > 0 &&
            result.VerifiedTickets.Any(v => v.Tickets.Any(x => !string.IsNullOrWhiteSpace(x.SyncError))
                                            || v.Refundable?.Error != null)
            && result.Refunded?.Length > 0)
        {
          switch (PartialResultBehaviour)
          {
            case AmbiguousBehaviourEnum.PassExit:
              return Exits[0];

            case AmbiguousBehaviourEnum.AnotherWayExit:
              return Exits[1];

            case AmbiguousBehaviourEnum.Fatal:
              await instance.FatalAsync(context, Title, "Refund is not made for all tickets.",
                                        result.HistoryEvent)
                            .ConfigureAwait(false);

              return null;

            default:
              throw new ArgumentOutOfRangeException();
          }
        }

        // A Fatal state without any refunded ticket, or without any verified ticket error, takes
        // Fail.
        return Exits[1];
      }

      // No tickets to run stops the instance fatally, whatever the behaviour settings are.
      if (result.State == ActionStateEnum.NoTicketsToRun)
      {
        await instance.FatalAsync(context, Title, "Refund is not made.",
                                  result.HistoryEvent)
                      .ConfigureAwait(false);

        return null;
      }


      return null;
    }

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
      // Booking scope: each Ignore behaviour becomes a flag so the action can disregard those
      // fare-rule outcomes, and the PNR is always used.
      var action = new Actions.GdsVoluntaryRefundAction(
                                                        filter: Filter,
                                                        suppressFareRefund: SuppressFareRefund,
                                                        useFareRules: UseFareRules,
                                                        fareRefundDecision: FareRefundDecision,
                                                        ignoreFareRuleError: FareRuleErrorBehaviour == FareRuleResultBehaviourEnum.Ignore,
                                                        ignoreFareRuleNonProcessed: FareRuleNonProcessedBehaviour == FareRuleResultBehaviourEnum.Ignore,
                                                        usePnr: true,
                                                        allowSubstituteByIata: AllowSubstituteByIata);
      var result = (VoluntaryRefundTicketResultAnswer) await action.DoActionAsync(instance, context, ct)
                                                                   .ConfigureAwait(false);

      // The fare-rule flags are read from the action only after DoActionAsync has completed.
      return await ProcessResultAsync(context, instance, session, book, result, action.HasFareRuleError, action.FareRuleNonProcessed, ct).ConfigureAwait(false);
    }

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
      // The ticket-scope PNR use follows the scheme type's MustHaveBooking, and defaults to true
      // when the scheme type is not GdsTktSchemeType.
      var tktSchemeType = Scheme?.SchemeType as GdsTktSchemeType;
      var action = new Actions.GdsVoluntaryRefundAction(
                                                        filter: Filter,
                                                        suppressFareRefund: SuppressFareRefund,
                                                        useFareRules: UseFareRules,
                                                        fareRefundDecision: FareRefundDecision,
                                                    ignoreFareRuleError: FareRuleErrorBehaviour == FareRuleResultBehaviourEnum.Ignore,
                                                        ignoreFareRuleNonProcessed: FareRuleNonProcessedBehaviour == FareRuleResultBehaviourEnum.Ignore,
                                                        usePnr: tktSchemeType?.MustHaveBooking ?? true,
                                                        allowSubstituteByIata: AllowSubstituteByIata);
      var result = (VoluntaryRefundTicketResultAnswer)await action
                                                          .DoActionAsync(instance, context, ct)
                                                          .ConfigureAwait(false);

      // Overwrites the configured value on this step object, so a partial result takes Fail. The
      // new value stays in place for later runs of the same object.
      PartialResultBehaviour = AmbiguousBehaviourEnum.AnotherWayExit; // only one ticket

      return await ProcessResultAsync(context, instance, session, book, result, action.HasFareRuleError, action.FareRuleNonProcessed, ct).ConfigureAwait(false);
    }

    #endregion
  }
}
