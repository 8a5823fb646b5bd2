/*
 * Writes a remark into a PNR by passing its template, remark type, category and action end to
 * GdsWriteRemarkAction. Each property is serialized even when it holds its default value.
 */
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Web.Services.Agent.Processor;

public class AgentWriteRemark : AgentActionInvokerBase<ActionResultAnswer> {
	public AgentWriteRemark() : base() { }

	PlainTextTemplate _template;
	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
	public PlainTextTemplate Template {
		// Created on first read, so a template always exists when serialized or passed on.
		get => _template ?? (_template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark));
		set => _template = value;
	}

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
	public GdsRemarkTypeEnum RemarkType { get; set; } = GdsRemarkTypeEnum.General;

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
	public GdsActionEndEnum ActionEnd { get; set; } = GdsActionEndEnum.Ignore;

	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
	public string RemarkCategory { get; set; } = null;

	public override string Title => $"Write remark";

	protected override void OnBeforeStart(DataContext context) {
		// Sets the offline duration to the configured maximum only when ActionEnd holds the enum's
		// zero value and no duration was set already. An existing value is kept.
		if (ActionEnd == default(GdsActionEndEnum) && !OfflineDuration.HasValue) {
			OfflineDuration = TimeSpan.FromMinutes(GDSCommonSettings.MaxOfflineMinutes);
		}
	}

	protected override ActionBase GetAction() {
		return new GdsWriteRemarkAction(Template, RemarkType, RemarkCategory, ActionEnd);
	}

}
