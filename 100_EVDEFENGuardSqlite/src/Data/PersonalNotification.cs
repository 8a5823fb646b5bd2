/*
 * Maps rows of the PersonalNotification SQLite table to and from Base.PersonalNotification
 * objects. The table name and create script are supplied through DbTableBase overrides. The static
 * query methods each run a parameterised select on a connection passed in by the caller, and turn
 * every row into an object through Fill, which drops rows it cannot read. Save picks update or
 * insert from the object's Id, writing the repeat interval as whole seconds and the channel
 * configuration through EncodeData, and Fill reverses this with DecodeData. Every list query
 * returns rows with the newest Id first.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace EVDEFEN.Guard.Sqlite.Data;

public class PersonalNotification : DbTableBase
{
    public override string Name => "PersonalNotification";

    /// <summary>
    /// ChannelType must match a key of NotificationChannelData; when foreign keys are enforced,
    /// changing that key updates these rows and deleting it deletes them. DontRepeatInterval holds
    /// whole seconds, and the ChannelType plus Enabled index serves the GetEnabled lookup.
    /// </summary>
    public override string CreateSql =>
        """
            create table PersonalNotification
            (
                Id            INTEGER not null
                    constraint PersonalNotification_pk
                        primary key autoincrement,
                PersonName    TEXT    not null,
                ChannelType   TEXT    not null
                    references NotificationChannelData
                        on update cascade on delete cascade,
                Enabled       bool    not null,
                DontRepeatInterval INTEGER not null,
                ProblemFilter TEXT,
                ChannelConfig TEXT
            );

            create unique index PersonalNotification_Id_uindex
                on PersonalNotification (Id);
            create index PersonalNotification_ChannelType_Enabled_index
                on PersonalNotification (ChannelType, Enabled);

            """;

    /// <summary>
    /// Returns only the enabled subscriptions of one channel type, newest first; a channel type
    /// with no rows gives an empty array rather than null.
    /// </summary>
    public static Base.PersonalNotification[] GetEnabled(SqliteConnection conn, string channelType)
    {
        using var cmd = new SqliteCommand(@"select Id, PersonName, ChannelType, Enabled, DontRepeatInterval, ProblemFilter, ChannelConfig
from PersonalNotification
where ChannelType = @channelType
and Enabled = true
order by Id desc
", conn);
        cmd.Parameters.Add(new SqliteParameter("@channelType", channelType));
        var lst = new List<Base.PersonalNotification>();
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            // Rows that Fill cannot convert come back as null and are skipped, so the array can be
            // shorter than the number of matching rows.
            var notification = Fill(reader);
            if (notification != null)
                lst.Add(notification);
        }

        return lst.ToArray();
    }

    /// <summary>
    /// With a null channelType the where clause is left out and every row is returned; the
    /// parameter is added only in the filtered case, matching the placeholder that appears only in
    /// that query text.
    /// </summary>
    public static Base.PersonalNotification[] GetAll(SqliteConnection conn, string channelType = null)
    {
        using var cmd = new SqliteCommand(
            channelType != null
                ? @"select Id, PersonName, ChannelType, Enabled, DontRepeatInterval, ProblemFilter, ChannelConfig
from PersonalNotification
where ChannelType = @channelType
order by Id desc
"
                : @"select Id, PersonName, ChannelType, Enabled, DontRepeatInterval, ProblemFilter, ChannelConfig
from PersonalNotification
order by Id desc
", conn);
        if (channelType != null)
            cmd.Parameters.Add(new SqliteParameter("@channelType", channelType));
        var lst = new List<Base.PersonalNotification>();
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            var notification = Fill(reader);
            if (notification != null)
                lst.Add(notification);
        }

        return lst.ToArray();
    }

    /// <summary>
    /// Lists every subscription, enabled or not, whose PersonName matches exactly.
    /// </summary>
    public static Base.PersonalNotification[] GetUser(SqliteConnection conn, string personName)
    {
        using var cmd = new SqliteCommand(@"select Id, PersonName, ChannelType, Enabled, DontRepeatInterval, ProblemFilter, ChannelConfig
from PersonalNotification
where PersonName=@personName
order by Id desc
", conn);
        cmd.Parameters.Add(new SqliteParameter("@personName", personName));
        var lst = new List<Base.PersonalNotification>();
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            var notification = Fill(reader);
            if (notification != null)
                lst.Add(notification);
        }

        return lst.ToArray();
    }

    /// <summary>
    /// Reads only the Id column, so no row is lost to Fill's error handling here, and disabled rows
    /// are included.
    /// </summary>
    public static long[] GetAllIds(SqliteConnection conn, string channelType)
    {
        using var cmd = new SqliteCommand(@"select Id
from PersonalNotification
where ChannelType = @channelType
order by Id desc
", conn);
        cmd.Parameters.Add(new SqliteParameter("@channelType", channelType));
        var lst = new List<long>();
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            lst.Add(reader.GetInt64(0));
        }

        return lst.ToArray();
    }

    /// <summary>
    /// Reads columns by position, so every select in this class must keep the order Id, PersonName,
    /// ChannelType, Enabled, DontRepeatInterval, ProblemFilter, ChannelConfig. A NULL ProblemFilter
    /// is passed on as null, a NULL ChannelConfig goes into DecodeData as null, and the stored
    /// seconds become a TimeSpan, so 300 gives five minutes.
    /// </summary>
    private static Base.PersonalNotification Fill(SqliteDataReader reader)
    {
        try
        {
            return new Base.PersonalNotification(reader.GetInt32(0), reader.GetString(1), reader.GetString(2),
                reader.GetBoolean(3), reader.IsDBNull(5) ? null : reader.GetString(5), DecodeData(reader.IsDBNull(6) ? null : reader.GetString(6)),TimeSpan.FromSeconds(reader.GetInt32(4)));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Returns null both when no row has this id and when the row exists but Fill fails, so callers
    /// cannot tell the two cases apart.
    /// </summary>
    public static Base.PersonalNotification Get(SqliteConnection conn, long id)
    {
        using var cmd = new SqliteCommand(@"select Id, PersonName, ChannelType, Enabled, DontRepeatInterval, ProblemFilter, ChannelConfig
from PersonalNotification
where Id =@id", conn);
        cmd.Parameters.Add(new SqliteParameter("@id", id));
        using var reader = cmd.ExecuteReader();
        if (!reader.Read())
            return null;
        
        var notification = Fill(reader);
        return notification;
    }

    /// <summary>
    /// An Id above zero means an existing row to update. Zero or a negative Id inserts a new row
    /// and writes the generated Id back onto the object. Returns true only when exactly one row was
    /// updated, or when the insert produced a positive Id.
    /// </summary>
    public static bool Save(SqliteConnection conn, Base.PersonalNotification notification)
    {
        if (notification.Id > 0)
        {
            using var cmd = new SqliteCommand(@"update PersonalNotification
set PersonName=@PersonName,
    ChannelType=@ChannelType,
    Enabled=@Enabled, 
    DontRepeatInterval=@DontRepeatInterval,
    ProblemFilter=@ProblemFilter,
    ChannelConfig=@ChannelConfig
where Id = @id", conn);
            cmd.Parameters.Add(new SqliteParameter("@id", notification.Id));
            cmd.Parameters.Add(new SqliteParameter("@PersonName", notification.PersonName));
            cmd.Parameters.Add(new SqliteParameter("@ChannelType", notification.ChannelType));
            cmd.Parameters.Add(new SqliteParameter("@Enabled", notification.Enabled));
            // The interval is stored as whole seconds; the cast truncates, so 90.7 seconds is
            // saved as 90.
            cmd.Parameters.Add(new SqliteParameter("@DontRepeatInterval", (int)notification.DontRepeatInterval.TotalSeconds));
            // Null, empty or whitespace-only filter text is stored as SQL NULL, which Fill reads
            // back as null.
            cmd.Parameters.Add(new SqliteParameter("@ProblemFilter", !string.IsNullOrWhiteSpace(notification.ProblemFilterJson) ? notification.ProblemFilterJson : DBNull.Value));
            // A null result from EncodeData is stored as SQL NULL.
            var encodedData = EncodeData(notification.ChannelConfig);
            cmd.Parameters.Add(new SqliteParameter("@ChannelConfig",
                encodedData != null ? encodedData : DBNull.Value));
            // Updating an Id that no longer exists affects zero rows and returns false without
            // inserting anything.
            return cmd.ExecuteNonQuery() == 1;
        }
        else
        {
            using var cmd = new SqliteCommand(@"insert into PersonalNotification
(PersonName, ChannelType, Enabled, DontRepeatInterval, ProblemFilter, ChannelConfig)
values(@PersonName, @ChannelType, @Enabled, @DontRepeatInterval, @ProblemFilter, @ChannelConfig)
returning Id", conn);
            cmd.Parameters.Add(new SqliteParameter("@PersonName", notification.PersonName));
            cmd.Parameters.Add(new SqliteParameter("@ChannelType", notification.ChannelType));
            cmd.Parameters.Add(new SqliteParameter("@Enabled", notification.Enabled));
            cmd.Parameters.Add(new SqliteParameter("@DontRepeatInterval", (int)notification.DontRepeatInterval.TotalSeconds));
            cmd.Parameters.Add(new SqliteParameter("@ProblemFilter",  !string.IsNullOrWhiteSpace(notification.ProblemFilterJson) ? notification.ProblemFilterJson : DBNull.Value));
            var encodedData = EncodeData(notification.ChannelConfig);
            cmd.Parameters.Add(new SqliteParameter("@ChannelConfig",
                encodedData != null ? encodedData : DBNull.Value));
            
            // The returning clause makes the insert yield the new Id as a scalar; if nothing comes
            // back, Id is set to 0 and false is returned.
            var newId = (long?)cmd.ExecuteScalar();
            notification.Id = newId.GetValueOrDefault();
            return newId > 0;
        }
    }

    /// <summary>
    /// Returns true only when a row with this id existed and was removed; Id is the primary key, so
    /// at most one row can match.
    /// </summary>
    public static bool Delete(SqliteConnection conn, long id)
    {
        using var cmd = new SqliteCommand(@"delete from PersonalNotification
where Id =@id", conn);
        cmd.Parameters.Add(new SqliteParameter("@id", id));
        return 1 == cmd.ExecuteNonQuery();
    }
}
