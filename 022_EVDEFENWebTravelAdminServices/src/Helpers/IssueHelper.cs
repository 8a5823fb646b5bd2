/*
 * Issue checks: IsValidId accepts ids from 1 through 1,000,000,000 inclusive.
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
            // The data source supplies sibling topic ids for this booking and issue; the requested
            // category is valid only when it is absent from that list.
            var siblingTopicIdList = issueDataSource.GetSiblingTopicIdList(gdsBookingId, issueId, context);
            var result = !siblingTopicIdList.Contains(issueCategoryId);
            return result;
        }
    }
}
