/*
 * Turns the lost-profit configuration into the filter values the report reads: scheme and tag
 * lists split by include or exclude mode, and a cached SQL fragment for remark filtering.
 */
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.LostProfit;

public class LostProfitParameters(LostProfitReportTemplate reportTemplate, LostProfitReportConfiguration config)
	: ReportParameterBase<LostProfitReportConfiguration>(reportTemplate, config)
{
	/// <summary>
	/// An explicit ExcludeSchemes list wins, even when empty; otherwise SchemesList is used, and
	/// only in Exclude mode.
	/// </summary>
	public string[] ExcludeSchemes =>
		this.ReportTemplateConfig.ExcludeSchemes?.ToArray() ??
		(this.ReportTemplateConfig.SchemeListType == SchemeListTypeEnum.Exclude
			? this.ReportTemplateConfig.SchemesList.ToArray()
			: Array.Empty<string>());

	public bool ShowCancellation => this.ReportTemplateConfig.ShowCancellation;

	public string[] IncludeSchemes =>
		this.ReportTemplateConfig.SchemeListType == SchemeListTypeEnum.Include
			? this.ReportTemplateConfig.SchemesList.ToArray()
			: Array.Empty<string>();

	/// <summary>
	/// At most one of the two tag properties returns the configured ids, chosen by TagsListType.
	/// </summary>
	public int[] IncludeSchemeInstanceTagIds =>
		this.ReportTemplateConfig.TagsListType == ObjectsListTypeEnum.Include
		    ? this.ReportTemplateConfig.SchemeInstanceTagIds
			: Array.Empty<int>();
	
	public int[] ExcludeSchemeInstanceTagIds =>
		this.ReportTemplateConfig.TagsListType == ObjectsListTypeEnum.Exclude
			? this.ReportTemplateConfig.SchemeInstanceTagIds
			: Array.Empty<int>();

	public bool IncludeRemarks => this.ReportTemplateConfig.IncludeRemarks;

	public string[] Remarks => this.ReportTemplateConfig.Remarks?.ToArray();

	public bool ShowStatAnalysis => this.ReportTemplateConfig.ShowStatAnalysis;

	private string _remarksPart = null;
	/// <summary>
	/// Built once and cached, so later config changes are ignored. Remarks must start with '[' or
	/// '{'. Each remark becomes a case-insensitive regex test on every element's Text, read from
	/// '$values' when present. Include mode joins the tests with or; exclude mode negates each test
	/// and joins them with and, so no remark may match. Single quotes are doubled for the SQL
	/// literal.
	/// </summary>
	public string RemarksPart
	{
		get
		{
			if (_remarksPart is not null) return _remarksPart;
			_remarksPart = "";
			if (this.Remarks?.Any() == true)
				_remarksPart = "and ((b.remarks like '[%' or b. remarks like '{%')" + " and (" + string.Join(this.IncludeRemarks ? " or " : " and ", this.Remarks.Select(x => (this.IncludeRemarks ? "" : "not ") + $"jsonb_path_exists(case when remarks::jsonb->'$values' is not null then\n                                    remarks::jsonb->'$values'\n                                    else\n                                    remarks::jsonb\n                                    end, '$[*].Text ? (@ like_regex \".*{x?.Replace("'", "''")}.*\" flag \"i\")')")) + "))";
			return _remarksPart;
		}
	}
}
