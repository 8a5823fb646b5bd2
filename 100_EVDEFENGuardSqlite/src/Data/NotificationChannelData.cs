/*
 * Stores one settings row per notification channel type, holding an enabled flag, an encoded data
 * payload and the time the channel was last used. Set upserts the flag and payload without
 * touching LastUseUtc. Only UpdateLastUse writes LastUseUtc, and GetLastUse reads it. Version 6
 * rebuilds the table by copying it into a new one, dropping the old one and renaming the copy.
 */
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Data.Sqlite;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Sqlite.Data;

public class NotificationChannelData : DbTableBase
{
    public override string Name => "NotificationChannelData";

    public override string CreateSql =>
        @"create table NotificationChannelData
(
    ChannelType   TEXT not null
        constraint NotificationChannelData_pk
            primary key,
    Enabled       bool    not null,
   LastUseUtc TEXT,
    Data TEXT
);

create unique index NotificationChannelData_Id_uindex
    on NotificationChannelData (ChannelType);";

    public override bool Upgrade(SqliteConnection conn, int toVersion)
    {
        // SQLite cannot change a table's constraints in place, so this copy, drop and rename
        // sequence recreates the table with ChannelType as primary key. It then restores the
        // unique index that the drop removed. The base upgrade still runs afterwards, for version
        // 6 as for every other version.
        if (toVersion == 6)
        {
            var sql = @"create table NotificationChannelData_dg_tmp
(
    ChannelType   TEXT not null
        constraint NotificationChannelData_pk
            primary key,
    Enabled       bool not null,
    LastUseUtc    TEXT,
    Data          TEXT
);

insert into NotificationChannelData_dg_tmp(ChannelType, Enabled, LastUseUtc, Data)
select ChannelType, Enabled, LastUseUtc, Data
from NotificationChannelData;

drop table NotificationChannelData;

alter table NotificationChannelData_dg_tmp
    rename to NotificationChannelData;

create unique index NotificationChannelData_Id_uindex
    on NotificationChannelData (ChannelType);

";
            using var cmd = new SqliteCommand(sql, conn);
            cmd.ExecuteNonQuery();
        }

        return base.Upgrade(conn, toVersion);
    }

    /// <summary>
    /// Reads the row for a channel type; returns null when no row exists or when Fill fails.
    /// </summary>
    public static EVDEFEN.Guard.Base.NotificationChannelData? Get(SqliteConnection conn, string channelType)
    {
        var sql = @"select ChannelType, Enabled, Data
from NotificationChannelData
where ChannelType = @channelType
";

        using var cmd = new SqliteCommand(sql, conn);
        cmd.Parameters.Add(new SqliteParameter("@channelType", channelType));
        using var reader = cmd.ExecuteReader(CommandBehavior.SingleRow);

        return reader.Read() ? Fill(reader) : null;
    }

    public static bool Set(SqliteConnection conn, EVDEFEN.Guard.Base.NotificationChannelData data)
    {

        // On a key conflict only Enabled and Data are replaced, so an existing LastUseUtc is kept.
        // A newly inserted row starts with LastUseUtc null.
        var sql = @"INSERT INTO 
    NotificationChannelData(ChannelType, Enabled, Data)
  VALUES(@channelType,@enabled,@data)
  ON CONFLICT(ChannelType) DO UPDATE SET
    Enabled=excluded.Enabled,
    Data = excluded.Data
  WHERE excluded.ChannelType=ChannelType;
";
        using var cmd = new SqliteCommand(sql, conn);
        cmd.Parameters.Add(new SqliteParameter("@channelType", data.ChannelType));
        cmd.Parameters.Add(new SqliteParameter("@enabled", data.Enabled));
        var dataEnc = EncodeData(data.Data);
        cmd.Parameters.Add(new SqliteParameter("@data", dataEnc != null ? dataEnc : DBNull.Value));

        var affected = cmd.ExecuteNonQuery();
        return affected > 0;
    }


    /// <summary>
    /// Any exception while reading the row or decoding the payload is swallowed and reported as
    /// null, the same result as a missing row.
    /// </summary>
    private static EVDEFEN.Guard.Base.NotificationChannelData? Fill(SqliteDataReader reader)
    {
        try
        {
            return new EVDEFEN.Guard.Base.NotificationChannelData(reader.GetString(0),
                reader.GetBoolean(1),
                DecodeData(reader.IsDBNull(2) ? null : reader.GetString(2)));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Returns DateTime.MinValue both when the channel has no row and when LastUseUtc is null,
    /// since default(DateTime) equals MinValue.
    /// </summary>
    public static DateTime GetLastUse(SqliteConnection conn, string channelType)
    {
        var sql = @"SELECT LastUseUtc FROM NotificationChannelData
WHERE ChannelType=@channelType;
";

        using var cmd = new SqliteCommand(sql, conn);
        cmd.Parameters.Add(new SqliteParameter("@channelType", channelType));
        using var reader = cmd.ExecuteReader();
        if (reader.Read())
        {
            return reader.IsDBNull(0)
                ? default
                : DateTime.ParseExact(reader.GetString(0), "O", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        return DateTime.MinValue;
    }

    public static bool UpdateLastUse(SqliteConnection conn, string channelType, DateTime time)
    {

        var sql = @"UPDATE NotificationChannelData
SET LastUseUtc=@lastUseUtc WHERE ChannelType=@channelType;
";

        using var cmd = new SqliteCommand(sql, conn);
        cmd.Parameters.Add(new SqliteParameter("@channelType", channelType));
        // A default time is stored as NULL, which GetLastUse reads back as MinValue.
        cmd.Parameters.Add(new SqliteParameter("@lastUseUtc", time == default ? DBNull.Value : time.ToString("O", CultureInfo.InvariantCulture)));
        // Only updates an existing row: returns false when no row exists for the channel type,
        // because no row is created here.
        var affected = cmd.ExecuteNonQuery();
        return affected > 0;
    }
}
