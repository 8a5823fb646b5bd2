/*
 * Declares data access for support issues. It covers paged, filtered querying with a total count,
 * lookup by id or by booking and topic, finding other issues on the same booking, and listing
 * issues that have a responsible user. Query, GetIssue, GetIssueAsync, FindIssue and
 * GetResponsibleIssuesAsync take a NoCacheDataContext. FindMerges, GetReadOnlyIssueAsync,
 * GetSiblingTopicIdList and FindAsync take a plain DataContext.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Web.TravelAdmin.Services.Conversations.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.DataSources
{
    public interface IIssueDataSource
    {
        /// <summary>
        /// skip and take select one page, while totalCount reports the number of matches before
        /// paging. currentUserName lets assignment modes such as MineOnly refer to the caller.
        /// </summary>
        IList<Issue> Query(NoCacheDataContext context, ConversationFilter filter, string search, string sort, bool desc, int skip, int take, string currentUserName, out int totalCount);

        Issue GetIssue(long issueId, NoCacheDataContext context);

        Task<Issue> GetIssueAsync(long issueId, NoCacheDataContext context, CancellationToken ct);

        Issue FindIssue(string bookingId, long topicId, NoCacheDataContext noCacheContext);

        /// <summary>
        /// Find all conversations with the same booking reference on different topics.
        /// </summary>
        IList<Issue> FindMerges(string bookingId, long issueIdToExclude, DataContext context);

        Task<Issue> GetReadOnlyIssueAsync(long issueId, DataContext context, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the topic ids of the other issues on the same booking, leaving out
        /// issueIdToIgnore.
        /// </summary>
        long[] GetSiblingTopicIdList(string gdsBookingId, long issueIdToIgnore, DataContext context);

        Task<IList<Issue>> GetResponsibleIssuesAsync(NoCacheDataContext context, CancellationToken ct);

        Task<IList<Issue>> FindAsync(string bookingId, DataContext context, CancellationToken ct);
    }
}
