/*
 * Dashboard chart kinds, where Unknown is zero, the default for unset values.
 */
namespace EVDEFEN.Web.Services.Dashboard.Data;

public enum WidgetChartType
{
	Unknown = 0,
	Area = 1,
	StackedBar = 2,
	Bar = 3,
	Line = 4
}
