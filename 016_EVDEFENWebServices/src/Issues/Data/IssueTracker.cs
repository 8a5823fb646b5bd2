/*
 * Issue categories run from bug to idea, numbered one to five.
 */
namespace EVDEFEN.Web.Services.Issues.Data;

public enum IssueTracker
{
	Bug	= 1,
	Feature = 2,
	Support = 3,
	Question = 4,
	Idea = 5
}
