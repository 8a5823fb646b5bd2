/*
 * Binds the GDS function-call template to its configuration, adding no members.
 */
namespace EVDEFEN.Reports.V2.GdsFunctionCallStat;

public class GdsFunctionCallStatParameters(GdsFunctionCallStatTemplate reportTemplate, GdsFunctionCallStatConfiguration config)
	: ReportParameterBase<GdsFunctionCallStatConfiguration>(reportTemplate, config);
