/*
 * Numeric codes for task history events. The history item classes pass these same literal values
 * to their base, so any change must be matched there.
 */
namespace EVDEFEN.Tasks.History;

public static class HistoryEventNumbersTasks
{
	public const int HistoryItemStopTaskInstance = 2011;
	public const int HistoryItemSuccessfulStopTaskInstance = 2012;
	public const int HistoryItemTaskNoAction = 2013;
	public const int HistoryItemTaskPostponeRequest = 2014;
	public const int HistoryItemTaskCancelled = 2015;
	public const int HistoryItemStartTaskInstance = 2016;
	public const int HistoryItemTaskInstanceRun = 2017;
	public const int HistoryItemTaskInstancePreRun = 2018;
}
