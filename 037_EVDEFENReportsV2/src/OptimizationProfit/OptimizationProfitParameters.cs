/*
 * Exposes the optimization profit configuration in the shape the report query needs. Scheme and
 * tag filters are split into include and exclude arrays, and remark filters are turned into a SQL
 * condition fragment. Most properties read straight through to the configuration, while
 * RemarksPart builds its text once and keeps it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio.Settings;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.OptimizationProfit;

public class OptimizationProfitParameters : ReportParameterBase<OptimizationProfitReportConfiguration>
{
	private string _remarksPart = null;
	public OptimizationProfitParameters(OptimizationProfitReportTemplate reportTemplate,
		OptimizationProfitReportConfiguration config) : base(reportTemplate, config)
	{
	}

	public bool ShowCancellation => ReportTemplateConfig.ShowCancellation;
	public bool ShowHistogram => ReportTemplateConfig.ShowHistogram;
	public bool ShowStatAnalysis => ReportTemplateConfig.ShowStatAnalysis;
	public bool ShowAdjustments => ReportTemplateConfig.ShowAdjustments;

	public string[] ExcludeSchemes 
	{
		get
		{
		   // An explicit ExcludeSchemes list wins even when it is empty. SchemesList is used only
		   // when that list is null and SchemeListType is Exclude.
		   return ReportTemplateConfig.ExcludeSchemes?.ToArray()
				 ?? 
				 (ReportTemplateConfig.SchemeListType == SchemeListTypeEnum.Exclude? 
					 ReportTemplateConfig.SchemesList.ToArray()  
					 :  Array.Empty<string>()
					 ); 
		}		
	}

	public ShowPnrDetailsEnum ShowPnrDetails => ReportTemplateConfig.ShowPnrDetails;
	public BrivoLio.GdsEnum[] GdsList => ReportTemplateConfig.GdsList;

	public string[] IncludeSchemes =>
		ReportTemplateConfig.IncludeSchemes?.ToArray()
		??
		(ReportTemplateConfig.SchemeListType == SchemeListTypeEnum.Include? 
			ReportTemplateConfig.SchemesList.ToArray() 
			: Array.Empty<string>()
		);

	public bool SummaryOnly => ReportTemplateConfig.SummaryOnly;

	/// <summary>
	/// SchemeInstanceTagIds fill exactly one of the two tag arrays, chosen by TagsListType; the
	/// other array is empty.
	/// </summary>
	public int[] IncludeSchemeInstanceTagIds =>
		ReportTemplateConfig.TagsListType == ObjectsListTypeEnum.Include
			? ReportTemplateConfig.SchemeInstanceTagIds
			: Array.Empty<int>();
	public int[] ExcludeSchemeInstanceTagIds =>
		ReportTemplateConfig.TagsListType == ObjectsListTypeEnum.Exclude
			? ReportTemplateConfig.SchemeInstanceTagIds
			: Array.Empty<int>();

	public bool IncludeRemarks => ReportTemplateConfig.IncludeRemarks;
	public string[] Remarks => ReportTemplateConfig.Remarks?.ToArray();
	
	public string RemarksPart
	{
		get
		{
			// Built on the first read; an empty string stores the no-remarks case too, so the
			// fragment is never rebuilt and later configuration changes are not seen.
			if (_remarksPart == null)
			{
				_remarksPart = "";
				if (Remarks?.Any() == true)
				{
					_remarksPart = """(b.remarks like '[%' or b. remarks like '{%')""";
					List<string> remarksConditions = new List<string>();
					foreach (var remark in Remarks)
					{
						string remarkSql =
							"""		
							jsonb_path_exists(case when remarks::jsonb->'$values' is not null then
							remarks::jsonb->'$values'
							else
							remarks::jsonb
							end, '$[*].Text ? (@ like_regex ".*REMARK.*" flag "i")')
							""";
						// Backslashes and double quotes are backslash-escaped and single quotes
						// are doubled before the text replaces REMARK inside the case-insensitive
						// like_regex test.
						string safeRemark = (remark ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "''");
						remarksConditions.Add((IncludeRemarks?"":"not ") + remarkSql.Replace("REMARK",safeRemark));
						
					}
					
					// Include mode joins the tests with or, while exclude mode negates each test
					// and joins them with and; two remarks give "not A and not B".
					_remarksPart += $" and ({string.Join(IncludeRemarks?" or ":" and ",remarksConditions)})";
				}
				
			}
			return _remarksPart;
		}
	}
}
