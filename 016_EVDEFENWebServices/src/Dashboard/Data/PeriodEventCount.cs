namespace EVDEFEN.Web.Services.Dashboard.Data;

/// <summary>
/// One bar of a dashboard chart: the period's label and how many events fell in it.
/// </summary>
public class PeriodEventCount
{
	public string Date { get; set; }

	public int Count { get; set; }
}
