/*
 * Stores per-client string values for properties of dictionary records in the PostgreSQL table
 * dictclientvalue, where one row is identified by dictionary, client, record id and property name,
 * and maps those rows to ClientValue objects. Each public method takes an already open
 * NpgsqlConnection and runs one parameterized command to read, upsert, delete or lock rows. All
 * row readers go through FillObject, which takes key fields from the caller's arguments when the
 * query does not select those columns. The table must already exist, via CreateSql or
 * UpgradeAsync, before any of the query methods can succeed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using EVDEFEN.Control.Data.Dictionary.Clients;
using BelbeRix;

namespace EVDEFEN.Control.Data.PostgreSql
{
    public class DictClientValueTable : DbTableBase
    {
        public DictClientValueTable(Microsoft.Extensions.Logging.ILogger<DictClientValueTable> logger) : base(logger) { }

        public override string Name => "dictclientvalue";

        /// <summary>
        /// The four-column primary key allows one value per dictionary, client, record and
        /// property, and SaveAsync's ON CONFLICT clause relies on it; the extra index serves
        /// lookups by dictionary and property across all clients and records.
        /// </summary>
        public override string CreateSql => "create table dictclientvalue\n(\n    dict_name   varchar(50)   not null,\n    client_name varchar(50)  not null,\n    record_id   varchar(150)  not null,\n    prop_name   varchar(50)   not null,\n    str_value   text,\n    changed     timestamptz   not null,\n    author      text,\n    locked      boolean default false not null,\n    comments    text,\n    constraint dictclientvalue_pk\n        primary key (dict_name, client_name, record_id, prop_name)\n);\n\ncreate index dictclientvalue_dict_prop_index\n    on dictclientvalue (dict_name, prop_name);";

        public override async Task<bool> UpgradeAsync(NpgsqlConnection conn, int toVersion, CancellationToken ct)
        {
            // Moving to schema version 9 drops the table and recreates it from CreateSql, so every
            // stored client value is lost; a failed create stops the upgrade with false before the
            // base upgrade runs.
            if (toVersion == 9)
            {
                await TryDropAsync(conn, ct).ConfigureAwait(false);
                if (!await CreateAsync(conn, ct).ConfigureAwait(false)) return false;
            }

            return await base.UpgradeAsync(conn, toVersion, ct).ConfigureAwait(false);
        }

        public async Task<ClientValue> GetAsync(NpgsqlConnection conn, string dictName, string clientName, string recordId, string propertyName)
        {
            // The query selects no key columns, so FillObject must receive all four key values
            // from the arguments; the key matches the primary key, so at most one row comes back,
            // and null means no such value.
            await using var cmd = conn.Command("select str_value, changed, author, locked, comments\nfrom dictclientvalue\nwhere dict_name=@dict_name and client_name=@client_name and record_id=@record_id and prop_name=@prop_name;")
                .Parameter("@dict_name", dictName)
                .Parameter("@client_name", clientName)
                .Parameter("@record_id", recordId)
                .Parameter("@prop_name", propertyName);

            await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
            if (await reader.ReadAsync().ConfigureAwait(false))
                return FillObject(reader, dictName, clientName, recordId, propertyName);
            return null;
        }

        /// <summary>
        /// A non-null argument wins over the column, which is required because several queries do
        /// not select every key column and reading a missing column would fail. For example,
        /// GetAsync passes all four keys and reads none of them, while the ids overload of
        /// GetClientValuesAsync passes only dictName and reads client_name, record_id and prop_name
        /// from the row. Nullable text columns become null instead of throwing; changed and locked
        /// are read without a null check because the table declares them not null.
        /// </summary>
        private ClientValue FillObject(System.Data.Common.DbDataReader reader, string dictName = null, string clientName = null, string recordId = null, string propertyName = null)
        {
            var data = new ClientValue
            {
                DictName = dictName ?? reader.GetString("dict_name"),
                ClientName = clientName ?? reader.GetString("client_name"),
                RecordId = recordId ?? reader.GetString("record_id"),
                PropertyName = propertyName ?? reader.GetString("prop_name"),
                DbValue = reader.IsDBNull("str_value") ? null : reader.GetString("str_value"),
                Changed = reader.GetDateTime("changed"),
                Author = reader.IsDBNull("author") ? null : reader.GetString("author"),
                Locked = reader.GetBoolean("locked"),
                Comments = reader.IsDBNull("comments") ? null : reader.GetString("comments")
            };
            return data;
        }

        public async Task<Dictionary<string, IList<ClientValue>>> GetClientValuesAsync(NpgsqlConnection conn, string dictName,
            string[] ids,
            string clientName, CancellationToken ct)
        {
            StringBuilder sqlBuilder =
                new StringBuilder(
                    "select client_name, prop_name, str_value, changed, author, locked, comments, record_id\nfrom dictclientvalue\nwhere dict_name = @dict_name");
            // A null or empty ids array adds no record filter, so every record of the dictionary
            // is returned. With two ids the loop writes "@record_id0,@record_id1," and the length
            // decrement removes the trailing comma, giving "record_id in
            // (@record_id0,@record_id1)".
            if (ids is { Length: > 0 })
            {
                sqlBuilder.Append(" and record_id in (");
                for (int index = 0; index < ids.Length; index++)
                    sqlBuilder.Append($"@record_id{index},");
                sqlBuilder.Length--;
                sqlBuilder.Append(")");
            }

            await using var cmd = conn.CreateCommand()
                .Parameter("@dict_name", dictName);
            await using var _ = cmd.ConfigureAwait(false);

            // Parameter names are generated with the same index scheme as the SQL text above, so
            // the two loops must stay in step.
            if (ids is { Length: > 0 })
            {
                for (int index = 0; index < ids.Length; index++)
                    cmd.Parameter($"@record_id{index}", ids[index]);
            }

            // A null or empty client name leaves the result covering all clients; the filter is
            // appended after the record filter and before the terminating semicolon.
            if (!string.IsNullOrEmpty(clientName))
            {
                sqlBuilder.Append(" and client_name = @client_name");
                cmd.Parameter("@client_name", clientName);
            }

            sqlBuilder.Append(';');
            cmd.CommandText = sqlBuilder.ToString();

            await using var reader =
                await cmd.ExecuteReaderAsync(ct)
                    .ConfigureAwait(false);
            // Rows are grouped by record id, so only records that have at least one value appear
            // as keys, and each list holds every matching row for that record across clients and
            // properties.
            var clientValuesDict = new Dictionary<string, IList<ClientValue>>();
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
            {
                var clientValue = FillObject(reader, dictName);
                if (!clientValuesDict.TryGetValue(clientValue.RecordId, out var clientValues))
                    clientValuesDict.Add(clientValue.RecordId, clientValues = new List<ClientValue>());
                clientValues.Add(clientValue);
            }

            return clientValuesDict;
        }

        public async Task<ClientValue[]> GetClientValuesAsync(NpgsqlConnection conn, string dictName, string recordId,
            string propertyName = null)
        {
            // When propertyName is given, the query does not select prop_name, and FillObject
            // takes the passed propertyName instead; when it is null or empty, prop_name is read
            // from each row. The client name always comes from the row because null is passed for
            // it.
            await using var cmd = conn.Command(string.IsNullOrEmpty(propertyName)
                    ? "select client_name, prop_name, str_value, changed, author, locked, comments\nfrom dictclientvalue\nwhere dict_name=@dict_name and record_id=@record_id;"
                    : "select client_name, str_value, changed, author, locked, comments\nfrom dictclientvalue\nwhere dict_name=@dict_name and record_id=@record_id and prop_name=@prop_name;")
                .Parameter("@dict_name", dictName)
                .Parameter("@record_id", recordId);
            if (!string.IsNullOrEmpty(propertyName))
                cmd.Parameter("@prop_name", propertyName);

            await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
            var list = new List<ClientValue>();
            while (await reader.ReadAsync().ConfigureAwait(false))
                list.Add(FillObject(reader, dictName, null, recordId, propertyName));
            return list.ToArray();
        }

        public async Task<ClientValue[]> GetAllClientValuesAsync(NpgsqlConnection conn, string dictName, string clientName, CancellationToken ct)
        {
            await using var cmd = conn.Command("select record_id, prop_name, str_value, changed, author, locked, comments\nfrom dictclientvalue\nwhere dict_name=@dict_name and client_name=@client_name;")
                .Parameter("@dict_name", dictName)
                .Parameter("@client_name", clientName);

            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            var list = new List<ClientValue>();
            while (await reader.ReadAsync(ct).ConfigureAwait(false))
                list.Add(FillObject(reader, dictName, clientName));
            return list.ToArray();
        }

        public async Task<string[]> FindRecordIdsWithClientValuesAsync(
            NpgsqlConnection conn,
            string dictName,
            string propertyName = null,
            string[] clientNames = null,
            string[] excludePropNames = null)
        {
            // Returns each matching record id once because of distinct, in no order the SQL fixes.
            string sql = "select distinct(record_id)\nfrom dictclientvalue\nwhere dict_name=@dict_name";
            if (!string.IsNullOrEmpty(propertyName))
            {
                sql += " and prop_name=@prop_name";
            }

            // Client names are compared with ilike, so matching ignores case and treats % and _ in
            // a name as wildcards. The names are joined with or inside one parenthesis: two names
            // give "and (client_name ilike @client_name0 or client_name ilike @client_name1)".
            // Without names, rows with an empty client name are left out instead.
            if (clientNames is { Length: > 0 })
            {
                sql += " and (";
                for (int index = 0; index < clientNames.Length; index++)
                {
                    if (index > 0) sql += " or ";
                    sql += $"client_name ilike @client_name{index}";
                }

                sql += ")";
            }
            else
                sql += " and client_name<>''";

            // Each excluded property pattern adds its own "and prop_name not ilike" condition, so
            // a row must differ from every pattern, case-insensitively, to be counted.
            if (excludePropNames is { Length: > 0 })
            {
                for (int index = 0; index < excludePropNames.Length; index++)
                    sql += $" and prop_name not ilike @prop_name{index}";
            }

            await using var cmd = (conn.Command(sql)
                    .Parameter("@dict_name", dictName));

            if (!string.IsNullOrEmpty(propertyName))
                cmd.Parameter("@prop_name", propertyName);

            if (clientNames is { Length: > 0 })
            {
                for (int index = 0; index < clientNames.Length; index++)
                {
                    var clientName = clientNames[index];
                    cmd.Parameter($"client_name{index}", clientName);
                }
            }

            if (excludePropNames is { Length: > 0 })
            {
                for (int index = 0; index < excludePropNames.Length; index++)
                {
                    var propName = excludePropNames[index];
                    cmd.Parameter($"prop_name{index}", propName);
                }
            }

            await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
            var list = new List<string>();
            while (await reader.ReadAsync().ConfigureAwait(false))
                list.Add(reader.GetString(0));
            return list.ToArray();
        }

        public async Task<bool> SaveAsync(NpgsqlConnection conn, ClientValue item, CancellationToken ct)
        {
            // The upsert inserts a new row or overwrites value, timestamp, author and comments of
            // the existing one. The locked flag is never written here: new rows take the column
            // default false, and updated rows keep their current lock. PostgreSQL reports one
            // affected row for both the insert and the update path, so true means the row was
            // written.
            await using var cmd = conn.Command("INSERT INTO dictclientvalue (dict_name, client_name, record_id, prop_name, str_value, changed, author, comments)\nVALUES (@dict_name, @client_name, @record_id, @prop_name, @str_value, @changed, @author, @comments)\nON CONFLICT(dict_name, client_name, record_id, prop_name)\nDO UPDATE SET\nstr_value = EXCLUDED.str_value, \nchanged = EXCLUDED.changed, \nauthor = EXCLUDED.author,\ncomments = EXCLUDED.comments;")
                .Parameter("@dict_name", item.DictName)
                .Parameter("@client_name", item.ClientName)
                .Parameter("@record_id", item.RecordId)
                .Parameter("@prop_name", item.PropertyName)
                .Parameter("@str_value", item.DbValue)
                .Parameter("changed", item.Changed)
                .Parameter("@author", item.Author)
                .Parameter("@comments", item.Comments);
            return (await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false)) == 1;
        }

        public async Task<bool> DeleteAsync(NpgsqlConnection conn, ClientValue item, CancellationToken ct)
        {
            // Deletes by the full primary key, so the result is true only when exactly that one
            // row existed and was removed.
            await using var cmd = conn.Command("delete from dictclientvalue\nwhere dict_name=@dict_name and client_name=@client_name and record_id=@record_id and prop_name=@prop_name;")
                .Parameter("@dict_name", item.DictName)
                .Parameter("@client_name", item.ClientName)
                .Parameter("@record_id", item.RecordId)
                .Parameter("@prop_name", item.PropertyName);
            return (await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false)) == 1;
        }

        public async Task<int> DeleteAsync(NpgsqlConnection conn, string dictName, string clientName, string[] ids, bool exceptLocked, CancellationToken ct)
        {
            // An empty array is rejected because it would leave "record_id in ()", which is not
            // valid SQL. A null array fails on the Length access.
            if (ids.Length == 0) throw new ArgumentException("ids must not be empty.");
            StringBuilder sqlBuilder = new StringBuilder("delete from dictclientvalue\nwhere dict_name=@dict_name and client_name=@client_name");

            // With exceptLocked, rows whose locked flag is true survive the delete, which lets
            // locked values outlast bulk removal.
            if (exceptLocked)
                sqlBuilder.Append(" and locked = false");

            sqlBuilder.Append(" and record_id in (");
            // The ids are built into the in-list the same way as in GetClientValuesAsync, with the
            // trailing comma removed by the length decrement.
            for (int index = 0; index < ids.Length; index++) sqlBuilder.Append($"@record_id{index},");
            sqlBuilder.Length--;
            sqlBuilder.Append(")");
            sqlBuilder.Append(";");
            await using var cmd = conn.Command(sqlBuilder.ToString())
                .Parameter("@dict_name", dictName)
                .Parameter("@client_name", clientName);
            await using var _ = cmd.ConfigureAwait(false);
            for (int index = 0; index < ids.Length; index++)
                cmd.Parameter($"@record_id{index}", ids[index]);
            // Returns the number of deleted rows, which can be smaller than ids.Length when
            // records have no value or are locked, and larger when a record has values for several
            // properties.
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }

        public async Task<int> DeleteAllAsync(NpgsqlConnection conn, string dictName, string clientName, bool exceptLocked, CancellationToken ct)
        {
            // Removes every value of one client in the dictionary, keeping locked rows when
            // exceptLocked is set, and returns how many rows were deleted.
            await using var cmd = conn.Command(exceptLocked
                    ? "delete from dictclientvalue\nwhere dict_name=@dict_name and client_name=@client_name and locked=false;"
                    : "delete from dictclientvalue\nwhere dict_name=@dict_name and client_name=@client_name;")
                .Parameter("@dict_name", dictName)
                .Parameter("@client_name", clientName);
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
        }

        public async Task<bool> SetLockAsync(NpgsqlConnection conn, string dictName, string clientName, string recordId, string propertyName, bool locked, CancellationToken ct)
        {
            // Only the locked flag changes; value, timestamp and author stay as they were. The
            // where clause matches the primary key, so at most one row is updated, and false means
            // no such value exists.
            await using var cmd = conn.Command("update dictclientvalue\nset locked=@locked\nwhere dict_name=@dict_name and client_name=@client_name and record_id=@record_id and prop_name=@prop_name;")
                .Parameter("@dict_name", dictName)
                .Parameter("@client_name", clientName)
                .Parameter("@record_id", recordId)
                .Parameter("@prop_name", propertyName)
                .Parameter("@locked", locked);
            return (await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false)) > 0;
        }
    }
}
