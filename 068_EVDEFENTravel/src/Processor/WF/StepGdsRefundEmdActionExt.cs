/*
 * Refunds EMDs selected by the configured EmdFilter through GdsRefundEmdAction and maps the
 * action's result state to an OK or Fail exit. The check phase accepts only Travelport and
 * Amadeus, then runs the base checks. Both action overloads, taking a booking or an EMD as the
 * main object, build the same action from the filter and hand the answer to ProcessResultAsync. A
 * Skip result is routed by NoWorkBehaviour, which the constructor sets to Fail. Success goes to OK
 * and Error goes to Fail.
 */
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using Serilog;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF
{
  public class StepGdsRefundEmdActionExt : GdsActionStepBase
  {
    public StepGdsRefundEmdActionExt()
      : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsRefundEmdActionExt>())
    {
      // New steps start with Fail, so a run where nothing matches the filter goes to the Fail exit
      // unless reconfigured.
      NoWorkBehaviour = AmbiguousBehaviourEnum.Fail;
    }
    public override bool HasProperties => true;

    /// <summary>
    /// Handed to GdsRefundEmdAction to choose which EMDs are refunded; it is not validated in
    /// OnCheckAsync.
    /// </summary>
    [DataMember, Similar]
    public EmdFilter Filter { get; set; }

    [DataMember(Name = "invertexits")]
    public bool InvertExits { get; set; }

    /// <summary>
    /// Applied when the action reports Skip; values other than Ok, Fail and Fatal make
    /// ProcessResultAsync throw ArgumentOutOfRangeException.
    /// </summary>
    [DataMember, Similar]
    public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
      Title = "Refund EMD";
    }

    /// <summary>
    /// Exits are chosen by index in ProcessResultAsync: 0 is OK and 1 is Fail, so their order must
    /// stay fixed.
    /// </summary>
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
      // A missing GDS in the check data becomes Unknown and is reported as not implemented.
      var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
      if (gds != GdsEnum.Travelport && gds != GdsEnum.Amadeus)
        Error.AddError($"Full refund is not implemented for {gds}");
      // Base checks still run after a GDS error, so several errors can be reported at once.
      await base.OnCheckAsync(context, checkData, ct)
                .ConfigureAwait(false);
    }

    public override System.Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsEmd) };

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book,
      GdsSession session, DataContext context, CancellationToken ct)
    {
      var action = new GdsRefundEmdAction(Filter);

      // Direct cast: an answer of another type raises InvalidCastException.
      var result = (RefundEmdResultAnswer)await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

      return await ProcessResultAsync(context, instance, result).ConfigureAwait(false);
    }

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context,
                                                       CancellationToken ct)
    {
      var action = new GdsRefundEmdAction(Filter);

      var result = (RefundEmdResultAnswer)await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

      return await ProcessResultAsync(context, instance, result).ConfigureAwait(false);
    }

    private async Task<StepLink> ProcessResultAsync(DataContext context, SchemeInstance instance,
                                                    RefundEmdResultAnswer result)
    {
      // Here Skip, not NoWork, is the state routed through NoWorkBehaviour; a NoWork answer
      // matches none of the tests below.
      if (result.State == ActionStateEnum.Skip)
        switch (NoWorkBehaviour)
        {
          case AmbiguousBehaviourEnum.Ok:
            return Exits[0];
          case AmbiguousBehaviourEnum.Fail:
            return Exits[1];
          case AmbiguousBehaviourEnum.Fatal:
            // Marks the instance fatal with the action's history event; returning null means no
            // exit is taken.
            await instance.FatalAsync(context, Title, "No EMD for refund.", result.HistoryEvent).ConfigureAwait(false);
            return null;
          default:
            throw new System.ArgumentOutOfRangeException();
        }

      if (result.State == ActionStateEnum.Success)
        return Exits[0];

      if (result.State == ActionStateEnum.Error)
        return Exits[1];

      // States other than Skip, Success and Error give no exit.
      return null;
    }
  }
}
