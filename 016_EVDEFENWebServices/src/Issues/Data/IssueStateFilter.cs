/*
 * Issue list filters are all, active or closed, with All as zero.
 */
namespace EVDEFEN.Web.Services.Issues.Data;

public enum IssueStateFilter
{
	All = 0,
	Active = 1,
	Closed = 2
}
