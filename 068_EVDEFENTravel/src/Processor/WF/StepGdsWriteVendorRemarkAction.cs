/*
 * A workflow step that writes a vendor remark by building a GdsWriteVendorRemarkAction from its
 * text, ActionEnd and carrier code. The code is replaced by null when ForAllMarketingCarriers is
 * set. OnCheckAsync runs the base checks, rejects any GDS but Galileo and stops there. For Galileo
 * it requires a carrier code of two characters after trimming, unless all marketing carriers are
 * chosen, and text that is not blank. The title reflects the same choice and looks up the
 * carrier's name through the data context.
 */
using Serilog;
using System;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
///     Writes a vendor remark in the GDS reservation.
/// </summary>
public class StepGdsWriteVendorRemarkAction : GdsActionStepBase
{
    /// <summary>
    ///     Default constructor.
    /// </summary>
    public StepGdsWriteVendorRemarkAction() : base(GdsActionEndUseEnum.Choose_ER_E, Log.ForContext<StepGdsWriteVendorRemarkAction>())
    {
        // With the flag off, OnCheckAsync requires a carrier code.
        ForAllMarketingCarriers = false;
    }

    /// <summary>
    /// With no scheme attached, the null-conditional check is false and the base value is returned
    /// unchanged.
    /// </summary>
    public override GdsActionEndUseEnum UseActionEnd
    {
        get
        {
            // Reading this getter for a Eltatra scheme sets ActionEnd to ER as a side effect.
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
        // The carrier lookup runs only when a code is set and the flag is off; with neither, a
        // generic title is used.
        if (ForAllMarketingCarriers)
            Title = "Add vendor remark for all marketing carriers in the PNR";
        else
            Title = !string.IsNullOrWhiteSpace(CarrierCode)
                ? "Add vendor remark for carrier " + Carrier.GetCarrier(CarrierCode, context).Name
                : "Add vendor remark";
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
    ///     Remark text to send.
    /// </summary>
    [DataMember]
    [Similar]
    public string Text { get; set; }

    /// <summary>
    ///     Write OTH line to all marketing carriers
    /// </summary>
    [DataMember]
    [Similar]
    public bool ForAllMarketingCarriers { get; set; }

    /// <inheritdoc />
    protected override async System.Threading.Tasks.Task OnCheckAsync(DataContext context, CheckData checkData, System.Threading.CancellationToken ct)
    {
        // Base errors are collected first, and the Galileo and text checks add to them.
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        //GDS type check
        var gds = checkData.GetValue(SchemeCheckVariableEnum.GDS, default(GdsEnum));
        // Return early so that no carrier or text errors are reported for an unsupported GDS.
        if (gds != GdsEnum.Galileo)
        {
            Error.AddError("Adding a vendor remark is only supported for Galileo.");
            return;
        }

        // Text validation
        if (!ForAllMarketingCarriers && (string.IsNullOrWhiteSpace(CarrierCode) || CarrierCode.Trim().Length != 2))
            Error.AddError("Carrier code must be two characters long.");

        // Text made only of whitespace is rejected just like null or empty text.
        if (string.IsNullOrWhiteSpace(Text))
            Error.AddError("ZENBEVIA text cannot be empty.");
    }

    /// <inheritdoc />
    protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
    {
        // The code is passed as stored, not trimmed: " BA " passes the two-character check after
        // trimming but reaches the action with its spaces. When the flag is set, any stored code
        // is dropped in favour of null.
        return new GdsWriteVendorRemarkAction(Text, ActionEnd, ForAllMarketingCarriers ? null : CarrierCode);
    }
}
