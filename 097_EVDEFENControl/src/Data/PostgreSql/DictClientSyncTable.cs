/*
 * Stores and loads the synchronization state for each pair of dictionary and client in one
 * PostgreSQL table keyed by both names. For each of the download and upload directions, a row
 * holds a pending schedule (the next time, a since timestamp and an id list) and the begin, end,
 * error, since and ids of the last run. The class gives DbTableBase its table name and creation
 * SQL, and it rebuilds the table at schema versions 9 and 13. GetAsync reads one row and maps it
 * through FillObject. SaveAsync upserts every column, so a caller can load an object, change it
 * and write it back whether or not the row existed. Id lists are stored as comma-joined text and
 * split again on read.
 */
using System.Data;
using System.Data.Common;
using Npgsql;
using EVDEFEN.Control.Data.Dictionary.Clients;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

public class DictClientSyncTable : DbTableBase
{
    public DictClientSyncTable(ILogger<DictClientSyncTable> logger): base(logger){}
    public override string Name => "DictClientSync";

    /// <summary>
    /// The composite primary key allows one row per dictionary and client pair, and SaveAsync's ON
    /// CONFLICT clause depends on this constraint to turn a second insert into an update.
    /// </summary>
    public override string CreateSql => @"create table dictclientsync
(
    dict_name             varchar(50) not null,
    client_name           varchar(50) not null,
    
    next_download         timestamptz,
    download_since        timestamptz,
    download_params       text,

    last_download_begin   timestamptz,
    last_download_end     timestamptz,
    last_download_error        text,
    last_download_since        timestamptz,
    last_download_params       text,
    
    next_upload         timestamptz,
    upload_since        timestamptz,
    upload_params       text,

    last_upload_begin   timestamptz,
    last_upload_end     timestamptz,
    last_upload_error        text,
    last_upload_since        timestamptz,
    last_upload_params       text,

    constraint dictclientsync_pk
        primary key (dict_name, client_name)
);";

    /// <summary>
    /// At target versions 9 and 13 the table is dropped and recreated, which discards every stored
    /// row. If the recreation fails, this returns false without running the base upgrade. Any other
    /// version goes straight to the base implementation.
    /// </summary>
    public override async Task<bool> UpgradeAsync(NpgsqlConnection conn, int toVersion, CancellationToken ct)
    {
        if (toVersion == 9 || toVersion == 13)
        {
            // The outcome of the drop is not checked, so recreation still runs when there was no
            // table to drop.
            await TryDropAsync(conn, ct).ConfigureAwait(false);
            if (!await CreateAsync(conn, ct).ConfigureAwait(false)) return false;
        }

        return await base.UpgradeAsync(conn, toVersion, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// The result is never null. When no row matches, the caller gets an object with only the two
    /// key names set and every schedule and history field left at its default, and saving that
    /// object creates the row. No cancellation token reaches the query.
    /// </summary>
    public async Task<DictClientSync> GetAsync(NpgsqlConnection conn, string dictName, string clientName)
    {
        await using var cmd = conn.Command(@"select 
next_download, download_since, download_params, last_download_begin,
last_download_end, last_download_error, last_download_since, last_download_params,
next_upload, upload_since, upload_params, last_upload_begin, last_upload_end,
last_upload_error, last_upload_since, last_upload_params
from dictclientsync
where dict_name=@dict_name and client_name=@client_name;");
        cmd.Parameter("@dict_name", dictName)
            .Parameter("@client_name", clientName);
        // The reader is not held by a using declaration, so the finally block below disposes it on
        // both the found and the not-found path.
        var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
        try
        {
            if (await reader.ReadAsync().ConfigureAwait(false))
            {
                // The select above does not return client_name, so the known clientName has to be
                // passed here. Without it, FillObject would try to read a column that is not in
                // the result.
                return FillObject(reader, dictName, clientName);
            }
            else
            {
                var item = new DictClientSync()
                {
                    DictName = dictName,
                    ClientName = clientName
                };

                return item;
            }
        }
        finally
        {
            if (reader != null)
                await reader.DisposeAsync();
        }
    }

    /// <summary>
    /// Each nullable column becomes null when it holds SQL NULL. A caller that passes clientName as
    /// null must select client_name in its query. Each params column is split on commas, so "a,b"
    /// gives ["a","b"]. SaveAsync stores an empty array as NULL, so an empty list reads back as
    /// null, not as an empty array.
    /// </summary>
    private DictClientSync FillObject(DbDataReader reader, string dictName, string? clientName = null)
    {
            var item = new DictClientSync()
            {
                DictName = dictName,
                ClientName = clientName?? reader.GetString("client_name"),
                NextDownload = reader.IsDBNull("next_download")? null : reader.GetDateTime("next_download"),
                DownloadSince = reader.IsDBNull("download_since")? null:reader.GetDateTime("download_since"),
                DownloadIds = reader.IsDBNull("download_params")? null:reader.GetString("download_params")
                    .Split(','),

                LastDownloadBegin = reader.IsDBNull("last_download_begin")? null:reader.GetDateTime("last_download_begin"),
                LastDownloadEnd = reader.IsDBNull("last_download_end")? null : reader.GetDateTime("last_download_end"),
                LastDownloadError = reader.IsDBNull("last_download_error")?null:reader.GetString("last_download_error"),
                LastDownloadSince = reader.IsDBNull("last_download_since")? null : reader.GetDateTime("last_download_since"),
                LastDownloadIds = reader.IsDBNull("last_download_params")? null:  
                    reader.GetString("last_download_params")
                    .Split(','),

                NextUpload = reader.IsDBNull("next_upload")? null: reader.GetDateTime("next_upload"),
                UploadSince = reader.IsDBNull("upload_since")?null:reader.GetDateTime("upload_since"),
                UploadIds = reader.IsDBNull("upload_params")?null:reader.GetString("upload_params")
                    .Split(','),

                LastUploadBegin = reader.IsDBNull("last_upload_begin")? null : reader.GetDateTime("last_upload_begin"),
                LastUploadEnd = reader.IsDBNull("last_upload_end")? null: reader.GetDateTime("last_upload_end"),
                LastUploadError = reader.IsDBNull("last_upload_error")?null:reader.GetString("last_upload_error"),
                LastUploadSince = reader.IsDBNull("last_upload_since")? null : reader.GetDateTime("last_upload_since"),
                LastUploadIds = reader.IsDBNull("last_upload_params")? null:
                    reader.GetString("last_upload_params")
                    .Split(','),
            };

            return item;
    }
    
    public async Task<bool> SaveAsync(NpgsqlConnection conn, DictClientSync item, CancellationToken ct)
    {
        await using var cmd = conn.Command(@"INSERT INTO dictclientsync (dict_name, client_name, next_download, download_since, download_params, last_download_begin,
last_download_end, last_download_error, last_download_since, last_download_params,
next_upload, upload_since, upload_params, last_upload_begin, last_upload_end,
last_upload_error, last_upload_since, last_upload_params
)
VALUES (@dict_name, @client_name, @next_download, @download_since, @download_params, @last_download_begin,
@last_download_end, @last_download_error, @last_download_since, @last_download_params,
@next_upload, @upload_since, @upload_params, @last_upload_begin, @last_upload_end,
@last_upload_error, @last_upload_since, @last_upload_params)
ON CONFLICT(dict_name, client_name)
DO UPDATE SET
next_download = EXCLUDED.next_download, 
download_since = EXCLUDED.download_since, 
download_params = EXCLUDED.download_params, 
last_download_begin = EXCLUDED.last_download_begin, 
last_download_end = EXCLUDED.last_download_end, 
last_download_error = EXCLUDED.last_download_error, 
last_download_since = EXCLUDED.last_download_since, 
last_download_params = EXCLUDED.last_download_params, 
next_upload = EXCLUDED.next_upload, 
upload_since = EXCLUDED.upload_since, 
upload_params = EXCLUDED.upload_params, 
last_upload_begin = EXCLUDED.last_upload_begin, 
last_upload_end = EXCLUDED.last_upload_end, 
last_upload_error = EXCLUDED.last_upload_error, 
last_upload_since = EXCLUDED.last_upload_since, 
last_upload_params = EXCLUDED.last_upload_params;");
        // An id array that is null or empty is written as NULL, and ["x","y"] is written as "x,y".
        // Because FillObject splits on commas, an id comes back unchanged only if it contains no
        // comma.
        cmd.Parameter("@dict_name", item.DictName)
            .Parameter("@client_name", item.ClientName)
            .Parameter("@next_download", item.NextDownload)
            .Parameter("@download_since", item.DownloadSince)
            .Parameter("@download_params", item.DownloadIds?.Length > 0 ? string.Join(",", item.DownloadIds):null)
            .Parameter("@last_download_begin", item.LastDownloadBegin)
            .Parameter("@last_download_end", item.LastDownloadEnd)
            .Parameter("@last_download_error", item.LastDownloadError)
            .Parameter("@last_download_since", item.LastDownloadSince)
            .Parameter("@last_download_params", item.LastDownloadIds?.Length > 0 ? string.Join(",", item.LastDownloadIds) : null)
            .Parameter("@next_upload", item.NextUpload)
            .Parameter("@upload_since", item.UploadSince)
            .Parameter("@upload_params", item.UploadIds?.Length > 0 ? string.Join(",", item.UploadIds) : null)
            .Parameter("@last_upload_begin", item.LastUploadBegin)
            .Parameter("@last_upload_end", item.LastUploadEnd)
            .Parameter("@last_upload_error", item.LastUploadError)
            .Parameter("@last_upload_since", item.LastUploadSince)
            .Parameter("@last_upload_params", item.LastUploadIds?.Length > 0 ? string.Join(",", item.LastUploadIds):null);
        
        // The count of affected rows is ignored, and the method returns true whenever the
        // statement completes. A database failure surfaces as an exception, not as false.
        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        return true;
    }
}
