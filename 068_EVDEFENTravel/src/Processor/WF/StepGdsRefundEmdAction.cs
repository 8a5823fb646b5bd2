/*
 * Runs a full EMD refund through GdsFullRefundEmdAction using the configured waiver code, then
 * turns the action's result state into one of two exits. The check phase flags any GDS other than
 * Amadeus, then runs the base checks. Both action overloads, whether a booking or an EMD is the
 * main object, build the same action and pass its answer to ProcessResultAsync. A NoWork result
 * follows NoWorkBehaviour: the OK exit, the Fail exit, or a fatal stop of the scheme instance with
 * no exit.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using Serilog;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF
{
  public class StepGdsRefundEmdAction : GdsActionStepBase
  {
    public StepGdsRefundEmdAction()
      : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsRefundEmdAction>())
    {
    }
    public override bool HasProperties => true;

    [DataMember(Name = "invertexits")]
    public bool InvertExits { get; set; }

    /// <summary>
    /// Passed unchanged to GdsFullRefundEmdAction on every run of either overload.
    /// </summary>
    [DataMember, Similar]
    public string WaiverCode { get; set; }

    /// <summary>
    /// Only Ok, Fail and Fatal are handled when the action reports NoWork; any other value makes
    /// ProcessResultAsync throw ArgumentOutOfRangeException.
    /// </summary>
    [DataMember, Similar]
    public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
      Title = "EMD Full Refund";
    }

    /// <summary>
    /// The order is significant: ProcessResultAsync picks exits by index, so index 0 is OK and
    /// index 1 is Fail, and reordering would swap routing.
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
      // When the check data holds no GDS this yields Unknown, which also fails the Amadeus test
      // and adds the error.
      var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
      if (gds != GdsEnum.Amadeus)
        Error.AddError($"Full refund is not implemented for {gds}");
      // Base checks run even after the GDS error is added, so all errors are collected together.
      await base.OnCheckAsync(context, checkData, ct)
                .ConfigureAwait(false);
    }

    public override System.Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsEmd) };

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book,
      GdsSession session, DataContext context, CancellationToken ct)
    {
      var action = new GdsFullRefundEmdAction(WaiverCode);

      // Direct cast: if the action returns any other answer type, an InvalidCastException is
      // thrown instead of an exit being chosen.
      var result = (RefundEmdResultAnswer)await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

      return await ProcessResultAsync(context, instance, result).ConfigureAwait(false);
    }

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context,
                                                       CancellationToken ct)
    {
      var action = new GdsFullRefundEmdAction(WaiverCode);

      var result = (RefundEmdResultAnswer)await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

      return await ProcessResultAsync(context, instance, result).ConfigureAwait(false);
    }

    private async Task<StepLink> ProcessResultAsync(DataContext context, SchemeInstance instance,
                                                    RefundEmdResultAnswer result)
    {
      // NoWork is tested before Success and Error, so the behaviour setting alone decides the exit
      // for it.
      if (result.State == ActionStateEnum.NoWork)
        switch(NoWorkBehaviour)
        {
          case AmbiguousBehaviourEnum.Ok:
            return Exits[0];
          case AmbiguousBehaviourEnum.Fail:
            return Exits[1];
          case AmbiguousBehaviourEnum.Fatal:
            // Records a fatal stop with the action's history event and returns null, so no exit is
            // followed.
            await instance.FatalAsync(context, Title, "No emd for Full Refund", result.HistoryEvent).ConfigureAwait(false);
            return null;
          default:
            throw new System.ArgumentOutOfRangeException();
        }

      if (result.State == ActionStateEnum.Success)
        return Exits[0];

      if (result.State == ActionStateEnum.Error)
        return Exits[1];

      // Any state other than NoWork, Success or Error leaves the step without an exit.
      return null;
    }
  }
}
