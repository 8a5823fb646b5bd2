/*
 * Keeps per-client sync state for news rows in a PostgreSQL table with one row per client name and
 * news id. Each method takes an open connection from the caller and runs one parameterized
 * command. On any exception, a method logs it as critical and returns an empty result or false
 * instead of throwing. The sync mode is stored as its enum name and parsed back on read.
 * GetNewsToSyncAsync joins with News to find pairs whose last successful sync is older than the
 * news row's latest change.
 */
using System.Data.Common;
using Npgsql;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

public class NewsSyncTable(ILogger logger) : DbTableBase(logger) {

    public override string Name => "NewsSync";

    /// <summary>
    /// The composite primary key allows at most one state row per client and news item, and the
    /// cascading foreign key removes or re-keys sync rows along with their News row.
    /// </summary>
    public override string CreateSql => @"create table NewsSync
(
   ClientName  text not null,
    NewsId      text not null
        constraint NewsSync_News_Id_fk
            references News
            on update cascade on delete cascade,
    SyncMode    text not null,
    LastSync    timestamp with time zone,
    SuccessSync timestamp with time zone,
    Error       text,
    constraint NewsSync_pk
        primary key (ClientName, NewsId)
);";

    /// <summary>
    /// Returns the sync rows of every client for one news id; a null or empty id returns an empty
    /// result without querying. NewsId is not selected because the argument is reused for each row.
    /// </summary>
    public async Task<IEnumerable<NewsSyncData>> GetAsync(NpgsqlConnection conn, string newsId) {
        try {
            if (string.IsNullOrEmpty(newsId))
                return [];
            await using var cmd = new NpgsqlCommand(@"select ClientName, SyncMode, LastSync, SuccessSync, Error
from NewsSync where NewsId=@NewsId", conn)
                .Parameter("@NewsId", newsId);
            await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
            var res = new List<NewsSyncData>();
            while (await reader.ReadAsync().ConfigureAwait(false))
                res.Add(new NewsSyncData(
                    reader.GetString(0),
                    newsId,
                    Enum.Parse<NewsSyncModeEnum>(reader.GetString(1)),
                    reader.IsDBNull(2) ? null : reader.GetDateTime(2),
                    reader.IsDBNull(3) ? null : reader.GetDateTime(3),
                    reader.IsDBNull(4) ? null : reader.GetString(4)
                ));
            return res.ToArray();
        } catch (Exception e) {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, "GetAsync");
        }
        return [];
    }

    public async Task<bool> DeleteAsync(NpgsqlConnection conn, string clientName, string newsId) {
        try {
            await using var cmd = new NpgsqlCommand(@"delete from NewsSync where ClientName=@ClientName and NewsId=@NewsId", conn)
                .Parameter("@ClientName", clientName)
                .Parameter("@NewsId", newsId);
            // True only if a row was removed; a missing pair and a failure both give false.
            return await cmd.ExecuteNonQueryAsync().ConfigureAwait(false) > 0;
        } catch (Exception e) {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, "DeleteAsync");
        }

        return false;
    }

    /// <summary>
    /// Inserting a pair that already exists violates the primary key, so the exception is logged
    /// and false is returned; existing pairs must go through UpdateAsync.
    /// </summary>
    public async Task<bool> AddAsync(NpgsqlConnection conn, NewsSyncData newsSyncData) {
        try {
            await using var cmd = new NpgsqlCommand(@"insert into NewsSync
    (ClientName, NewsId, SyncMode, LastSync, SuccessSync, Error) 
VALUES (@ClientName, @NewsId, @SyncMode, @LastSync, @SuccessSync, @Error )", conn)
                .Parameter("@ClientName", newsSyncData.ClientName)
                .Parameter("@NewsId", newsSyncData.NewsId)
                .Parameter("@SyncMode", newsSyncData.SyncMode.ToString())
                .Parameter("@LastSync", newsSyncData.LastSyncUtc)
                .Parameter("@SuccessSync", newsSyncData.SuccessSyncUtc)
                .Parameter("@Error", newsSyncData.Error);
            return await cmd.ExecuteNonQueryAsync().ConfigureAwait(false) == 1;
        } catch (Exception e) {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, "AddAsync");
        }

        return false;
    }

    /// <summary>
    /// Overwrites all four mutable columns for the row matched by client and news id. If no row
    /// matches, it returns false. A cancelled token also ends in the catch block, is logged as
    /// critical and returns false.
    /// </summary>
    public async Task<bool> UpdateAsync(NpgsqlConnection conn, NewsSyncData newsSyncData, CancellationToken ct) {
        try {
            await using var cmd = new NpgsqlCommand(@"Update NewsSync
set SyncMode=@SyncMode, LastSync=@LastSync, SuccessSync=@SuccessSync, Error=@Error
where ClientName=@ClientName and NewsId=@NewsId", conn)
                .Parameter("@ClientName", newsSyncData.ClientName)
                .Parameter("@NewsId", newsSyncData.NewsId)
                .Parameter("@SyncMode", newsSyncData.SyncMode.ToString())
                .Parameter("@LastSync", newsSyncData.LastSyncUtc)
                .Parameter("@SuccessSync", newsSyncData.SuccessSyncUtc)
                .Parameter("@Error", newsSyncData.Error);
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) == 1;
        } catch (Exception e) {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, "UpdateAsync");
        }

        return false;
    }

    public async Task<IEnumerable<NewsSyncData>> GetNewsToSyncAsync(NpgsqlConnection conn, string clientName, CancellationToken ct) {
        try {
            if (string.IsNullOrEmpty(clientName))
                return [];
            // A pair is due when its mode is not Ignore and it has never succeeded, or it
            // succeeded before the news was updated or deleted. Example: a SuccessSync of 10:00
            // with an Updated of 10:05 is selected. If Updated and Deleted are both null, those
            // comparisons yield null, so only a null SuccessSync selects the row.
            await using var cmd = new NpgsqlCommand(@"select NewsId, SyncMode, LastSync, SuccessSync, Error
from NewsSync 
inner join News N on N.Id = NewsSync.NewsId
where ClientName=@ClientName and 
SyncMode <> 'Ignore' and
(SuccessSync is null or SuccessSync < N.Updated or SuccessSync < N.Deleted);", conn)
                .Parameter("@ClientName", clientName);
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            var res = new List<NewsSyncData>();
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
                res.Add(new NewsSyncData(
                    clientName,
                    reader.GetString(0),
                    Enum.Parse<NewsSyncModeEnum>(reader.GetString(1)),
                    reader.IsDBNull(2) ? null : reader.GetDateTime(2),
                    reader.IsDBNull(3) ? null : reader.GetDateTime(3),
                    reader.IsDBNull(4) ? null : reader.GetString(4)
                ));
            return res.ToArray();
        } catch (Exception e) {
            Logger.LogCritical(e, "Table {Name}: {Method}", Name, "GetNewsToSyncAsync");
        }
        return [];
    }
}
