/*
 * Provides a workflow step that restores seat and ancillary requests on a GDS booking. During
 * checking it flags any supplier interface other than Sabre. When run, it executes the restore
 * action and turns that action's result state into one of two exits. An ambiguous result, meaning
 * there is nothing to restore, is routed by a configurable behaviour.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.OptionalService;

namespace EVDEFEN.Travel.Processor.WF;

public class StepRestoreSeatsAndOptionalServicesAction : GdsActionStepBase
{
    private const string StepTitle = "Restore ancillary requests";

    public StepRestoreSeatsAndOptionalServicesAction() :
        base(GdsActionEndUseEnum.ER, Log.ForContext<StepRestoreSeatsAndOptionalServicesAction>())
    {
    }


    /// <summary>
    /// Chooses what an Ambiguous result does: take OK, take Fail, or stop the instance fatally. It
    /// defaults to Fail. The value is written to JSON even when it equals the default.
    /// </summary>
    [DataMember]
    [Similar]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; } = AmbiguousBehaviourEnum.Fail;

    public override bool HasProperties => true;

    public override void BuildTitle(DataContext context, string? schemeTypeName = null) => Title = StepTitle;


    /// <summary>
    /// Exit order matters: ProcessResultAsync picks exits by index, with 0 as OK and 1 as Fail.
    /// Reordering this array would swap the outcomes.
    /// </summary>
    protected override StepLink[] OnBuildExits() => new[]
    {
        new StepLink(GlobalStrings.OK, ExitPositionEnum.Ok, true),
        new StepLink(GlobalStrings.Fail, ExitPositionEnum.Fail, false),
    };

    [DataMember(Name = "invertexits")]
    public bool InvertExits { get; set; } = false;

    /// <summary>
    /// The error is only recorded, and the base check still runs, so other check errors are
    /// collected too.
    /// </summary>
    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        var gds = checkData.GetValue<GdsEnum>(SchemeCheckVariableEnum.SupplierInterface);
        if (gds != GdsEnum.Sabre)
            Error.AddError($"{StepTitle} is not implemented for {gds}");
        return base.OnCheckAsync(context, checkData, ct);
    }

    /// <summary>
    /// Runs the restore action against the instance and context, then maps its answer to an exit.
    /// </summary>
    protected override async Task<StepLink?> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session,
        DataContext context, CancellationToken ct
       )
    {
        var action = new RestoreSeatsAndOptionalServicesAction();
        var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
        return await ProcessResultAsync(context, instance, result).ConfigureAwait(false);
    }

    private async Task<StepLink?> ProcessResultAsync(DataContext context, SchemeInstance instance, ActionResultAnswer result)
    {
        if (result.State == ActionStateEnum.Ambiguous)
        {
            // For example, with Fatal the instance is stopped with a fixed message and the
            // action's history event. No exit is returned in that case.
            switch (NoWorkBehaviour)
            {
                case AmbiguousBehaviourEnum.Ok:
                    return this.Exits[0];
                case AmbiguousBehaviourEnum.Fail:
                    return this.Exits[1];
                case AmbiguousBehaviourEnum.Fatal:
                    await instance.FatalAsync(context, Title, "No ancillary requests to restore", result.HistoryEvent).ConfigureAwait(false);
                    return null;
                default:
                    // Reached only if NoWorkBehaviour holds a value outside the three handled
                    // members.
                    throw new ArgumentOutOfRangeException();
            }
        }
        if (result.State == ActionStateEnum.Success)
            return Exits[0];
        if (result.State == ActionStateEnum.Fail)
            return Exits[1];
        // Any result state other than Ambiguous, Success or Fail yields no exit.
        return null;
    }
}
