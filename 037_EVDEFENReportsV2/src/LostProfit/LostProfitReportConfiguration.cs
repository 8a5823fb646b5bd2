/*
 * Holds the lost-profit report settings read from JSON; the constructor sets defaults and decides
 * from the period whether statistical analysis is shown.
 */
using Newtonsoft.Json;
using BrivoLio.Settings.Data;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.LostProfit;

public class LostProfitReportConfiguration : ReportConfigBase
{
	[JsonProperty("excludeSchemes")] public List<string> ExcludeSchemes { get; set; }

	[JsonProperty("schemesList")] public List<string> SchemesList { get; set; }
	[JsonProperty("schemesListType")] public SchemeListTypeEnum SchemeListType { get; set; }
	[JsonProperty("showCancellation")] public bool ShowCancellation { get; set; }

	/// <summary>
	/// The JSON key is "includeRemark", without the final s.
	/// </summary>
	[JsonProperty("includeRemark")] public bool IncludeRemarks { get; set; }


	[JsonProperty("remarks")] public List<string> Remarks { get; set; }

	[JsonProperty("schemeInstanceTagIds")] public int[] SchemeInstanceTagIds { get; set; }
	
	[JsonProperty("tagsListType")] public ObjectsListTypeEnum TagsListType { get; set; }

	[JsonProperty("showStatAnalysis")] public bool ShowStatAnalysis { get; set; }



	/// <summary>
	/// Defaults are an empty include-mode scheme list, an include-mode tag filter with no ids,
	/// remarks included and cancellations hidden.
	/// </summary>
	public LostProfitReportConfiguration(ReportGenerationPeriod period) : base(period)
	{
		(SchemesList, ShowCancellation, SchemeListType, IncludeRemarks, TagsListType, SchemeInstanceTagIds) = (new(), false, SchemeListTypeEnum.Include, true, ObjectsListTypeEnum.Include, Array.Empty<int>());

		// The preset periods Last28Day, Last7Day, LastWeek and LastMonth qualify; a custom period
		// qualifies when its dates are at least 28 days apart, so day 1 to day 29 passes and day 1
		// to day 28 does not.
		bool end28Days = period switch
		{
			{ PeriodType: ReportGenerationPeriodEnum.Last28Day } => true,
			{ PeriodType: ReportGenerationPeriodEnum.Last7Day } => true,
			{ PeriodType: ReportGenerationPeriodEnum.LastWeek } => true,
			{ PeriodType: ReportGenerationPeriodEnum.LastMonth } => true,
			{ PeriodType: null, EndDate: not null, StartDate: not null } when (period.EndDate - period.StartDate >= TimeSpan.FromDays(28)) => true,
			_ => false,
		};

		if (!end28Days) return;
		this.ShowStatAnalysis = true;
	}

	/// <summary>
	/// Fixed at false and left out of the JSON.
	/// </summary>
	[JsonIgnore] public override bool UpdateIfEmpty => false;
}
