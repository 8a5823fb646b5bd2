/*
 * Base record for entries in an issue's history, persisted through the object fabric with a
 * database-generated long key. Message and SimpleIssueHistoryItem are stored in separate tables
 * and share its IssueId, Source, Created and CreatedBy columns. GetHistoryForIssue and its async
 * twin can first check that the named user is the issue's client. They then query both tables by
 * IssueId and merge the rows into one sequence ordered by Created.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Security;
using Serilog;

namespace EVDEFEN.Support.DataFabric
{
	public abstract class IssueHistoryItem : PersistentObject
	{
		/// <summary>
		/// Creates a new item in edit mode. The creator name is lower-cased, and a null name stays
		/// null.
		/// </summary>
		public IssueHistoryItem(long issueId, string createdBy, SourceEnum source)
			: this(true)
		{
			CreatedBy = createdBy?.ToLower();
			IssueId = issueId;
			Source = source;
		}

		protected IssueHistoryItem(bool editMode)
			: base(editMode)
		{
		}

		// инициализация PK
		public override string Id
		{
			get { return HistoryItemId.ToString(); }
			// The string key is parsed back into HistoryItemId, so a non-numeric value throws.
			protected set { HistoryItemId = long.Parse(value); }
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			var parameters = new List<BackendParameter>();
			parameters.Add(new BackendParameter("Id", HistoryItemId));
			return parameters;
		}

		[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
		public long HistoryItemId { get; set; }

		[DbBackendColumn("IssueId", AggregateToParentProperty = "IssueId", Order = 10)]
		public long IssueId { get; set; }

		[DbBackendColumn("Source", Order = 20, MaxLength = 20)]
		public string SourceString { get; set; }

		public SourceEnum Source
		{
			// The source is stored by enum name, so a null or unknown name in SourceString makes
			// this getter throw.
			get { return (SourceEnum) Enum.Parse(typeof (SourceEnum), SourceString); }
			set { SourceString = value.ToString(); }
		}

		[DbBackendColumn("Created", Order = 50)]
		public DateTime Created { get; set; }

		[DbBackendColumn("CreatedBy", Order = 139)]
		public string CreatedBy { get; set; }

		public static IEnumerable<IssueHistoryItem> GetHistoryForIssue(DataContext context, string username, long issueId)
		{
			try
			{
				// A blank username skips the ownership check and returns history for any issue.
				// Otherwise the result is null, not an empty sequence, when the issue is missing
				// or its client name differs, compared after lower-casing both names.
				if (!string.IsNullOrWhiteSpace(username))
				{
					var issue = ObjectFabric.GetObject<Issue>(issueId.ToString(), context);
					if (issue == null || !issue.ClientUserName.ToLower().Equals(username.ToLower()))
						return null;
				}

				var parameters = new List<BackendParameter>();
				parameters.Add(new BackendParameter("IssueId", issueId));

				var messages = ObjectFabric.SearchObjects(typeof(Message), parameters, context).OfType<IssueHistoryItem>();
				var simpleHI = ObjectFabric.SearchObjects(typeof(SimpleIssueHistoryItem), parameters, context).OfType<IssueHistoryItem>();
				// Both kinds are merged and sorted by Created, so a message at 10:05 and a status
				// item at 10:01 come back status first.
				return messages.Concat(simpleHI).OrderBy(x => x.Created);
			}
			catch (Exception err)
			{
				// The error is logged under this type and then rethrown unchanged.
				Log.ForContext<IssueHistoryItem>().Error(err, "GetHistoryForIssue");
				throw;
			}
		}

		public static async Task<IEnumerable<IssueHistoryItem>> GetHistoryForIssueAsync(DataContext context, string username, long issueId, CancellationToken ct)
		{
			try
			{
				if (!string.IsNullOrWhiteSpace(username))
				{
					var issue = await ObjectFabric.GetObjectAsync<Issue>(issueId.ToString(), context, false, ct).ConfigureAwait(false);
					if (issue == null || !issue.ClientUserName.ToLower().Equals(username.ToLower()))
					{
						return null;
					}
				}

				var parameters = new List<BackendParameter>();
				parameters.Add(new BackendParameter("IssueId", issueId));

				var messages = (await ObjectFabric.SearchObjectsAsync(typeof(Message), parameters, context, false, ct).ConfigureAwait(false)).OfType<IssueHistoryItem>();
				var simpleHI = (await ObjectFabric.SearchObjectsAsync(typeof(SimpleIssueHistoryItem), parameters, context, false, ct).ConfigureAwait(false)).OfType<IssueHistoryItem>();
				return messages.Concat(simpleHI).OrderBy(x => x.Created);
			}
			catch (Exception err)
			{
				Log.ForContext<IssueHistoryItem>().Error(err, "GetHistoryForIssueAsync");
				throw;
			}
		}
	}
}
