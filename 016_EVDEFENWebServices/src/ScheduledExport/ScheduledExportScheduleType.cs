/*
 * How often a scheduled export runs, from hourly to monthly, with Hourly as zero.
 */
namespace EVDEFEN.Web.Services.ScheduledExport;

public enum ScheduledExportScheduleType
{
	Hourly = 0,
	Daily = 1,
	Weekly = 2,
	Monthly = 3
}
