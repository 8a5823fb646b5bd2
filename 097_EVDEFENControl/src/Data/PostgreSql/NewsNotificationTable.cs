/*
 * Stores one delivery record per news item, client name and recipient, holding an attempt count,
 * last-send and sent times, the last error and a message id. Records are added, pending ones are
 * fetched through GetToSendAsync, and each attempt's outcome is written back with UpdateAsync.
 * Records for one news item can also be listed or deleted. Update and delete match the client name
 * case-insensitively, while insert stores it exactly as given. Every method logs exceptions as
 * critical and returns false or an empty array instead of throwing.
 */
using Npgsql;
using BelbeRix;
using EVDEFEN.News;

namespace EVDEFEN.Control.Data.PostgreSql;

///<inheritdoc />
public class NewsNotificationTable(ILogger logger) : DbTableBase(logger)
{
  ///<inheritdoc />
  public override string Name => "NewsNotification";

  /// <inheritdoc/>
  public override string CreateSql => """
                                      create table NewsNotification
                                      (
                                          NewsId     text    not null
                                              constraint NewsNotification_News_Id_fk
                                                  references News
                                                  on update cascade on delete cascade,
                                          ClientName text    not null,
                                          ToNotifyId bigint not null
                                              constraint NewsNotification_ToNotify_Id_fk
                                                  references ToNotify
                                                  on update cascade on delete cascade,
                                          Attempt    integer not null,
                                          LastSend   timestamp with time zone,
                                          Sent       timestamp with time zone,
                                          Error      text,
                                          MessageId  text,
                                          constraint NewsNotification_pk
                                              primary key (NewsId, ClientName, ToNotifyId)
                                      );


                                      """;

  /// <summary>
  /// Добавить уведомление в таблицу 
  /// </summary>
  public async Task<bool> AddAsync(NpgsqlConnection conn, NewsNotification item)
  {
    // A second record with the same news id, client name and recipient violates the primary key,
    // so the exception is logged and false is returned. No cancellation token reaches this
    // command.
    try
    {
      await using var cmd = new NpgsqlCommand(
          """
          INSERT INTO NewsNotification
          (NewsId,ClientName,ToNotifyId,Attempt,LastSend,Sent,Error,MessageId)
          VALUES(@NewsId,@ClientName,@ToNotifyId,@Attempt,@LastSend,@Sent,@Error,@MessageId)
          """, conn)
        .Parameter("@NewsId", item.NewsId)
        .Parameter("@ClientName", item.ClientName)
        .Parameter("@ToNotifyId", item.ToNotifyId)
        .Parameter("@Attempt", item.AttemptCounter)
        .Parameter("@LastSend", item.LastSendUtc)
        .Parameter("@Sent", item.SentUtc)
        .Parameter("@Error", item.Error)
        .Parameter("@MessageId", item.MessageId);
      return 1 == await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
    }
    catch (Exception ex)
    {
      Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(AddAsync));
      return false;
    }
  }

  /// <summary>
  /// Обновить информацию о последней попытке отправки
  /// </summary>
  public async Task<bool> UpdateAsync(NpgsqlConnection conn, NewsNotification item, CancellationToken ct)
  {
    try
    {
      // Only the delivery fields change; the three key columns select the row. Both sides are
      // upper-cased, so a stored "Mail" matches an item whose client name is "mail" or "MAIL".
      await using var cmd = new NpgsqlCommand(
          """
          UPDATE NewsNotification
          SET Attempt=@Attempt,LastSend=@LastSend,Sent=@Sent,Error=@Error,MessageId=@MessageId
          WHERE NewsId=@NewsId and Upper(ClientName)=@ClientName and ToNotifyId=@ToNotifyId
          """, conn)
        .Parameter("@NewsId", item.NewsId)
        .Parameter("@ClientName", item.ClientName.ToUpperInvariant())
        .Parameter("@ToNotifyId", item.ToNotifyId)
        .Parameter("@Attempt", item.AttemptCounter)
        .Parameter("@LastSend", item.LastSendUtc)
        .Parameter("@Sent", item.SentUtc)
        .Parameter("@Error", item.Error)
        .Parameter("@MessageId", item.MessageId);
      // Returns false when no row matched. The primary key compares names exactly, so "Mail" and
      // "MAIL" can both exist for one news item and recipient. Both would then be updated, the
      // count would be 2, and the result would be false.
      return 1 == await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
    }
    catch (Exception ex)
    {
      Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(UpdateAsync));
      return false;
    }
  }

  /// <summary>
  /// Удалить информацию об отправке
  /// </summary>
  public async Task<bool> DeleteAsync(NpgsqlConnection conn, string newsId, string clientName, long toNotifyId)
  {
    try
    {
      // Matching works as in UpdateAsync, with the client name upper-cased on both sides. The
      // result is true only when exactly one row is deleted.
      await using var cmd = new NpgsqlCommand(
          """
          DELETE FROM NewsNotification
          WHERE NewsId=@NewsId and UPPER(ClientName)=@ClientName and ToNotifyId=@ToNotifyId
          """, conn)
        .Parameter("@NewsId", newsId)
        .Parameter("@ClientName", clientName.ToUpperInvariant())
        .Parameter("@ToNotifyId", toNotifyId);
      return 1 == await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
    }
    catch (Exception ex)
    {
      Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(DeleteAsync));
      return false;
    }
  }

  /// <summary>
  /// Получить информацию об отправке
  /// </summary>
  public async Task<NewsNotification[]> GetAsync(NpgsqlConnection conn, string newsId)
  {
    try
    {
      await using var cmd = new NpgsqlCommand(
          """
          SELECT NewsId,ClientName,ToNotifyId,Attempt,LastSend,Sent,Error,MessageId
          FROM NewsNotification
          WHERE NewsId=@NewsId
          """, conn)
        .Parameter("@NewsId", newsId);

      var result = new List<NewsNotification>();
      await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
      // The constructor takes the client name (column 1) before the news id (column 0). Nullable
      // timestamps, the error and the message id become null for SQL NULL.
      while (await reader.ReadAsync().ConfigureAwait(false))
        result.Add(new NewsNotification(
          reader.GetString(1), reader.GetString(0), reader.GetInt64(2),
          reader.GetInt32(3), reader.IsDBNull(4) ? null : reader.GetDateTime(4),
          reader.IsDBNull(5) ? null : reader.GetDateTime(5),
          reader.IsDBNull(6) ? null : reader.GetString(6), reader.IsDBNull(7) ? null : reader.GetString(7)));

      return result.ToArray();
    }
    catch (Exception ex)
    {
      Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(GetAsync));
      // A failed query returns an empty array, which callers cannot tell apart from a news item
      // that has no records.
      return [];
    }
  }

  /// <summary>
  /// Получить информацию о неотправленных сообщениях
  /// </summary>
  public async Task<IEnumerable<NewsNotification>> GetToSendAsync(NpgsqlConnection conn, CancellationToken ct,
    int maxAttempts = 5)
  {
    try
    {
      // A record is pending while Sent is NULL and Attempt is below the limit. With the default of
      // 5, records with 0 to 4 attempts are returned and one with 5 is not, so retries stop only
      // as UpdateAsync raises Attempt.
      await using var cmd = new NpgsqlCommand(
          """
          SELECT NewsId,ClientName,ToNotifyId,Attempt,LastSend,Sent,Error,MessageId
          FROM NewsNotification
          WHERE Sent is NULL and Attempt < @maxAttempts
          """, conn)
        .Parameter("@maxAttempts", maxAttempts);

      var result = new List<NewsNotification>();
      await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
      // Rows are mapped in the same column order as in GetAsync, and the list is returned as an
      // array.
      while (await reader.ReadAsync(ct).ConfigureAwait(false))
        result.Add(new NewsNotification(
          reader.GetString(1), reader.GetString(0), reader.GetInt64(2),
          reader.GetInt32(3), reader.IsDBNull(4) ? null : reader.GetDateTime(4),
          reader.IsDBNull(5) ? null : reader.GetDateTime(5),
          reader.IsDBNull(6) ? null : reader.GetString(6), reader.IsDBNull(7) ? null : reader.GetString(7)));

      return result.ToArray();
    }
    catch (Exception ex)
    {
      Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(GetToSendAsync));
      // On failure nothing is reported as pending, so an error looks the same as having nothing to
      // send.
      return [];
    }
  }
}
