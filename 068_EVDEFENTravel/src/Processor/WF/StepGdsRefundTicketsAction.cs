/*
 * Performs an involuntary ticket refund through GdsRefundTicketsAction, built from the step's
 * configured options, and chooses an exit from both the overall state and each ticket's outcome.
 * The check phase validates the ticket filter and accepts Amadeus, Sirena, Travelport,
 * TravelPort_Primary or any GDS for which IsEltatraGds is true. After the action runs,
 * ProcessResultAsync reports an incident for each ticket that carries an error. It then routes by
 * NoWorkBehaviour when there is nothing real to refund, takes OK on a clean success, and on
 * failure or errors takes Fail or applies PartialResultBehaviour.
 */
using Newtonsoft.Json;
using Serilog;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Incidents;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.WF
{
  public class StepGdsRefundTicketsAction : GdsActionStepBase
  {
    /// <summary>
    /// Defaults for new steps: the waiver code is not copied to the endorsement, the Amadeus waiver
    /// option is "RM", there is no carrier-rule advice, and refunds are real.
    /// </summary>
    public StepGdsRefundTicketsAction()
      : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsRefundTicketsAction>())
    {
      CopyWaiverCodeToEndorsement = false;
      AmadeusWaiverOption = "RM";
      FromCarrierRules = false;
      NotRealRefund = false;
    }
    public override bool HasProperties => true;

    [DataMember(Name = "invertexits")]
    public bool InvertExits { get; set; }

    /// <summary>
    /// Советовать возврат по правилам перевозчика.
    /// </summary>
    [DataMember, Similar]
    public bool FromCarrierRules { get; set; }

    [DataMember, Similar]
    public string WaiverCode { get; set; }

    /// <summary>
    /// Null and default values are always written to JSON, so a cleared option is read back as null
    /// rather than falling back to the constructor's "RM".
    /// </summary>
    [DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include, NullValueHandling = NullValueHandling.Include)]
    public string AmadeusWaiverOption { get; set; }

    [DataMember, Similar]
    public bool CopyWaiverCodeToEndorsement { get; set; }

    [DataMember, Similar]
    public string Endorsement { get; set; }

    [DataMember, Similar]
    public string TourCode { get; set; }

    [DataMember, Similar]
    public string FreeText { get; set; }

    [DataMember, Similar]
    public string RoutingCode { get; set; }

    [DataMember, Similar]
    public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

    /// <summary>
    /// Used only when the run failed or has ticket errors but at least one synchronized ticket was
    /// refunded without an error.
    /// </summary>
    [DataMember, Similar]
    public AmbiguousBehaviourEnum PartialResultBehaviour { get; set; }


    /// <summary>
    /// Выбираем, тикеты на возврат
    /// </summary>
    [DataMember, Similar]
    public TicketFilter Filter { get; set; }


    [DataMember, Similar]
    public bool NotRealRefund { get; set; }

    [DataMember, Similar]
    public bool AllowSubstituteByIata { get; set; }

    /// <summary>
    /// Получить задействованные в шаге условия
    /// </summary>
    public override IEnumerable<ICondition> GetConditions()
    {
      // Returns null when no filter is set.
      return this.Filter?.GetPlainConditions();
    }

    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
      Title = "Involuntary ticket refund";
    }

    protected override StepLink[] OnBuildExits()
    {
      return new[]
               {
                 new StepLink("OK", ExitPositionEnum.TopRight, true, null),
                 new StepLink("Fail", ExitPositionEnum.BottomRight, false, null)
               };
    }

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      // Filter errors are attached as an inner error and only when the filter's error is not
      // clear.
      if (Filter != null)
      {
        await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
        if (!Filter.Error.IsClear)
          Error.AddInnerError(Filter.Error);
      }
      // A GDS missing from the check data becomes Unknown, which fails every test below.
      var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
      // Eltatra systems are accepted through IsEltatraGds as well as the listed systems.
      if (gds != GdsEnum.Amadeus
        && gds != GdsEnum.Sirena
        && gds != GdsEnum.Travelport
        && gds != GdsEnum.TravelPort_Primary
        && !gds.IsEltatraGds())
      {
        Error.AddError($"Full refund is not implemented for {gds}");
      }

      await base.OnCheckAsync(context, checkData, ct)
                .ConfigureAwait(false);
    }

    public override System.Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket) };

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session,
                                                                     DataContext context, CancellationToken ct)
    {
      // All options are passed positionally, so their order must match the action's constructor
      // parameters.
      var action = new GdsRefundTicketsAction(FromCarrierRules, WaiverCode, CopyWaiverCodeToEndorsement, AmadeusWaiverOption, Filter, Endorsement, TourCode, FreeText, RoutingCode, NotRealRefund, AllowSubstituteByIata);

      var result = (RefundTicketResultAnswer)await action.DoActionAsync(instance, context, ct)
                                                         .ConfigureAwait(false);

      // The session's GDS type is passed only for the incident reports.
      return await ProcessResultAsync(context, instance, result, session.GDSType, book, ct).ConfigureAwait(false);
    }

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context,
                                                                     CancellationToken ct)
    {

      var action = new GdsRefundTicketsAction(FromCarrierRules, WaiverCode, CopyWaiverCodeToEndorsement, AmadeusWaiverOption, Filter, Endorsement, TourCode, FreeText, RoutingCode, NotRealRefund, AllowSubstituteByIata);

      var result = (RefundTicketResultAnswer)await action.DoActionAsync(instance, context, ct)
                                                         .ConfigureAwait(false);
      // With a ticket as the main object, this overrides the configured value on this step
      // instance, so partial results go to the Fail exit.
      PartialResultBehaviour = AmbiguousBehaviourEnum.Fail;

      return await ProcessResultAsync(context, instance, result, session.GDSType, book, ct).ConfigureAwait(false);
    }

    private async Task<StepLink> ProcessResultAsync(DataContext context, SchemeInstance instance,
                                                    RefundTicketResultAnswer result, GdsEnum gds, GdsBooking book, CancellationToken ct)
    {
      if (result?.TicketsToRefund != null)
      {
        // The scheme is loaded once, before the loop, and only when a ticket list exists.
        var scheme = await instance.GetSchemeAsync(context, ct);
        foreach (var toRefund in result.TicketsToRefund)
        {
          // Tickets with a blank error are skipped; each remaining ticket raises one incident with
          // its number, its error, the PNR (null without a booking) and the history event index.
          if (string.IsNullOrWhiteSpace(toRefund.Error))
            continue;
          IncidentRefundError.ReportIncident(context, gds, scheme, instance, this, book?.PNR, toRefund.TicketNo, toRefund.Error, result.HistoryEvent?.Index);
        }
      }

      // Only synchronized tickets count. For example, ticket A has Refunded=true and
      // NotRealRefund=true and ticket B has NothingToRefund; the count is 2 > 0 and All is true,
      // so NoWorkBehaviour applies even when the state is Success. With no synchronized tickets,
      // only a NoWork state enters.
      if (
          result.State == ActionStateEnum.NoWork
          || ((result.TicketsToRefund?.Count(x => x.TicketSyncState == SyncStateEnum.Synchronized) ?? 0) > 0)
             && result.TicketsToRefund
                      .Where(x => x.TicketSyncState == SyncStateEnum.Synchronized)
                      .All(x => (x.Refunded.GetValueOrDefault() && x.NotRealRefund) || x.NothingToRefund))
      {
        _logger.Debug("NoWorkBehaviour exit");
        switch (NoWorkBehaviour)
        {
          case AmbiguousBehaviourEnum.Ok:
            return Exits[0];
          case AmbiguousBehaviourEnum.Fail:
            return Exits[1];
          case AmbiguousBehaviourEnum.Fatal:
            await instance.FatalAsync(context, Title, "No tickets for Full Refund", result.HistoryEvent).ConfigureAwait(false);
            return null;
          default:
            throw new System.ArgumentOutOfRangeException();
        }
      }

      // A null ticket list counts as having no errors.
      if (result.State == ActionStateEnum.Success
          && (result.TicketsToRefund?.All(x => string.IsNullOrWhiteSpace(x.Error)) ?? true))
        return Exits[0];

      if (result.State == ActionStateEnum.Failed
          || (result.TicketsToRefund?.Any(x => !string.IsNullOrWhiteSpace(x.Error)) ?? false))
      {
        // For example, synchronized ticket X is refunded with an error and Y is not refunded; All
        // is true, so the Fail exit is taken. If a third ticket Z is refunded cleanly,
        // PartialResultBehaviour decides instead. A null or empty list also goes to
        // PartialResultBehaviour.
        if (result.TicketsToRefund is {Length: > 0}
            && result.TicketsToRefund
                     .Where(x => x.TicketSyncState == SyncStateEnum.Synchronized)
                     .All(x => !x.Refunded.GetValueOrDefault() || !string.IsNullOrWhiteSpace(x.Error)))
        {
          return Exits[1];
        }
        switch (PartialResultBehaviour)
          {
          case AmbiguousBehaviourEnum.Ok:
            return Exits[0];
          case AmbiguousBehaviourEnum.Fail:
            return Exits[1];
          case AmbiguousBehaviourEnum.Fatal:
            await instance.FatalAsync(context, Title, "Full refund is not made for all tickets.", result.HistoryEvent).ConfigureAwait(false);
            return null;
          default:
            throw new System.ArgumentOutOfRangeException();
          }
      }
      // Reached when no branch above matched, for example a state other than NoWork, Success or
      // Failed with no ticket errors.
      return null;
    }
  }
}
