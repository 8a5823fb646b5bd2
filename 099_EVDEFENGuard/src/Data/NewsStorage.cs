using System.Data.Common;
using EVDEFEN.Configuration;

namespace EVDEFEN.Guard.Data;

/// <summary>
/// The news of the instance database (table News), which the news client (003) shows.
/// </summary>
public class NewsStorage : INewsStorage
{
    /// <summary>
    /// When any news item last changed; MinValue when there is none.
    /// </summary>
    public DateTime GetLastUpdateTime()
    {
        using DbConnection conn = TgConfigStorage.Open();
        using DbCommand cmd = conn.Command("select max(Updated) from News");
        return cmd.ExecuteScalar() is DateTime updated ? DateTime.SpecifyKind(updated, DateTimeKind.Utc) : DateTime.MinValue;
    }

    /// <summary>
    /// Stores the item as given (a new one, or a new text of one already stored), not deleted.
    /// </summary>
    public bool Publish(News.Base.News news)
    {
        if (string.IsNullOrWhiteSpace(news.NewsId)) news.NewsId = News.Base.News.CreateNewsId();
        using DbConnection conn = TgConfigStorage.Open();
        using DbCommand cmd = conn.Command("""
insert into News (Id, Created, Updated, DeletedUtc, Title, Preview, Body, NewsType, PublishBegin, PublishEnd, Resolved)
values (@id, @created, @updated, null, @title, @preview, @body, @type, @begin, @end, @resolved)
on conflict (Id) do update set Updated=@updated, DeletedUtc=null, Title=@title, Preview=@preview, Body=@body, NewsType=@type,
PublishBegin=@begin, PublishEnd=@end, Resolved=@resolved
""")
            .Parameter("@id", news.NewsId).Parameter("@created", news.CreatedUtc).Parameter("@updated", DateTime.UtcNow)
            .Parameter("@title", news.Title).Parameter("@preview", news.Preview).Parameter("@body", news.Body)
            .Parameter("@type", news.NewsType.ToString()).Parameter("@begin", news.PublishBeginUtc).Parameter("@end", news.PublishEndUtc)
            .Parameter("@resolved", news.ResolvedUtc);
        return cmd.ExecuteNonQuery() > 0;
    }

    /// <summary>
    /// Marks a stored item deleted and ends its publication now; false when it is not stored.
    /// </summary>
    public bool Withdraw(News.Base.News news)
    {
        using DbConnection conn = TgConfigStorage.Open();
        using DbCommand cmd = conn.Command("update News set DeletedUtc=@now, PublishEnd=@now, Updated=@now where Id=@id and DeletedUtc is null")
            .Parameter("@id", news.NewsId).Parameter("@now", DateTime.UtcNow);
        return cmd.ExecuteNonQuery() > 0;
    }
}
