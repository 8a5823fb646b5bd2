using Serilog;
using System;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
///     Writes an ZENBEVIA (Other Service Information) message in the GDS reservation.
/// </summary>
public class StepGdsWriteZenbeviaAction : GdsActionStepBase
{
    /// <summary>
    ///     Default constructor.
    /// </summary>
    public StepGdsWriteZenbeviaAction() : base(GdsActionEndUseEnum.Choose_ER_E, Log.ForContext<StepGdsWriteZenbeviaAction>())
    {
        // Stated explicitly so a new step starts in single-carrier mode, which requires a
        // two-letter CarrierCode to pass the check.
        ForAllMarketingCarriers = false;
    }

    public override GdsActionEndUseEnum UseActionEnd
    {
        get
        {
            // For Eltatra schemes the getter also forces ActionEnd to ER, so reading this
            // property changes ActionEnd; other GDS types keep the base choice.
            if (Scheme?.GetGdsType().IsEltatraGds() == true)
            {
                ActionEnd = GdsActionEndEnum.ER;
                return GdsActionEndUseEnum.ER;
            }
            return base.UseActionEnd;
        }
        protected set => base.UseActionEnd = value;
    }

    /// <inheritdoc />
    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
        // With ForAllMarketingCarriers set, CarrierCode is ignored here and in GetAction even when
        // it holds a value.
        if (ForAllMarketingCarriers)
            Title = "Add ZENBEVIA message for all marketing carriers in the PNR";
        else
            Title = !string.IsNullOrWhiteSpace(CarrierCode)
                ? "Add ZENBEVIA message for carrier " + Carrier.GetCarrier(CarrierCode, context).Name
                : "Add ZENBEVIA message";
    }

    /// <inheritdoc />
    public override bool HasProperties => true;

    /// <summary>
    ///     Two-letter carrier code.
    /// </summary>
    [DataMember]
    [Similar]
    public string CarrierCode { get; set; }

    /// <summary>
    ///     ZENBEVIA text to send.
    /// </summary>
    [DataMember]
    [Similar]
    public string Text { get; set; }

    /// <summary>
    ///     Write ZENBEVIA element to all marketing carriers
    /// </summary>
    [DataMember]
    [Similar]
    public bool ForAllMarketingCarriers { get; set; }

    /// <inheritdoc />
    protected override async System.Threading.Tasks.Task OnCheckAsync(DataContext context, CheckData checkData, System.Threading.CancellationToken ct)
    {
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        //GDS type check
        var gds = checkData.GetValue(SchemeCheckVariableEnum.GDS, default(GdsEnum));
        // Eltatra supports only None or ER as the commit-on-exit value; other GDS types accept
        // whatever the base check allows.
        if (gds.IsEltatraGds())
        {
            //Action ending check
            if (!(ActionEnd == GdsActionEndEnum.None || ActionEnd == GdsActionEndEnum.ER))
            {
                Error.AddError($"'Commit on exit' parameter value should be '{GdsActionEndEnum.None}' or '{GdsActionEndEnum.ER}', {ActionEnd.ToString()} is not supported by {gds.ToString()} GDS");
            }
        }

        // Text validation
        if (!ForAllMarketingCarriers && (string.IsNullOrWhiteSpace(CarrierCode) || CarrierCode.Trim().Length != 2))
            Error.AddError("Carrier code must be two characters long.");

        if (string.IsNullOrWhiteSpace(Text))
            Error.AddError("ZENBEVIA text cannot be empty.");
    }

    /// <inheritdoc />
    protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
    {
        // Each overload picks a different target: without a carrier code the message goes to every
        // marketing carrier, with one it goes to that carrier only.
        if (ForAllMarketingCarriers)
            return new GdsWriteZenbeviaAction(Text, ActionEnd);
        return new GdsWriteZenbeviaAction(CarrierCode, Text, ActionEnd);
    }
}
