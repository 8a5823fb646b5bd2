/*
 * Issue validation: ids must lie in 1 to 1,000,000,000 inclusive, and a category is valid only if
 * it is absent from the sibling topic ids for that booking.
 */
using System.Linq;
using BrivoLio;
using EVDEFEN.Web.TravelAdmin.Services.DataSources;

namespace EVDEFEN.Web.TravelAdmin.Services.Helpers
{
	public static class IssueHelper
	{
		public static bool IsValidId(long issueId)
		{
			return issueId > 0 && issueId <= 1000000000;
		}

		public static bool IsValidTopic(long issueId, string gdsBookingId, long issueCategoryId, IIssueDataSource issueDataSource, DataContext context)
		{
			var topicList = issueDataSource.GetSiblingTopicIdList(gdsBookingId, issueId, context);
			return !topicList.Contains(issueCategoryId);
		}
	}
}
