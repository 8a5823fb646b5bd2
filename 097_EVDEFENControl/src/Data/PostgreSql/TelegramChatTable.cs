/*
 * Keeps the list of known Telegram chats, one row per chat Id, and can read all of them, add or
 * refresh one, or delete one over a connection passed in by the caller. Adding first tries an
 * update and falls back to an insert only when no row matched. Each method logs failures as
 * critical and returns an empty array or false instead of throwing.
 */
using System.Data.Common;
using Npgsql;
using EVDEFEN.Control.Services;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql;

public class TelegramChatTable(ILogger logger) : DbTableBase(logger)
{
    public override string Name => "TelegramChat";

    public override string CreateSql => @"create table TelegramChat
(
    Id        bigint not null
        constraint TelegramChat_pk primary key,
    Name      text not null,
    Added     timestamp with time zone not null,
    AddedBy   text not null
);";


    public async Task<TelegramChat[]> GetAllChatsAsync(NpgsqlConnection conn)
    {
        try
        {
            var chatList = new List<TelegramChat>();
            await using var cmd = new NpgsqlCommand("select Id, Name, Added, AddedBy from TelegramChat", conn);
            await using var dr = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
            // Rows come back in no set order because the query has no order by; if reading fails
            // partway, the rows already read are dropped and an empty array is returned.
            while (await dr.ReadAsync().ConfigureAwait(false))
            {
                var chat = new TelegramChat(dr.GetInt64(0), dr.GetString(1), dr.GetDateTime(2), dr.GetString(3));
                chatList.Add(chat);
            }

            return chatList.ToArray();
        }
        catch (Exception ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(GetAllChatsAsync));
        }

        return Array.Empty<TelegramChat>();
    }

    public async Task<bool> AddOrUpdateChatAsync(NpgsqlConnection conn, long chatId, string chatName, DateTime added,
        string addedBy, CancellationToken ct)
    {
        try
        {
            await using var cmd = new NpgsqlCommand(
                    """
                    update TelegramChat
                    set Name=@name, Added=@added, AddedBy=@addedBy
                    where id=@id;
                    """, conn)
                .Parameter("@id", chatId)
                .Parameter("@name", chatName)
                .Parameter("@added", added)
                .Parameter("@addedBy", addedBy);
            // When the Id already exists this rewrites Added and AddedBy too, so the original add
            // time is replaced.
            if (1 == await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false))
                return true;
        }
        catch (Exception ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(AddOrUpdateChatAsync));
            // An exception in the update returns at once, so the insert is never tried.
            return false;
        }

        try
        {
            await using var cmd = new NpgsqlCommand(
                    """
                    insert into TelegramChat (Id, Name, Added, AddedBy)
                    values (@id, @name, @added, @addedBy);
                    """, conn)
                .Parameter("@id", chatId)
                .Parameter("@name", chatName)
                .Parameter("@added", added)
                .Parameter("@addedBy", addedBy);
            // Update and insert are separate statements; if another connection inserts the same Id
            // in between, this insert breaks the primary key, is logged, and the method returns
            // false.
            return 1 == await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(AddOrUpdateChatAsync));
            return false;
        }
    }

    public async Task<bool> DeleteChatAsync(NpgsqlConnection conn, long chatId, CancellationToken ct)
    {
        try
        {
            await using var cmd = new NpgsqlCommand("delete from TelegramChat where id=@id;", conn)
                .Parameter("@id", chatId);
            // Deleting a chat also removes its TelegramChatLink rows through that table's
            // cascading foreign key; an absent Id affects zero rows and returns false.
            return 1 == await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(DeleteChatAsync));
        }

        return false;
    }
}
