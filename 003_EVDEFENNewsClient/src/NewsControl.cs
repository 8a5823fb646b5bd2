/*
 * Reads currently published news for a user from the database behind
 * ObjectFabric.DefaultDbBackend. GetNewsAsync takes its SQL text from GetNewsSql and then binds
 * only the parameters that text refers to, so the conditions on userId, newsSelector, limit and
 * beforeUtc must stay the same in both methods. Rows are mapped by column position into Base.News
 * objects. GetNewsCountAsync is a separate count over the whole News table.
 */
using System.Data.Common;
using System.Text;
using BrivoLio;
using EVDEFEN.News.Base;
using BelbeRix;

namespace EVDEFEN.News.Client
{
    public class NewsControl
    {
        /// <summary>
        /// A negative limit means no row limit, and beforeUtc keeps only items whose PublishBegin
        /// is earlier than it.
        /// </summary>
        public async Task<IEnumerable<Base.News>> GetNewsAsync(DataContext context, string userId, 
            NewsSelectorEnum newsSelector, int limit = -1, DateTime? beforeUtc=null, CancellationToken ct = default)
        {
            if (ObjectFabric.DefaultDbBackend == null)
                throw new InvalidOperationException("DefaultDbBackend is not set");

            await using DbConnection? conn =
                await ObjectFabric.DefaultDbBackend.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
            // A backend that yields no connection gives an empty list rather than an exception.
            if (conn == null) return Array.Empty<Base.News>();
            await using DbCommand? cmd = conn.Command(GetNewsSql(userId, newsSelector, limit, beforeUtc));
            // Each parameter is bound under the same condition that makes GetNewsSql emit its
            // placeholder, since a placeholder left unbound or a parameter the SQL lacks makes the
            // command fail.
            if (newsSelector!=NewsSelectorEnum.All && !string.IsNullOrEmpty(userId))
                cmd.Parameter("@userid", userId);
            if (limit>=0)
                cmd.Parameter("@limit", limit);
            if (beforeUtc.HasValue)
                cmd.Parameter("@beforeutc", beforeUtc.Value);
            List<Base.News> result = new List<Base.News>();
            await using DbDataReader? reader = 
                await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                // Ordinals 0 to 9 follow the select list in GetNewsSql, and the eleventh column,
                // SortDate, is used only for ordering. NewsType must hold an exact NewsTypeEnum
                // name, or Enum.Parse throws.
                Base.News news = new Base.News(false)
                {
                    NewsId = reader.GetString(0),
                    CreatedUtc = reader.GetDateTime(1),
                    UpdatedUtc = reader.GetDateTime(2),
                    Title = reader.IsDBNull(3) ? null : reader.GetString(3),
                    Preview = reader.IsDBNull(4) ? null : reader.GetString(4),
                    Body = reader.IsDBNull(5) ? null : reader.GetString(5),
                    NewsType = Enum.Parse<NewsTypeEnum>(reader.GetString(6)),
                    PublishBeginUtc = reader.IsDBNull(7) ? null : reader.GetDateTime(7),
                    PublishEndUtc = reader.IsDBNull(8) ? null : reader.GetDateTime(8),
                    ResolvedUtc = reader.IsDBNull(9) ? null : reader.GetDateTime(9)
                };
                result.Add(news);
            }
            return result;
        }

        public async Task<int> GetNewsCountAsync(DataContext context, CancellationToken ct = default)
        {
            if (ObjectFabric.DefaultDbBackend == null)
                throw new InvalidOperationException("DefaultDbBackend is not set");

            await using DbConnection? conn =
                await ObjectFabric.DefaultDbBackend.CreateConnectionForContextAsync(context, ct).ConfigureAwait(false);
            if (conn == null) return 0;
            await using DbCommand? cmd = conn.Command("select count(*) from News;");
            // Counts every row in News, including items that are not yet published or have
            // expired, so the count can differ from what GetNewsAsync returns. A null scalar
            // becomes 0.
            return Convert.ToInt32(await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false) ?? 0);
        }

        /// <summary>
        /// Static, so it is shared by all instances and threads, which is why GetNewsSql reads it
        /// only inside a lock.
        /// </summary>
        private static readonly Dictionary<string, string> PreparedSql = new();

        private static string GetNewsSql(string userId, NewsSelectorEnum newsSelector, int limit, DateTime? beforeUtc)
        {
            // The key joins every input that changes the SQL. For example, Actual with user "u1",
            // no date and limit 20 gives "Actual_u1__20", and a negative limit becomes "F".
            string key = $"{newsSelector}_{userId ?? string.Empty}_{beforeUtc?.ToString() ?? string.Empty}_{(limit>=0 ? (object)limit : "F")}";
            lock (PreparedSql)
            {
                if (PreparedSql.TryGetValue(key, out string? value))
                    return value;
                StringBuilder bldr = new StringBuilder();
                // SortDate orders News-type items by their publish start and all other types by
                // their last update.
                bldr.AppendLine(@"select n.Id, n.Created, n.Updated, n.Title, n.Preview, n.Body, n.NewsType, n.PublishBegin, n.PublishEnd, n.Resolved, (case n.NewsType when 'News' then n.PublishBegin else n.Updated end) as SortDate from News n");
                // The left outer join keeps news the user has never acted on, with every c column
                // null.
                if (newsSelector!=NewsSelectorEnum.All && !string.IsNullOrWhiteSpace(userId))
                    bldr.AppendLine(@"left outer join NewsUserChoice c on n.Id=c.NewsId and c.UserId=@userid");
                bldr.AppendLine(@"where n.PublishBegin <= now() and (n.PublishEnd is null or n.PublishEnd > now())");
                if (beforeUtc.HasValue)
                    bldr.AppendLine(@" and n.PublishBegin < @beforeutc");
                // Without a user the selector adds no filter, so every currently published item is
                // returned.
                if (!string.IsNullOrWhiteSpace(userId))
                    switch (newsSelector)
                    {
                        case NewsSelectorEnum.All:
                            // do nothing
                            break;
                        case NewsSelectorEnum.Actual:
                            // Includes items with no choice row, where c.Hide is null, as well as
                            // items explicitly not hidden.
                            bldr.AppendLine(@" and (c.Hide=false or c.Hide is null)");
                            break;
                        case NewsSelectorEnum.Archive:
                            // Items with no choice row have c.Hide null, which fails this test, so
                            // only items this user hid appear.
                            bldr.AppendLine(@" and c.Hide=true");
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nameof(newsSelector), newsSelector, null);
                    }
                bldr.AppendLine(@"order by SortDate desc");
                // A limit of 0 is emitted as well and yields no rows.
                if (limit>=0)
                    bldr.AppendLine(@" limit @limit");
                value = bldr.ToString();
                return value;
            }
        }
    }
}
