using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2.OptimizationProfit;

[JsonObject(MemberSerialization.OptIn)]
public class OptimizationProfitReportTemplate : ReportTemplateBase<OptimizationProfitReportConfiguration>
{
	/// <summary>
	/// Outcome of updating one booking from the GDS before the report is built.
	/// </summary>
	public class BookUpdateResult
	{
		public SyncStateEnum? SyncState { get; set; }
		public string SyncError { get; set; }
		/// <summary>
		/// The booking could not be updated (it no longer exists in the GDS or is cancelled).
		/// </summary>
		public bool NotUpdated { get; set; }
	}

	public OptimizationProfitReportTemplate() : base("Optimization profit") { }

	public OptimizationProfitReportTemplate(OptimizationProfitReportConfiguration config) : this()
	{
		Parameters = new OptimizationProfitParameters(this, config);

		ReportParts = new List<ReportPartBase>
		{
			new OptimizationProfitMainPart(this)
		};
		RenderingEngines = new List<RenderBase>
		{
			new EPPlusXlsxRender(this)
		};
	}

	/// <summary>
	/// Bookings updated before the report build, by GDS booking id.
	/// </summary>
	public Dictionary<string, BookUpdateResult> UpdateResultList { get; } = new Dictionary<string, BookUpdateResult>();
}
