/*
 * Refunds the tickets of a GDS booking, or a single ticket, through GdsSmartRefundTicketsAction
 * and maps the outcome to an OK or Error exit. Its validation always adds an error, so any scheme
 * that uses it fails the check and the user is pointed to the voluntary refund step. At run time
 * each overload runs the action with the configured filter and passes the RefundTicketResultAnswer
 * to ProcessResultAsync. There, NoWorkBehaviour and PartialResultBehaviour choose between the two
 * exits and a fatal stop.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal.Processor.Actions;
using BrivoLio;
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
using ValueType = BelbeRix.ValueType;

namespace EVDEFEN.API.Internal.Processor.WF
{
  [Obsolete("Use StepGdsVoluntaryRefundTicketsAction")]
  public class StepGdsSmartRefundTicketsAction : GdsActionStepBase
  {
    #region public members

    /// <summary>
    /// With these defaults a partial refund continues through OK, while finding nothing to do
    /// leaves by the Error exit.
    /// </summary>
    public StepGdsSmartRefundTicketsAction() : base(GdsActionEndUseEnum.Ticketing, Log.ForContext<StepGdsSmartRefundTicketsAction>())
    {
      PartialResultBehaviour = AmbiguousBehaviourEnum.PassExit;
      NoWorkBehaviour = AmbiguousBehaviourEnum.AnotherWayExit;
    }

    public override bool HasProperties => true;

    [DataMember]
    [Similar]
    public TicketFilter Filter { get; set; }

    [DataMember]
    [Similar]
    public AmbiguousBehaviourEnum PartialResultBehaviour { get; set; }

    [DataMember]
    [Similar]
    public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

    [DataMember(Name = "invertexits")]
    public bool InvertExits { get; set; }

    #endregion

    #region protected members

    #region These are bullshit methods, but without them nothing works at all...

    /// <summary>
    /// ProcessResultAsync relies on this order, addressing OK as Exits[0] and Error as Exits[1].
    /// </summary>
    protected override StepLink[] OnBuildExits()
    {
      return new[]
             {
               new StepLink("OK", ExitPositionEnum.Left, true),
               new StepLink("Error", ExitPositionEnum.Bottom, false)
             };
    }

    #endregion

    public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket) };

    /// <summary>
    /// The error is added unconditionally, so this step never passes validation, whatever its
    /// settings.
    /// </summary>
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      Error.AddError($"\"{Title}\" step cannot be used. Use Voluntary Refund instead.");
    }

    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
      Title = "Ticket refund (beta)";
    }

    /// <summary>
    /// Returns the exit to follow. It returns null when the instance was stopped fatally or when no
    /// rule below matched.
    /// </summary>
    private async Task<StepLink> ProcessResultAsync(DataContext context, SchemeInstance instance,
                                                    RefundTicketResultAnswer result)
    {
      if (result is null) return null;

      // No work means State Zero, or at least one synchronized ticket where every synchronized
      // ticket is either NothingToRefund or Refunded with NotRealRefund (&& binds before ||).
      // Example: two synchronized tickets, one NothingToRefund and one refunded with
      // NotRealRefund, count as no work.
      if (result.State == ActionStateEnum.Zero || (result.TicketsToRefund?.Count(x => x.TicketSyncState == SyncStateEnum.Synchronized) > 0 && result.TicketsToRefund.Where(x => x.TicketSyncState == SyncStateEnum.Synchronized).All(x => x.Refunded == true && x.NotRealRefund || x.NothingToRefund)))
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

      // Success needs Processed and no ticket with error text. A null ticket list also passes,
      // because a null result of ?.Any is not equal to true.
      if (result.State == ActionStateEnum.Processed && result.TicketsToRefund?.Any(x => !string.IsNullOrWhiteSpace(x.Error)) != true)
        return Exits[0];

      if (result.State == ActionStateEnum.Fatal || result.TicketsToRefund?.Any(x => !string.IsNullOrWhiteSpace(x.Error)) == true)
      {
        // This is full failure: every synchronized ticket is either unrefunded or carries an
        // error. Example: ticket A refunded without error and ticket B with an error make this
        // false, so PartialResultBehaviour decides.
        if (result.TicketsToRefund?.Length > 0 && result.TicketsToRefund.Where(x => x.TicketSyncState == SyncStateEnum.Synchronized).All(x => x.Refunded != true || !string.IsNullOrWhiteSpace(x.Error)))
        {
          return Exits[1];
        }
        else
        {
          switch (PartialResultBehaviour)
          {
            case AmbiguousBehaviourEnum.PassExit:
              return Exits[0];

            case AmbiguousBehaviourEnum.AnotherWayExit:
              return Exits[1];

            case AmbiguousBehaviourEnum.Fatal:
              await instance.FatalAsync(context, Title, "Refund is not made for all tickets.", result.HistoryEvent)
                            .ConfigureAwait(false);

              return null;

            default:
              throw new ArgumentOutOfRangeException();
          }
        }
      }

      // Any other state, for example Error with no ticket errors, yields no exit.
      return null;
    }

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
      var action = new Actions.GdsSmartRefundTicketsAction(Filter);
      var result = (RefundTicketResultAnswer) await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

      return await ProcessResultAsync(context, instance, result).ConfigureAwait(false);
    }

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
      var action = new Actions.GdsSmartRefundTicketsAction(Filter);
      var result = (RefundTicketResultAnswer)await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

      // Overwrites the configured value on this step object before the result is mapped, so a
      // partial result for a single ticket takes the Error exit.
      PartialResultBehaviour = AmbiguousBehaviourEnum.AnotherWayExit;

      return await ProcessResultAsync(context, instance, result).ConfigureAwait(false);
    }

    #endregion
  }
}
