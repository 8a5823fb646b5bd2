/*
 * Issue states, where Responded is 999, so ordering by value places it last.
 */
namespace EVDEFEN.Web.Services.Issues.Data;

public enum IssueStatus
{
	New = 1,
	InProgress = 2,
	Responded = 999,
	Closed = 5
}
