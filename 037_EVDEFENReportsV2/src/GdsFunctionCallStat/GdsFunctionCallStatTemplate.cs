/*
 * Defines the GDS function-call statistics template; the config constructor sets parameters, one
 * main part and an xlsx render, while the parameterless one only sets the name.
 */
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2.GdsFunctionCallStat;

public class GdsFunctionCallStatTemplate : ReportTemplateBase<GdsFunctionCallStatConfiguration>
{
	public GdsFunctionCallStatTemplate() : base("GDS functions call statistics") { }

	public GdsFunctionCallStatTemplate(GdsFunctionCallStatConfiguration config) : this()
	{
		Parameters = new GdsFunctionCallStatParameters(this, config);

		ReportParts = new List<ReportPartBase>
		{
			new GdsFunctionCallStatMainPart(this)
		};
		RenderingEngines = new List<RenderBase>
		{
			new EPPlusXlsxRender(this)
		};
	}
}
