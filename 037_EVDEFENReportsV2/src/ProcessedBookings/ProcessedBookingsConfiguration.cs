/*
 * Report settings for processed bookings, serialized with Newtonsoft under the JSON keys below;
 * the constructor passes the period to the base class and starts with an empty scheme list in
 * Include mode and both flags false.
 */
using Newtonsoft.Json;
using EVDEFEN.Reports.V2.DataFabric;
using System.Collections.Generic;

namespace EVDEFEN.Reports.V2.ProcessedBookings;

public class ProcessedBookingsConfiguration : ReportConfigBase
{
	public ProcessedBookingsConfiguration(ReportGenerationPeriod period)
		: base(period)
	{
		SchemesList = new List<string>();
		SchemeListType = SchemeListTypeEnum.Include;
		CompletedOnly = false;
        SummaryOnly = false;
    }

	[JsonIgnore]
	public override bool UpdateIfEmpty => false;

	/// <summary>
	/// Unlike SchemesList, the constructor does not set this, so it stays null unless JSON supplies
	/// it.
	/// </summary>
	[JsonProperty("excludeSchemes")]
	public List<string> ExcludeSchemes { get; set; }

	[JsonProperty("schemesList")]
	public List<string> SchemesList { get; set; }

	[JsonProperty("schemesListType")]
	public SchemeListTypeEnum SchemeListType { get; set; }

	[JsonProperty("completedOnly")]
	public bool CompletedOnly { get; set; }

	[JsonProperty("summaryOnly")]
	public bool SummaryOnly { get; set; }
}
