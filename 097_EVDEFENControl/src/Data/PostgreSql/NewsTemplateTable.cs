/*
 * Stores news templates in a PostgreSQL table, whose DDL is given by CreateSql, and maps rows to
 * NewsTemplate objects and back. Each method builds a parameterised command on an open
 * NpgsqlConnection that the caller supplies. NewsType and TemplateType are written as their enum
 * name strings and parsed back by name in Read. Exceptions are caught and logged, so callers get
 * false or an empty array instead of an exception. The batch delete calls the single-id delete
 * once per id and stops at the first id that reports no deleted row.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Npgsql;
using BelbeRix;
using EVDEFEN.News.Base;

namespace EVDEFEN.Control.Data.PostgreSql;

public class NewsTemplateTable : DbTableBase
{
    public NewsTemplateTable(ILogger logger) : base(logger)
    {
    }

    public override string Name => "NewsTemplate";

    /// <summary>
    /// The column order here matches the ordinals Read uses, from 0 for Id to 7 for Html.
    /// Description is the only nullable column, which is why Read checks only ordinal 6 for DBNull.
    /// </summary>
    public override string CreateSql => @"create table NewsTemplate
(
    Id           bigserial not null
        constraint NewsTemplate_pk
            primary key,
    NewsType     TEXT not null,
    TemplateType TEXT    not null,
    Name         TEXT not null,
    Edited       timestamp with time zone not null,
    EditedBy     TEXT not null,
    Description  TEXT,
    Html      TEXT not null
);
";

    /// <summary>
    /// Returns every row, unfiltered, as an array. Any exception, including a failure to parse a
    /// stored enum name partway through, discards the rows read so far and returns an empty array.
    /// An empty result therefore does not distinguish "no templates" from a failed read.
    /// </summary>
    public async Task<IEnumerable<NewsTemplate>> GetAllTemplatesAsync(NpgsqlConnection conn)
    {
        try
        {
            await using var cmd =
                new NpgsqlCommand(@"select Id, NewsType, TemplateType, Name, Edited, EditedBy, Description, Html
from NewsTemplate",
                    conn);
            await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
            var result = new List<NewsTemplate>();
            while (await reader.ReadAsync().ConfigureAwait(false))
            {
                var item = Read(reader);
                result.Add(item);
            }

            return result.ToArray();
        }
        catch (Exception exc)
        {
            Logger.LogCritical(exc, "Table {Name}: {Method}", Name, nameof(GetAllTemplatesAsync));
        }

        return Array.Empty<NewsTemplate>();
    }
    
    /// <summary>
    /// Reads by position, so it depends on the select listing its columns in exactly this order.
    /// Enum.Parse throws if a stored text no longer names a member of NewsTypeEnum or
    /// NewsTemplateTypeEnum.
    /// </summary>
    private static NewsTemplate Read(System.Data.Common.DbDataReader reader)
    {
        return new NewsTemplate(
            reader.GetInt64(0),
            Enum.Parse<NewsTypeEnum>(reader.GetString(1)),
            Enum.Parse<NewsTemplateTypeEnum>(reader.GetString(2)),
            reader.GetString(3),
            reader.GetDateTime(4),
            reader.GetString(5),
            reader.IsDBNull(6) ? null : reader.GetString(6),
            reader.GetString(7)
        );
    }

    /// <summary>
    /// There are two insert paths. A positive Id is written as given, while an Id of 0 or less lets
    /// the bigserial column generate the key, which "returning id" hands back into template.Id. For
    /// example, a new template with Id 0 might come back with Id 42. Returns true once the command
    /// runs without throwing. Npgsql errors are logged as errors and anything else as critical.
    /// </summary>
    public async Task<bool> AddAsync(NpgsqlConnection conn, NewsTemplate template)
    {
        try
        {
            if (template.Id > 0)
            {
                await using var cmd = new NpgsqlCommand(@"insert into NewsTemplate 
    (Id, NewsType, TemplateType, Name, Edited, EditedBy, Description, Html) 
VALUES (@id, @NewsType, @TemplateType, @Name, @Edited, @EditedBy, @Description, @Html);", conn)
                    .Parameter("@id", template.Id)
                    .Parameter("@NewsType", template.NewsType.ToString())
                    .Parameter("@TemplateType", template.TemplateType.ToString())
                    .Parameter("@Name", template.Name)
                    .Parameter("@Edited", template.EditedUtc)
                    .Parameter("@EditedBy", template.EditedBy)
                    .Parameter("@Description", template.Description)
                    .Parameter("@Html", template.Html);
                await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
            }
            else
            {
                await using var cmd = new NpgsqlCommand(@"insert into NewsTemplate 
    ( NewsType, TemplateType, Name, Edited, EditedBy, Description, Html) 
VALUES (@NewsType, @TemplateType, @Name, @Edited, @EditedBy, @Description, @Html)
returning id;", conn)
                    .Parameter("@NewsType", template.NewsType.ToString())
                    .Parameter("@TemplateType", template.TemplateType.ToString())
                    .Parameter("@Name", template.Name)
                    .Parameter("@Edited", template.EditedUtc)
                    .Parameter("@EditedBy", template.EditedBy)
                    .Parameter("@Description", template.Description)
                    .Parameter("@Html", template.Html);
                // The nullable cast turns a null scalar into Id 0 instead of throwing.
                var id = (long?)await cmd.ExecuteScalarAsync().ConfigureAwait(false);
                template.Id = id ?? 0;
            }

            return true;
        }
        catch (NpgsqlException exc)
        {
            Logger.LogError(exc, "Table {Name}: {Method}", Name, nameof(AddAsync));
        }
        catch (Exception exc)
        {
            Logger.LogCritical(exc, "Table {Name}: {Method}", Name, nameof(AddAsync));
        }

        return false;
    }

    /// <summary>
    /// Stamps the template with the current UTC time and userName before building the command, so
    /// the stored Edited and EditedBy values come from here and not from the caller's object.
    /// Returns true only when exactly one row with template.Id was updated, so an Id with no
    /// matching row gives false.
    /// </summary>
    public async Task<bool> UpdateAsync(NpgsqlConnection conn, NewsTemplate template, string? userName)
    {
        // backup for restore if any fail
        var oldUpdated = template.EditedUtc;
        template.EditedUtc = DateTime.UtcNow;

        var oldUpdater = template.EditedBy;
        template.EditedBy = userName;

        try
        {
            await using var cmd = new NpgsqlCommand(@"update NewsTemplate 
set NewsType=@NewsType, TemplateType=@TemplateType, Name=@Name, Edited=@Edited, EditedBy= @EditedBy,
    Description=@Description, Html=@Html
where Id=@Id", conn)
                .Parameter("@Id", template.Id)
                .Parameter("@NewsType", template.NewsType.ToString())
                .Parameter("@TemplateType", template.TemplateType.ToString())
                .Parameter("@Name", template.Name)
                .Parameter("@Edited", template.EditedUtc)
                .Parameter("@EditedBy", template.EditedBy)
                .Parameter("@Description", template.Description)
                .Parameter("@Html", template.Html);
            return await cmd.ExecuteNonQueryAsync().ConfigureAwait(false) == 1;
        }
        catch (Exception exc)
        {
            Logger.LogCritical(exc, "Table {Name}: {Method}", Name, nameof(UpdateAsync));
            // restore old values
            template.EditedUtc = oldUpdated;
            template.EditedBy = oldUpdater;
        }

        return false;
    }

    /// <summary>
    /// Each id is deleted by its own command, in sequence order. If the third id fails, the first
    /// two stay deleted and false is returned. An empty sequence returns true.
    /// </summary>
    public async Task<bool> DeleteAsync(NpgsqlConnection conn, IEnumerable<long> ids, string? userName)
    {
        try
        {
            foreach (var id in ids)
            {
                if (!await DeleteAsync(conn, id).ConfigureAwait(false))
                    return false;
            }

            return true;
        }
        catch (Exception exc)
        {
            Logger.LogCritical(exc, "Table {Name}: {Method}", Name, nameof(DeleteAsync));
        }

        return false;
    }

    /// <summary>
    /// Returns true when at least one row matched. A missing id gives false, which also ends the
    /// batch delete early.
    /// </summary>
    public async Task<bool> DeleteAsync(NpgsqlConnection conn, long id)
    {
        try
        {
            await using var cmd = new NpgsqlCommand(@"delete from NewsTemplate where Id=@Id", conn)
                .Parameter("@Id", id);
            return await cmd.ExecuteNonQueryAsync().ConfigureAwait(false) > 0;
        }
        catch (Exception exc)
        {
            Logger.LogCritical(exc, "Table {Name}: {Method}", Name, nameof(DeleteAsync));
        }

        return false;
    }
}
