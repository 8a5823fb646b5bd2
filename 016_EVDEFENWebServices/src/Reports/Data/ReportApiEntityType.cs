/*
 * Report API entity kinds are instance, template or scheduled, numbered from one.
 */
namespace EVDEFEN.Web.Services.Reports.Data;

public enum ReportApiEntityType
{
	Instance = 1,
	Template = 2,
	Scheduled = 3
}
