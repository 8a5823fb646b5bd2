using System;
using System.Linq;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.ProcessedBookings;

/// <summary>
/// Processed bookings report parameters. The scheme list feeds only one of the two lists, by its
/// list type; an explicit ExcludeSchemes list wins for the exclude side.
/// </summary>
public class ProcessedBookingsParameters(ProcessedBookingsTemplate reportTemplate, ProcessedBookingsConfiguration config)
	: ReportParameterBase<ProcessedBookingsConfiguration>(reportTemplate, config)
{
	public string[] IncludeSchemes =>
		ReportTemplateConfig.SchemeListType == SchemeListTypeEnum.Include
			? ReportTemplateConfig.SchemesList?.ToArray() ?? Array.Empty<string>()
			: Array.Empty<string>();

	public string[] ExcludeSchemes =>
		ReportTemplateConfig.ExcludeSchemes?.ToArray() ??
		(ReportTemplateConfig.SchemeListType == SchemeListTypeEnum.Exclude
			? ReportTemplateConfig.SchemesList?.ToArray() ?? Array.Empty<string>()
			: Array.Empty<string>());

	/// <summary>Only instances that have finished (no next run planned) are counted.</summary>
	public bool CompletedOnly => ReportTemplateConfig.CompletedOnly;

	/// <summary>Only the summary sheet, without the per-scheme booking lists.</summary>
	public bool SummaryOnly => ReportTemplateConfig.SummaryOnly;
}
