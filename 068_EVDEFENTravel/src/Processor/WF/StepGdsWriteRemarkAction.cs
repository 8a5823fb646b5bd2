/*
 * A workflow step that writes a general GDS remark by building a GdsWriteRemarkAction from its
 * template, remark type, category and ActionEnd. OnCheckAsync validates the template and then
 * applies rules for each GDS. Eltatra allows only General remarks and has ActionEnd forced to ER.
 * Worldspan allows six remark types. Every other GDS allows General, Confidential or Historical,
 * and gives only a warning when a category is set. The UseActionEnd getter also forces ER for
 * Eltatra schemes, so reading it can change ActionEnd before GetAction copies that value into the
 * action.
 */
using Serilog;
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using Newtonsoft.Json;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
///     Writes a remark in the GDS reservation.
/// </summary>
public class StepGdsWriteRemarkAction : GdsActionStepBase
{
    /// <summary>
    /// Backing field for Template; it is filled lazily by the getter.
    /// </summary>
    private PlainTextTemplate _template;

    /// <summary>
    ///     Default constructor.
    /// </summary>
    public StepGdsWriteRemarkAction() : base(GdsActionEndUseEnum.Choose_ER_E, Log.ForContext<StepGdsWriteRemarkAction>())
    {
        // General is accepted in every GDS branch of OnCheckAsync, so this default never fails the
        // type check.
        RemarkType = GdsRemarkTypeEnum.General;
    }

    /// <summary>
    /// Scheme is read with null-conditional access, so a step with no scheme attached returns the
    /// base value and leaves ActionEnd unchanged.
    /// </summary>
    public override GdsActionEndUseEnum UseActionEnd
    {
        get
        {
            // As in the other steps, reading this getter for a Eltatra scheme sets ActionEnd to
            // ER as a side effect.
            if (Scheme?.GetGdsType().IsEltatraGds() == true)
            {
                ActionEnd = GdsActionEndEnum.ER;
                return GdsActionEndUseEnum.ER;
            }
            return base.UseActionEnd;
        }
        // Only the getter differs from the base; assignments pass straight through.
        protected set => base.UseActionEnd = value;
    }

    /// <inheritdoc />
    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
        Title = "Add remark";
    }

    /// <inheritdoc />
    public override bool HasProperties => true;

    /// <summary>
    ///     Remark template to write.
    /// </summary>
    [DataMember]
    [Similar]
    public PlainTextTemplate Template
    {
        // The getter never yields null: a null backing field is replaced by a new empty template
        // in the GdsRemark variable group.
        get => _template ?? (_template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark));
        set => _template = value;
    }

    /// <summary>
    ///     Remark type.
    /// </summary>
    [DataMember]
    [Similar]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public GdsRemarkTypeEnum RemarkType { get; set; }

    /// <summary>
    ///     Remark category.
    /// </summary>
    [DataMember]
    [Similar]
    public string RemarkCategory { get; set; }

    /// <inheritdoc />
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Base errors come first, and no branch below returns early, so every applicable error is
        // reported together.
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
        //Remark validation
        if (Template == null || string.IsNullOrWhiteSpace(Template.TemplateString))
            Error.AddError(GlobalStrings.StepGdsWriteRemarkAction_CheckError_Remark);

        // GDS specific checks
        var gds = checkData.GetValue(SchemeCheckVariableEnum.GDS, default(GdsEnum));
        // Only the Eltatra branch changes ActionEnd as part of checking; the other branches leave
        // it as configured.
        if (gds.IsEltatraGds())
        {
            // ActionEnd is forced to ER before it is validated, so the commit-on-exit check below
            // cannot fail for Eltatra.
            ActionEnd = GdsActionEndEnum.ER;

            // Eltatra accepts only General remarks.
            if (RemarkType != GdsRemarkTypeEnum.General)
            {
                // The message names both the rejected type and the GDS, for example Confidential
                // on an Eltatra scheme.
                Error.AddError($"Remark type should be 'General', {RemarkType.ToString()} is not supported by {gds.ToString()} GDS");
            }

            //Action ending check
            if (!(ActionEnd == GdsActionEndEnum.None || ActionEnd == GdsActionEndEnum.ER))
            {
                Error.AddError($"'Commit on exit' parameter value should be '{GdsActionEndEnum.None}' or '{GdsActionEndEnum.ER}', {ActionEnd.ToString()} is not supported by {gds.ToString()} GDS");
            }
        }
        else if (gds == GdsEnum.Worldspan)
        {
            // Historical is rejected here but accepted in the final branch. RemarkCategory is not
            // checked for Worldspan, so any category passes through without a warning.
            if (RemarkType != GdsRemarkTypeEnum.General && RemarkType != GdsRemarkTypeEnum.Confidential
            && RemarkType != GdsRemarkTypeEnum.Invoice
            && RemarkType != GdsRemarkTypeEnum.Itinerary
            && RemarkType != GdsRemarkTypeEnum.MiniItinerary
            && RemarkType != GdsRemarkTypeEnum.ItineraryAndInvoice)
            {
                Error.AddError("Remark type should be 'General' or 'Confidential' or 'Invoice' or 'Itinerary' or 'MiniItinerary' or 'ItineraryAndInvoice'");
            }
        }
        else
        {
            //Type of remark to insert
            if (RemarkType != GdsRemarkTypeEnum.General && RemarkType != GdsRemarkTypeEnum.Confidential && RemarkType != GdsRemarkTypeEnum.Historical)
                Error.AddError("Remark type should be one of the types: 'General', 'Historical', 'Confidential'");

            // Only GDS types other than Eltatra and Worldspan reach this branch. A category made
            // only of spaces is non-empty and still triggers the warning. A warning does not block
            // the step, and the category is still passed to the action.
            if (!String.IsNullOrEmpty(RemarkCategory))
            {
                Error.AddWarning("Remark category cannot be used.");
            }
        }
    }

    /// <inheritdoc />
    protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
    {
        // ActionEnd here holds whatever earlier calls to OnCheckAsync or the UseActionEnd getter
        // set, for example ER on an Eltatra scheme.
        return new GdsWriteRemarkAction(Template, RemarkType, RemarkCategory, ActionEnd);
    }

    public override Task<bool> IsUseVariableAsync(DataContext context, string variableId, string variableName, CancellationToken ct)
    {
        // This returns true when the template uses the variable; otherwise the base step decides.
        if (Template.IsUseVariable(variableName))
        {
            return Task.FromResult(true);
        }
        return base.IsUseVariableAsync(context, variableId, variableName, ct);
    }
}
