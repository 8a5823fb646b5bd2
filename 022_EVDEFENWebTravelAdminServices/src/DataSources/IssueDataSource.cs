/*
 * Loads, searches and pages support issues. Single lookups and simple searches go through
 * ObjectFabric, either by id or by BackendParameter lists. Most of them pass each loaded Issue
 * through AjustResponsible and AjustLock before returning it. Paging works in two steps:
 * GetIssueIdList builds raw SQL from the filter, search text and sort, then reads one page of ids
 * and a total count. Query then loads each id through GetIssue and drops issues that fail its
 * MineOnly or Locked checks, lowering the count to match.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Support;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Web.TravelAdmin.Services.Conversations.Data;
using EVDEFEN.Web.TravelAdmin.Services.Extensions;

namespace EVDEFEN.Web.TravelAdmin.Services.DataSources
{
	public class IssueDataSource: IIssueDataSource
	{
		/// <summary>
		/// Throws instead of returning null when no issue has that id; the id reaches ObjectFabric
		/// in its string form.
		/// </summary>
		public Issue GetIssue(long issueId, NoCacheDataContext context)
		{
			var issue = BrivoLio.ObjectFabric.GetObject<Issue>(issueId.ToString(), context);
			if (issue == null)
				throw new Exception(string.Format("Unable to get Issue with Id \"{0}\".", issueId));
			return issue.AjustResponsible().AjustLock();
		}

		//*********************************************************

		public async Task<Issue> GetIssueAsync(
			long issueId, NoCacheDataContext context, CancellationToken ct
		){
			// Async form of GetIssue with the same not-found exception.
			var issue=await BrivoLio.ObjectFabric.GetObjectAsync<Issue>(
				issueId.ToString(), context, false, ct
			);
			if(issue==null)
				throw new Exception($"Unable to get Issue with Id \"{issueId}\".");
			var ttt=issue.AjustResponsible().AjustLock();
			return ttt;
		}
		//******************************************************************************

		public Issue FindIssue(string bookingId, long topicId, NoCacheDataContext context)
		{
			// Matches on booking id and topic id, leaving out issues whose status is
			// MarkedAsDeleted.
			var searchParams = new List<BrivoLio.BackendParameter>();

			searchParams.Add(new BrivoLio.BackendParameter(
				"GdsBookingId", bookingId, BrivoLio.BackendParameterCompareEnum.Equal
			));

			searchParams.Add(new BrivoLio.BackendParameter(
				"IssueCategory", topicId, BrivoLio.BackendParameterCompareEnum.Equal
			));

			searchParams.Add(new BrivoLio.BackendParameter(
				"Status", IssueStatusEnum.MarkedAsDeleted, BrivoLio.BackendParameterCompareEnum.NotEqual
			));

			var issues = BrivoLio.ObjectFabric.SearchObjects(typeof(Issue), searchParams, context).Cast<Issue>();

			// No sort parameter is given, so when several issues match, which one comes first
			// depends on the backend's result order.
			var issue = issues.FirstOrDefault();

			// Returns null when nothing matches, unlike GetIssue, which throws.
			var ni = issue?.AjustResponsible().AjustLock();

			return ni;
		}
		//******************************************************************************

		public async Task<IList<Issue>> FindAsync(
			string bookingId, DataContext context, CancellationToken ct
		){
			// Returns the adjusted non-deleted issues of the booking, or an empty list when none
			// match.
			var searchParams = new List<BrivoLio.BackendParameter>();

			searchParams.Add(new BrivoLio.BackendParameter(
				"GdsBookingId", bookingId, BrivoLio.BackendParameterCompareEnum.Equal
			));

			searchParams.Add(new BrivoLio.BackendParameter(
				"Status", IssueStatusEnum.MarkedAsDeleted, BrivoLio.BackendParameterCompareEnum.NotEqual
			));

			var issues=(await BrivoLio.ObjectFabric.SearchObjectsAsync(typeof(Issue), searchParams, context, false, ct).ConfigureAwait(false))
				.Cast<Issue>()
				.Select(n => n.AjustResponsible().AjustLock())
				.ToList();

			return issues;
		}
		//******************************************************************************

		public IList<Issue> FindMerges(string bookingId, long issueIdToIgnore, DataContext context)
		{
			// Collects the other live issues on the same booking by leaving out the given issue,
			// deleted issues and finally closed issues. GetSiblingTopicIdList uses the result to
			// list their category ids, which may repeat.
			var searchParams = new List<BrivoLio.BackendParameter>();

			searchParams.Add(new BrivoLio.BackendParameter(
				"GdsBookingId", bookingId, BrivoLio.BackendParameterCompareEnum.Equal
			));

			searchParams.Add(new BrivoLio.BackendParameter(
				"Status", IssueStatusEnum.MarkedAsDeleted, BrivoLio.BackendParameterCompareEnum.NotEqual
			));

			searchParams.Add(new BrivoLio.BackendParameter(
				"Status", IssueStatusEnum.ClosedFinal, BrivoLio.BackendParameterCompareEnum.NotEqual
			));

			searchParams.Add(new BrivoLio.BackendParameter(
				"Id", issueIdToIgnore, BrivoLio.BackendParameterCompareEnum.NotEqual
			));

			// Drops issues whose LastMessage is at or before a fixed early date.
			searchParams.Add(new BrivoLio.BackendParameter(
				"LastMessage", new DateTime(1900, 1, 1), BrivoLio.BackendParameterCompareEnum.GreaterThan
			));

			// This is a Sort parameter rather than a filter, so results come newest LastMessage
			// first.
			searchParams.Add(new BrivoLio.BackendParameter(
				"LastMessage", "DESC", BrivoLio.BackendParameterCompareEnum.Sort
			));

			var issues = BrivoLio.ObjectFabric.SearchObjects(typeof(Issue), searchParams, context)
				.Cast<Issue>()
				.Select(n => n.AjustResponsible().AjustLock())
				.ToList();

			return issues;
		}
		//******************************************************************************

		public async Task<Issue> GetReadOnlyIssueAsync(
			long issueId, DataContext context, CancellationToken cancellationToken
		){
			// Same lookup and not-found exception as GetIssueAsync, but it takes a plain
			// DataContext.
			var issue = await BrivoLio.ObjectFabric.GetObjectAsync<Issue>(
				issueId.ToString(), context, false, cancellationToken
			);
			if (issue == null)
				throw new Exception($"Unable to get Issue with Id \"{issueId}\".");

			return issue.AjustResponsible().AjustLock();
		}
		//******************************************************************************

		public async Task<IList<Issue>> GetResponsibleIssuesAsync(NoCacheDataContext context, CancellationToken ct)
		{
			// Finds issues that have a responsible user whose responsibility has not yet run out.
			var searchParams = new List<BrivoLio.BackendParameter>();

			searchParams.Add(new BrivoLio.BackendParameter(
				"ResponsibleUserName", null, BrivoLio.BackendParameterCompareEnum.NotEqual
			));

			//We want issues that are still not released on query time.
			searchParams.Add(new BrivoLio.BackendParameter(
				"ResponsibleUntilDateTime", DateTime.UtcNow, BrivoLio.BackendParameterCompareEnum.GreaterThan
			));

			var issues = await BrivoLio.ObjectFabric.SearchObjectsAsync(typeof(Issue), searchParams, context, false, ct)
				.ConfigureAwait(false);

			// Issues are returned as loaded, without the AjustResponsible and AjustLock pass that
			// the other lookups apply.
			return issues.Cast<Issue>().ToList();
		}
		//******************************************************************************

		public IList<Issue> Query(
			NoCacheDataContext context,
			ConversationFilter filter,
			string search,
			string sort,
			bool desc,
			int skip,
			int take,
			string currentUserName,
			out int totalCount
		){
			// An issue that fails the in-memory MineOnly or Locked check is dropped, and each drop
			// lowers totalCount. For example, a SQL count of 30 with 2 of 20 page ids failing
			// gives 18 issues and a totalCount of 28.
			var issues = new List<Issue>();

			//Getting the list with order by and limit/skip...
			var idList = GetIssueIdList(
				context,
				filter,
				search,
				sort,
				desc,
				skip,
				take,
				currentUserName,
				out totalCount
			);

			//Getting details...
			foreach (var id in idList)
			{
				// GetIssue already applies AjustResponsible and AjustLock, and they run again
				// here. A missing id makes GetIssue throw, which ends the whole query.
				var issue = GetIssue(id, context).AjustResponsible().AjustLock();

				//Checks...
				if (filter.Assigned == AssignedType.MineOnly && !issue.IsAssigned())
					totalCount--;
				
				else if (filter.Locked == Logical3State.Yes && !issue.IsLocked())
					totalCount--;

				else
					//Ok!
					issues.Add(issue);
			}

			//Return.
			return issues;
		}
		//******************************************************************************

		public static IList<long> GetIssueIdList(
			NoCacheDataContext context,
			ConversationFilter filters,
			string search,
			string sort,
			bool desc,
			int skip,
			int take,
			string currentUserName,
			out int totalCount
		){
			//Joins and where...
			search = search.SafeTrim();
			// The passenger join is added only when there is search text, because only the search
			// condition refers to the ps alias.
			var join = search.IsEmpty() ? string.Empty : _sqlJoin;
			// The WHERE builders fill this with named values, and both the page command and the
			// count command get it, since they share the same WHERE text.
			var parameters = new Dictionary<string, object>();
			var where=CreateWhereStatement(filters, search, currentUserName, parameters);
			var orderBy = CreateOrderByStatement(sort, desc);

			//Result...
			var list=new List<long>();

			//Connection..
			var backend = BrivoLio.ObjectFabric.DefaultDbBackend;
			// The page query and the count query both run on this one connection.
			var cnn=backend.CreateConnectionForContext(context);

			//First query: list...
			var sql=_sqlGetIdListTemplate.FormatWith(join, where, orderBy, take, skip);

			//Executing...
			using(var cmd = cnn.Command(sql))
			{
				// Parameters are attached to each command separately; the count command below
				// receives the same set.
				AddParameters(cmd, parameters);
				using(var rdr = cmd.ExecuteReader())
				{
					while(rdr.Read())
						list.Add(rdr.GetInt64(0));
				}
			}

			//Query for the total count...

			//Special case: if skip==0 and count<take, we know already the total count...
			if(skip==0 && list.Count<take)
				totalCount = list.Count;

			else
			{
				// A count query is needed unless the first page came back short. For example, skip
				// 0, take 20 and 7 rows gives totalCount 7 with no count query, while 20 rows, or
				// any skip above zero, needs this query.
				sql=_sqlGetCountTemplate.FormatWith(join, where);
				using (var cmd = cnn.Command(sql))
				{
					AddParameters(cmd, parameters);
					var n = cmd.ExecuteScalar();
					// A null or DBNull scalar counts as 0; any other value is parsed from its
					// string form.
					totalCount = n!=null && n!=DBNull.Value ? n.ToString().Parse<int>() : 0;
				}
			}

			//Return...
			return list;
		}
		//******************************************************************************

		private static void AddParameters(DbCommand cmd, IDictionary<string, object> parameters)
		{
			foreach (var item in parameters)
			{
				var parameter = cmd.CreateParameter();
				parameter.ParameterName = item.Key;
				// ADO.NET expects DBNull.Value instead of null for a missing value.
				parameter.Value = item.Value ?? DBNull.Value;
				cmd.Parameters.Add(parameter);
			}
		}
		//******************************************************************************

		private static readonly string _sqlJoin=@"
			left outer join GdsPassenger ps on si.GdsBookingId = ps.GdsBookingId and ps.BookOwner = true"
		;

		/// <summary>
		/// Placeholders are {0} join, {1} where, {2} order by, {3} take as limit and {4} skip as
		/// offset. Id is appended to the sort so that rows with equal sort values keep a fixed
		/// order across pages.
		/// </summary>
		private static readonly string _sqlGetIdListTemplate=@"
			select si.Id from SupportIssue si{0} where {1} order by {2}, Id limit {3} offset {4}"
		;

		/// <summary>
		/// Uses the same join and WHERE as the page query, so the count covers the same rows
		/// without limit or offset.
		/// </summary>
		private static readonly string _sqlGetCountTemplate=@"
			select count(*) from SupportIssue si{0} where {1}"
		;
		//*****************************************************************************

		private static string CreateOrderByStatement(string sort, bool desc)
		{
			string field;
			// The sort key is matched in lower case; any other value falls back to LastMessage.
			switch(sort.ToSafeLower())
			{
				case "last-message":
					field = "LastMessage";
					break;

				case "departure":
					field = "DepartureDateTime";
					break;

				default:
					field = "LastMessage";
					break;
			}

			// Descending puts NULLs last and ascending puts them first. For example, sort
			// "departure" with desc gives "DepartureDateTime DESC NULLS LAST".
			return desc
				? field + " DESC NULLS LAST"
				: field + " ASC NULLS FIRST"
			;
		}
		//******************************************************************************

		private static string CreateWhereStatement(
			ConversationFilter filters, string search, string currentUserName, IDictionary<string, object> parameters
		){
			//Collecting...
			var cond=new List<string>();

			//Never show "very old" issues...
			cond.Add("LastMessage != '-infinity'");

			//For filters...
			string c=CreateFiltersWhereCondition(filters, currentUserName, parameters);
			if(c.IsNotEmpty())
				cond.Add(c);

			//For search...
			string c2=CreateSearchWhereCondition(search, parameters);
			if(c2.IsNotEmpty())
				cond.Add(c2);

			//Result...
			var txt=string.Join(" AND ", cond);
			// The filter and search parts join the base condition only when they are non-empty,
			// all combined with AND.
			return txt.IsNotEmpty() ? txt : "true";
		}
		//***********************************************************************************

		private static string CreateFiltersWhereCondition(
			ConversationFilter filters,
			string currentUserName,
			IDictionary<string, object> parameters
		){
			//Conditions...
			var cond=new List<string>();

			//Closed...
			if(filters.Closed==Logical3State.Yes)
				cond.Add($"Status LIKE '%{IssueStatusEnum.ClosedFinal}%'");

			else if(filters.Closed==Logical3State.No)
				cond.Add($"Status NOT LIKE '%{IssueStatusEnum.ClosedFinal}%'");

			//Answered...
			if(filters.Answered==Logical3State.Yes)
				cond.Add($"Status LIKE '%{IssueStatusEnum.Answered}%'");

			else if(filters.Answered==Logical3State.No)
				cond.Add($"Status NOT LIKE '%{IssueStatusEnum.Answered}%'");

			//Read...
			if(filters.Read==Logical3State.Yes)
				cond.Add($"Status LIKE '%{IssueStatusEnum.Read}%'");

			else if(filters.Read==Logical3State.No)
				cond.Add($"Status NOT LIKE '%{IssueStatusEnum.Read}%'");

			//Locked...
			if(filters.Locked==Logical3State.Yes)
				cond.Add($"LockUserName IS NOT NULL");

			else if(filters.Locked==Logical3State.No)
				cond.Add($"LockUserName IS NULL");

			//Deleted...
			if(filters.Deleted==Logical3State.Yes)
				cond.Add($"Status LIKE '%{IssueStatusEnum.MarkedAsDeleted}%'");

			else if(filters.Deleted==Logical3State.No)
				cond.Add($"Status NOT LIKE '%{IssueStatusEnum.MarkedAsDeleted}%'");

			//Assigned...
			switch(filters.Assigned)
			{
				// A responsibility counts only while ResponsibleUntilDateTime is later than the
				// current UTC time; an expired one is treated like having no responsible user.
				// Names are lowercased on both sides, so the match ignores case.
				case AssignedType.MineAndUnassigned:
					// A null lowered name becomes an empty string before it is bound.
					parameters["@currentUserName"] = currentUserName.ToSafeLower() ?? string.Empty;
					cond.Add("(ResponsibleUserName IS NULL OR ResponsibleUntilDateTime <= now() at time zone 'utc' OR lower(ResponsibleUserName) = @currentUserName)");
					break;

				case AssignedType.MineOnly:
					parameters["@currentUserName"] = currentUserName.ToSafeLower() ?? string.Empty;
					cond.Add("lower(ResponsibleUserName) = @currentUserName AND ResponsibleUntilDateTime > now() at time zone 'utc'");
					break;

				case AssignedType.UnassignedOnly:
					cond.Add($"(ResponsibleUserName IS NULL OR ResponsibleUntilDateTime <= now() at time zone 'utc')");
					break;

				case AssignedType.NotMine:
					parameters["@currentUserName"] = currentUserName.ToSafeLower() ?? string.Empty;
					cond.Add("(ResponsibleUserName IS NULL OR lower(ResponsibleUserName) != @currentUserName OR ResponsibleUntilDateTime <= now() at time zone 'utc')");
					break;

				case AssignedType.All:
					break;

				// Uses its own @assignedUserName parameter, taken from the filter instead of from
				// the current user.
				case AssignedType.SpecificUser:
					parameters["@assignedUserName"] = filters.AssignedUserName.ToSafeLower() ?? string.Empty;
					cond.Add("(lower(ResponsibleUserName) = @assignedUserName AND ResponsibleUntilDateTime > now() at time zone 'utc')");
					break;

				default:
					// Any AssignedType not handled above stops the query with an exception.
					throw new Exception($"Unexpected \"assigned\" filter value: {filters.Assigned}.");
			}

			//Result...
			return string.Join(" AND ", cond);
		}
		//******************************************************************************

		private static string CreateSearchWhereCondition(string search, IDictionary<string, object> parameters)
		{
			// Empty search returns null, so no search clause and no @pattern parameter are added.
			if (search.IsEmpty())
				return null;

			// The lowercased, LIKE-escaped text is wrapped in % wildcards so it matches anywhere;
			// for example, "Abc" becomes "%abc%".
			var pattern = "%" + search.ToLower().ToSqlLikeSafe(false) + "%";
			//NOTICE: La búsqueda es en minúscula, sí o sí; porque el pattern ya fue pasado a minúscula y tengo que buscar lower-to-lower en el txt de la base.
			parameters["@pattern"] = pattern;

			// Name and email columns are searched only when the text matches the related
			// RegexHelper pattern. Backoffice reference and message bodies are always searched,
			// and all parts are joined with OR.
			var filters = new List<string>();

			//Gds booking id...
			if (RegexHelper.SearchInPnr.IsMatch(search))
			{
				// Booking ids are compared in upper case against their first six characters; for
				// example, "%abc%" becomes "%ABC%".
				parameters["@upperPattern"] = pattern.ToUpper();
				filters.Add("substring(si.GdsBookingId from 1 for 6) like @upperPattern");
			}

			//Email or name...
			if (RegexHelper.SearchInName.IsMatch(search) || RegexHelper.SearchInEmail.IsMatch(search))
				filters.Add("LOWER(si.ClientUserName) like @pattern");

			//Name..
			if (RegexHelper.SearchInName.IsMatch(search))
				filters.Add("LOWER(ps.FirstName || ' ' || ps.LastName) like @pattern");

			//Email...
			if (RegexHelper.SearchInEmail.IsMatch(search))
				filters.Add("LOWER(ps.EmailAddress) like @pattern");

			//Backoffice ref...
			filters.Add("LOWER(si.BackofficeReference) like @pattern");

			//Message body...
			filters.Add("EXISTS (select Id FROM SupportMessage sm WHERE sm.IssueId = si.Id and LOWER(Body) like @pattern)");

			//Está vacío?
			if (!filters.Any())
				return null;

			//OK...
			return "(" + string.Join(" or ", filters) + ")";
		}
		//******************************************************************************

		public long[] GetSiblingTopicIdList(
			string gdsBookingId, long issueIdToIgnore, DataContext context
		){
			//Checks...
			if (gdsBookingId.IsEmpty())
				return new long[0];

			//Getting other issues from the same booking, having that topic id...
			var issues = FindMerges(gdsBookingId, issueIdToIgnore, context);

			//Result...
			return issues.Select(n => n.IssueCategoryId).ToArray();
		}
	}
}
