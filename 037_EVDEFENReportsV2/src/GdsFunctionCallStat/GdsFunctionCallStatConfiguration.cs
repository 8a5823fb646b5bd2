/*
 * Settings for the GDS function-call report that switch off the base back-office-to-UTC date
 * conversion.
 */
namespace EVDEFEN.Reports.V2.GdsFunctionCallStat;

public class GdsFunctionCallStatConfiguration : ReportConfigBase
{
	public GdsFunctionCallStatConfiguration(ReportGenerationPeriod period) : base(period) { }

	protected override bool ConvertDateFromBackofficeToUtc => false;
}
