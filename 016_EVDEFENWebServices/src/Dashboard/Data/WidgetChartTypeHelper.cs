namespace EVDEFEN.Web.Services.Dashboard.Data;

public static class WidgetChartTypeHelper
{
	/// <summary>
	/// The chart type as shown in the widget settings, e.g. "Stacked bar" for StackedBar.
	/// </summary>
	public static string ToHumanString(this WidgetChartType chartType) => chartType switch
	{
		WidgetChartType.Area => "Area",
		WidgetChartType.StackedBar => "Stacked bar",
		WidgetChartType.Bar => "Bar",
		WidgetChartType.Line => "Line",
		_ => "Unknown"
	};
}
