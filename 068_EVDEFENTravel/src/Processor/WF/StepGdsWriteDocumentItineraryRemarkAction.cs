/*
 * A workflow step that checks its settings and then builds a GdsWriteDocumentItineraryRemarkAction
 * from its template, remark category and ActionEnd. OnCheckAsync runs the base checks first and
 * then rejects any GDS but Galileo, stopping there. For Galileo it requires category FT or AC and
 * template text that is not blank. IsUseVariableAsync reports whether the template refers to a
 * given variable, and otherwise defers to the base step.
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
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Gds;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.WF;

/// <summary>
///     Writes a Document Itinerary remark in the GDS reservation.
/// </summary>
public class StepGdsWriteDocumentItineraryRemarkAction : GdsActionStepBase
{
    /// <summary>
    /// Backing field for Template; it stays null until the getter first runs or a value is
    /// assigned.
    /// </summary>
    private PlainTextTemplate _template;

    /// <summary>
    ///     Default constructor.
    /// </summary>
    public StepGdsWriteDocumentItineraryRemarkAction() : base(GdsActionEndUseEnum.Choose_ER_E, Log.ForContext<StepGdsWriteDocumentItineraryRemarkAction>())
    {
        // FT is one of the two categories that OnCheckAsync accepts, so a new step passes the
        // category check as it is.
        RemarkCategory = DocumentItineraryRemarkCategoryEnum.FT;
    }

    /// <inheritdoc />
    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
        Title = "Add Document Itinerary remark";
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
        // A null backing field, including one set to null through the setter, is replaced by a new
        // empty template in the GdsRemark variable group, so this getter never yields null.
        get => _template ?? (_template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark));
        set => _template = value;
    }

    /// <summary>
    ///     Document Itinerary remark category.
    /// </summary>
    [DataMember]
    [Similar]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public DocumentItineraryRemarkCategoryEnum RemarkCategory { get; set; }

    /// <inheritdoc />
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Base errors are collected first, and the errors below are added to the same list.
        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

        //GDS type check
        var gds = checkData.GetValue(SchemeCheckVariableEnum.GDS, default(GdsEnum));
        // Return early so that no category or template errors are reported for a GDS this step
        // cannot write to.
        if (gds != GdsEnum.Galileo)
        {
            Error.AddError($"Writing of Document Itinerary remarks is not implemented for {gds}");
            return;
        }

        // Remark validation
        if (RemarkCategory != DocumentItineraryRemarkCategoryEnum.FT && RemarkCategory != DocumentItineraryRemarkCategoryEnum.AC)
            Error.AddError("Select Document Itinerary remark category (FT or AC).");

        // A template holding only whitespace counts as empty.
        if (Template == null || string.IsNullOrWhiteSpace(Template.TemplateString))
            Error.AddError(GlobalStrings.StepGdsWriteRemarkAction_CheckError_Remark);
    }

    /// <inheritdoc />
    protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
    {
        return new GdsWriteDocumentItineraryRemarkAction(Template, ActionEnd, RemarkCategory);
    }

    public override Task<bool> IsUseVariableAsync(DataContext context, string variableId, string variableName, CancellationToken ct)
    {
        // This returns true as soon as the template uses the variable; otherwise the base step
        // decides.
        if (Template.IsUseVariable(variableName))
        {
            return Task.FromResult(true);
        }
        return base.IsUseVariableAsync(context, variableId, variableName, ct);
    }
}
