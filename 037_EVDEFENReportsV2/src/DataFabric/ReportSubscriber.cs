/*
 * Persists one report subscription row, keyed by report id, application user id and render type,
 * with an active flag and last-sent time. Id packs the three keys into a slash-separated string
 * and its setter unpacks them. Static helpers search rows by report or user and read, toggle or
 * delete them. The ISimilarity members compare rows by user and report only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Security;

namespace EVDEFEN.Reports.V2.DataFabric
{
    [Obsolete("Use ReportDelivery")]
    [DbBackendTable("ReportSubscribers")]
    public class ReportSubscriber : PersistentObject, ISimilarity
    {
        /// <summary>
        /// New rows start in edit mode and active; the render type is stored through RenderTypeVal.
        /// </summary>
        public ReportSubscriber(long reportId, Guid userId, RenderTypeEnum renderType) : base(true)
        {
            ReportId = reportId;
            ApplicationUserId = userId;
            RenderType = renderType;
            Active = true;
        }

        public ReportSubscriber(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// Yields "userGuid/reportId/renderTypeName"; for report 42 this is
        /// "&lt;guid&gt;/42/&lt;name&gt;". The Id setter splits this same form.
        /// </summary>
        public static string EncodeId(Guid applicationUserId, long reportId, RenderTypeEnum renderType)
        {
            return string.Format("{0}/{1}/{2}", applicationUserId.ToString(), reportId, renderType.ToString());
        }

        [DataMember]
        [DbForeignKey("_reportId", typeof(SavedReportConfig), "ReportId",
            DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
        [DbBackendColumn(Order = 1, IsKey = true)]
        [Similar]
        public long ReportId { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 2, IsKey = true)]
        [Similar]
        public Guid ApplicationUserId { get; set; }

        /// <summary>
        /// Holds the render type as its enum name in the "RenderType" key column; RenderType is the
        /// enum view over it.
        /// </summary>
        [DbBackendColumn("RenderType", IsKey = true, Order = 3)]
        public string RenderTypeVal { get; set; }

        [DataMember]
        [Similar]
        public RenderTypeEnum RenderType
        {
            // RenderTypeVal must hold a valid enum name; a null or unknown value makes Enum.Parse
            // throw, and the Id getter throws with it.
            get { return (RenderTypeEnum)Enum.Parse(typeof(RenderTypeEnum), RenderTypeVal); }
            set { RenderTypeVal = value.ToString(); }
        }

        [DbBackendColumn(Order = 4, IsNullable = true)]
        public DateTime? ReportSent { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 5, Default = true)]
        [Similar]
        public bool Active { get; set; }

        public override string Id
        {
            get { return EncodeId(ApplicationUserId, ReportId, RenderType); }
            protected set
            {
                // Null or blank values, and values that do not split into exactly three parts, are
                // ignored and leave the keys unchanged.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Expected id is ApplicationUserId/ReportId/RenderType
                    string[] parameters = value.Split('/');
                    if (parameters.Length == 3)
                    {
                        // Guid.Parse throws if the first segment is not a GUID.
                        ApplicationUserId = Guid.Parse(parameters[0]);
                        ReportId = int.Parse(parameters[1]);
                        RenderTypeVal = parameters[2];
                    }
                }
            }
        }

        /// <summary>
        /// Matches the row on its three key columns, passing the render type as its stored string.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            List<BackendParameter> parameters = new List<BackendParameter>();
            parameters.Add(new BackendParameter("ReportId", ReportId, BackendParameterCompareEnum.EQ));
            parameters.Add(new BackendParameter("RenderType", RenderTypeVal, BackendParameterCompareEnum.EQ));
            parameters.Add(new BackendParameter("ApplicationUserId", ApplicationUserId, BackendParameterCompareEnum.EQ));
            return parameters;
        }

        #region ObjectFabric IO Methods

        public Task<bool> ResendAsync(DataContext context, CancellationToken ct)
        {
            // The row is marked with DateTime.MinValue rather than null for the sent time, then
            // saved.
            ReportSent = DateTime.MinValue;
            return SaveAsync(context, false, ct);
        }

        #endregion

        #region IO Utils

        /// <summary>
        /// Marked obsolete as an error, so any code that calls these synchronous helpers fails to
        /// compile; the async methods below cover the same searches.
        /// </summary>
        [Obsolete("Use async", true)]
        public static void UnsubsrcibeUser(DataContext context, string reportId, Guid userId, RenderTypeEnum renderType)
        {
            List<BackendParameter> parameters = new List<BackendParameter>();
            parameters.Add(new BackendParameter("ReportId", reportId, BackendParameterCompareEnum.EQ));
            parameters.Add(new BackendParameter("ApplicationUserId", userId, BackendParameterCompareEnum.EQ));
            parameters.Add(new BackendParameter("RenderType", renderType.ToString(), BackendParameterCompareEnum.EQ));

            // Deletes only the first matching row; if none matches, the null-conditional makes
            // this do nothing.
            ReportSubscriber subscribe = ObjectFabric.SearchObjects<ReportSubscriber>(parameters, context, false).FirstOrDefault();
            subscribe?.Delete(context);
        }

        [Obsolete("Use async", true)]
        public static List<Guid> GetSubscribedApplicaionUsers(DataContext context, int reportId)
        {
            List<BackendParameter> parameters = new List<BackendParameter>() { new BackendParameter("ReportId", reportId, BackendParameterCompareEnum.EQ) };
            List<ReportSubscriber> reportSubscribers = ObjectFabric.SearchObjects<ReportSubscriber>(parameters, context, false);
            // A user with rows for several render types would appear more than once, so Distinct
            // keeps each user once.
            return reportSubscribers.Select(x => x.ApplicationUserId).Distinct().ToList();
        }

        [Obsolete("Use async", true)]
        public static void ActivateSubsctiption(DataContext context, Guid userId)
        {
            List<BackendParameter> parameters = new List<BackendParameter>();
            parameters.Add(new BackendParameter("ApplicationUserId", userId, BackendParameterCompareEnum.EQ));
            // Each matching row is saved on its own.
            foreach (ReportSubscriber subscribe in ObjectFabric.SearchObjects<ReportSubscriber>(parameters, context, true))
            {
                subscribe.Active = true;
                subscribe.Save(context);
            }
        }

        [Obsolete("Use async", true)]
        public static void DisactivateSubsctiption(DataContext context, Guid userId)
        {
            List<BackendParameter> parameters = new List<BackendParameter>();
            parameters.Add(new BackendParameter("ApplicationUserId", userId, BackendParameterCompareEnum.EQ));
            foreach (ReportSubscriber subscribe in ObjectFabric.SearchObjects<ReportSubscriber>(parameters, context, true))
            {
                subscribe.Active = false;
                subscribe.Save(context);
            }
        }

        [Obsolete("Use async", true)]
        public static IList<ReportSubscriber> GetUserSubsctiptions(DataContext context, Guid userId)
        {
            List<BackendParameter> parameters = new List<BackendParameter>();
            parameters.Add(new BackendParameter("ApplicationUserId", userId, BackendParameterCompareEnum.EQ));
            return ObjectFabric.SearchObjects<ReportSubscriber>(parameters, context, false).ToList();
        }

        /// <summary>
        /// Being async, these three methods do not throw at the call; the NotImplementedException
        /// ends up in the returned task and is raised when it is awaited.
        /// </summary>
        public static async Task<bool> SubscribeUserAsync(DataContext context, long reportId, Guid userId, RenderTypeEnum renderType, CancellationToken ct)
        {
            throw new NotImplementedException("Obsolete");
        }

        public static async Task<bool> UnsubscribeUserAsync(DataContext context, long reportId, Guid userId, RenderTypeEnum renderType, CancellationToken ct)
        {
            throw new NotImplementedException("Obsolete");
        }

        public static async Task<bool> UnsubscribeUserAsync(DataContext context, long reportId, Guid userId, CancellationToken ct)
        {
            throw new NotImplementedException("Obsolete");
        }

        /// <summary>
        /// Returns each distinct user subscribed to the report in any render type; an empty list
        /// when no rows match.
        /// </summary>
        public static async Task<List<Guid>> GetSubscribedApplicationUsersAsync(DataContext context, long reportId, CancellationToken ct)
        {
            List<BackendParameter> parameters = new List<BackendParameter>() { new BackendParameter("ReportId", reportId, BackendParameterCompareEnum.EQ) };
            List<ReportSubscriber> reportSubscribers = await ObjectFabric.SearchObjectsAsync<ReportSubscriber>(parameters, context, false, ct).ConfigureAwait(false);
            return reportSubscribers.Select(x => x.ApplicationUserId).Distinct().ToList();
        }

        /// <summary>
        /// Sets every row of the user to active. It stops at the first failed save and returns
        /// false, leaving rows saved before it changed. A user with no rows gives true.
        /// </summary>
        public static async Task<bool> ActivateSubscriptionAsync(DataContext context, Guid userId, CancellationToken ct)

        {
            List<BackendParameter> searchParams = new List<BackendParameter>();
            searchParams.Add(new BackendParameter("ApplicationUserId", userId, BackendParameterCompareEnum.EQ));

            List<ReportSubscriber> subscribers = await ObjectFabric.SearchObjectsAsync<ReportSubscriber>(searchParams, context, true, ct).ConfigureAwait(false);
            foreach (ReportSubscriber subscribe in subscribers)
            {
                subscribe.Active = true;
                if (!await subscribe.SaveAsync(context, false, ct).ConfigureAwait(false))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Same order and failure rule as activation, but it clears Active on each row.
        /// </summary>
        public static async Task<bool> DisActivateSubscriptionAsync(DataContext context, Guid userId, CancellationToken ct)
        {
            List<BackendParameter> searchParams = new List<BackendParameter>();
            searchParams.Add(new BackendParameter("ApplicationUserId", userId, BackendParameterCompareEnum.EQ));

            List<ReportSubscriber> subscribers = await ObjectFabric.SearchObjectsAsync<ReportSubscriber>(searchParams, context, true, ct).ConfigureAwait(false);
            foreach (ReportSubscriber subscribe in subscribers)
            {
                subscribe.Active = false;
                if (!await subscribe.SaveAsync(context, false, ct).ConfigureAwait(false))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns all rows for the user, active or not.
        /// </summary>
        public static async Task<IList<ReportSubscriber>> GetUserSubscriptionsAsync(DataContext context, Guid userId, CancellationToken ct)
        {
            List<BackendParameter> searchParams = new List<BackendParameter>();
            searchParams.Add(new BackendParameter("ApplicationUserId", userId, BackendParameterCompareEnum.EQ));
            return (await ObjectFabric.SearchObjectsAsync<ReportSubscriber>(searchParams, context, false, ct).ConfigureAwait(false)).ToList();
        }

        /// <summary>
        /// Looks up the user by the GUID in string form; returns null when the lookup yields no
        /// user.
        /// </summary>
        public async Task<string> GetApplicationUserEmailAsync(DataContext context, CancellationToken ct)
        {
            ApplicationUser applicationUser = await ObjectFabric.GetObjectAsync<ApplicationUser>(ApplicationUserId.ToString(), context, false, ct).ConfigureAwait(false);
            return applicationUser?.Email;
        }

        #endregion IO Utils

        #region ISimilarity

        /// <summary>
        /// Render type is not compared, so two rows for the same user and report in different
        /// formats count as similar; any other type of object is never similar.
        /// </summary>
        public bool IsSimilar(object otherItem)
        {
            if (otherItem is ReportSubscriber subscriber)
                return IsSimilar(subscriber.ApplicationUserId, subscriber.ReportId);

            return false;
        }

        public string[] GetDifferences(object otherItem)
        {
            return SimilarAttribute.GetDifferences(this, otherItem);
        }

        public ChangeBase GetChanges(object oldItem)
        {
            return SimilarAttribute.GetChanges(this, oldItem);
        }

        #endregion

        /// <summary>
        /// True only when both the user id and the report id match this row.
        /// </summary>
        public bool IsSimilar(Guid userId, long reportId)
        {
            return ApplicationUserId == userId && reportId == ReportId;
        }
    }
}
