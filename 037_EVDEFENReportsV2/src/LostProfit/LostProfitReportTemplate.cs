/*
 * Lost profit report template; the config constructor wires the parameters, the main part and an
 * xlsx render, while the parameterless one sets only the name.
 */
using Newtonsoft.Json;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2.LostProfit;

[JsonObject(MemberSerialization.OptIn)]
public class LostProfitReportTemplate : ReportTemplateBase<LostProfitReportConfiguration>
{
	public LostProfitReportTemplate() : base("Lost profit") { }

	public LostProfitReportTemplate(LostProfitReportConfiguration config) : this()
	{
		Parameters = new LostProfitParameters(this, config);

		ReportParts = new List<ReportPartBase>
		{
			new LostProfitMainPart(this)
		};
		RenderingEngines = new List<RenderBase>
		{
			new EPPlusXlsxRender(this)
		};
	}
}
