using System;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

/// <summary>
/// The action to set a remark in a PNR in a GDS system.
/// </summary>
public class AgentWriteRemark : AgentActionInvokerBase<ActionResultAnswer>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="AgentWriteRemark"/> class.
    /// </summary>
    public AgentWriteRemark() : base(null)
    {
    }

    /// <summary>
    /// Created lazily so a deserialized or new instance always returns a template scoped to the GDS
    /// remark variable group, never null.
    /// </summary>
    PlainTextTemplate _template;
    /// <summary>
    /// Gets or sets a remark written into a PNR in a GDS system.
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public PlainTextTemplate Template
    {
        get => _template ?? (_template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark));
        set => _template = value;
    }

    /// <summary>
    /// Gets or sets a type of a remark.
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public GdsRemarkTypeEnum RemarkType { get; set; } = GdsRemarkTypeEnum.General;

    /// <summary>
    /// Gets or sets the remark category.
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public string RemarkCategory { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to end an action after PNR saving or continue
    /// working with offline GDS session.
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public GdsActionEndEnum ActionEnd { get; set; } = GdsActionEndEnum.Final;

    /// <inheritdoc />
    public override string Title => "Write remark";

    /// <inheritdoc />
    protected override void OnBeforeStart(DataContext context)
    {
        // This action should not extend GDS Session's lifetime, but shorten it instead. This
        // actions saves the session immediately and that's it. Hoever there is no sense in
        // declaring the session lifetime in this case.
        if (ActionEnd == GdsActionEndEnum.Continue && OfflineDuration is null)
        {
            // An explicitly set OfflineDuration is kept; only Continue with no duration falls back
            // to the maximum offline minutes, while Final leaves the session lifetime untouched.
            OfflineDuration = TimeSpan.FromMinutes(GDSCommonSettings.MaxOfflineMinutes);
        }
    }

    /// <inheritdoc />
    protected override ActionBase GetAction()
    {
        return new GdsWriteRemarkAction(Template, RemarkType, RemarkCategory, ActionEnd);
    }
}
