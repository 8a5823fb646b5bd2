/*
 * Persists notification delivery records in a SQLite table keyed by personal notification, problem
 * and notify number, and maps rows back to the shared Notification model. Schema steps for
 * versions 4 and 9 add nullable columns and count an already-present column as success, so a
 * repeated upgrade still passes. Save tries an update first and falls back to an insert. The four
 * readers share one column list, which FillNotification reads by position. Timestamps are stored
 * as round-trip "O" strings in the invariant culture and parsed back as UTC.
 */
using System.Data.Common;
using System.Globalization;
using Microsoft.Data.Sqlite;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Sqlite.Data;

/// <summary>
/// Table definition and data access for notification rows; the static members use a connection the
/// caller has already opened and never open or close it themselves.
/// </summary>
public class Notification : DbTableBase
{
    public override string Name => "Notification";

    /// <summary>
    /// The composite primary key makes each (PersonalNotificationId, ProblemId, NotifyNumber)
    /// triple unique, so the update in Save can touch at most one row. Deleting a referenced
    /// personal notification or problem cascades to these rows.
    /// </summary>
    public override string CreateSql =>
        @"create table Notification
(
    PersonalNotificationId INTEGER not null
        references PersonalNotification
            on update cascade on delete cascade,
    ProblemId              INTEGER not null
        references Problem
            on update cascade on delete cascade,
    NotifyNumber           INTEGER not null,
    ActiveProblem          bool not null,
    CreatedUtc             TEXT    not null,
    MaxAttemptCount        INTEGER not null,
    AttemptCount           INTEGER not null,
    NextSendUtc            TEXT not null,
    SentUtc                TEXT,
    Error                  TEXT,
    MessageId          TEXT,
    RepairPhase        TEXT,
    ActionDescription  TEXT,
    constraint Notification_pk
        primary key (PersonalNotificationId, ProblemId, NotifyNumber)
);

create index Notification_PersonalNotificationId_NextSend_Sent_index
    on Notification (PersonalNotificationId, NextSendUtc, SentUtc);

create unique index Notification_PersonalNotificationId_ProblemId_NotifyNumber_uindex
    on Notification (PersonalNotificationId, ProblemId, NotifyNumber);
";


    /// <summary>
    /// Runs a per-version schema step: version 4 adds MessageId, version 9 adds RepairPhase and
    /// ActionDescription, and every other version is passed to the base class.
    /// </summary>
    public override bool Upgrade(SqliteConnection conn, int toVersion)
    {
        if (toVersion == 4) return AddFieldMessageId(conn);
        if (toVersion == 9) return AddFieldsForRepairMessage(conn);
        return base.Upgrade(conn, toVersion);
    }

    /// <summary>
    /// Returns true when the column was added or when the error text says it already exists; any
    /// other SQLite error yields false, and exceptions of other types propagate.
    /// </summary>
    private bool AddFieldMessageId(SqliteConnection conn)
    {
        try
        {
            using var cmd = new SqliteCommand("alter table Notification add MessageId text;", conn);
            cmd.ExecuteNonQuery();
            return true;
        }
        catch (SqliteException ex)
        {
            // Matching on the message text lets this step run again on a database that already has
            // the column.
            if (ex.Message.Contains("duplicate column name: MessageId", StringComparison.OrdinalIgnoreCase))
                return true;
        }
        return false;
    }

    /// <summary>
    /// Adds two columns in turn. If the first fails for any reason other than already existing, it
    /// returns false without trying the second. Otherwise the result depends on the second column,
    /// where a duplicate again counts as success.
    /// </summary>
    private bool AddFieldsForRepairMessage(SqliteConnection conn)
    {
        try
        {
            using var cmd = new SqliteCommand("alter table Notification add RepairPhase text;", conn);
            cmd.ExecuteNonQuery();
        }
        catch (SqliteException ex)
        {
            if (!ex.Message.Contains("duplicate column name: RepairPhase", StringComparison.OrdinalIgnoreCase))
                return false;
        }

        try
        {
            using var cmd = new SqliteCommand("alter table Notification add ActionDescription text;", conn);
            cmd.ExecuteNonQuery();
            return true;
        }
        catch (SqliteException ex)
        {
            if (ex.Message.Contains("duplicate column name: ActionDescription", StringComparison.OrdinalIgnoreCase))
                return true;
        }
        return false;
    }

    /// <summary>
    /// Upserts by key: the update runs first and returns true when it changes exactly one row;
    /// otherwise an insert is tried and its single-row result is returned. CreatedUtc is written
    /// only by the insert, so later saves keep the original creation time.
    /// </summary>
    public static bool Save(SqliteConnection conn, EVDEFEN.Guard.Base.Notification notification)
    {
        using (var cmd = new SqliteCommand(@"update Notification
set MaxAttemptCount=@MaxAttemptCount,
    AttemptCount=@AttemptCount,
    ActiveProblem=@ActiveProblem,
    NextSendUtc=@NextSendUtc,
    SentUtc=@SentUtc,
    Error=@Error,
    MessageId=@MessageId,
    RepairPhase=@RepairPhase,
    ActionDescription=@ActionDescription
 where ProblemId=@ProblemId and PersonalNotificationId = @PersonalNotificationId and NotifyNumber=@NotifyNumber", conn))
        {
            cmd.Parameters.Add(new SqliteParameter("@ProblemId", notification.ProblemId));
            cmd.Parameters.Add(new SqliteParameter("@PersonalNotificationId", notification.PersonalNotificationId));
            cmd.Parameters.Add(new SqliteParameter("@NotifyNumber", notification.NotifyNumber));
            cmd.Parameters.Add(new SqliteParameter("@MaxAttemptCount", notification.MaxAttemptCount));
            cmd.Parameters.Add(new SqliteParameter("@AttemptCount", notification.AttemptCount));
            cmd.Parameters.Add(new SqliteParameter("@ActiveProblem", notification.ActiveProblem));
            // "O" yields a sortable, culture-independent text that FillNotification parses back
            // with the same format string and that FindNotificationsToSend compares as text.
            cmd.Parameters.Add(new SqliteParameter("@NextSendUtc", notification.NextSendUtc.ToString("O", CultureInfo.InvariantCulture)));
            cmd.Parameters.Add(new SqliteParameter("@SentUtc", notification.SentUtc is null ? DBNull.Value : notification.SentUtc.Value.ToString("O", CultureInfo.InvariantCulture)));
            cmd.Parameters.Add(new SqliteParameter("@Error", notification.Error is null ? DBNull.Value : notification.Error));
            cmd.Parameters.Add(new SqliteParameter("@MessageId", notification.MessageId is null ? DBNull.Value : notification.MessageId));
            // The enum is stored by its name, which FillNotification turns back into the enum with
            // Enum.Parse.
            cmd.Parameters.Add(new SqliteParameter("@RepairPhase", notification.RepairPhase is null ? DBNull.Value : notification.RepairPhase.ToString()));
            cmd.Parameters.Add(new SqliteParameter("@ActionDescription", notification.ActionDescription is null ? DBNull.Value : notification.ActionDescription));

            if (cmd.ExecuteNonQuery() == 1) return true;
        }

        // Reached only when no row matched the key, so the row is created here together with its
        // CreatedUtc.
        using (var cmd = new SqliteCommand(@"insert into Notification
(PersonalNotificationId, ProblemId, NotifyNumber, ActiveProblem, CreatedUtc, MaxAttemptCount, AttemptCount, NextSendUtc, SentUtc, Error, MessageId, RepairPhase, ActionDescription)
values(@PersonalNotificationId, @ProblemId, @NotifyNumber, @ActiveProblem, @CreatedUtc, @MaxAttemptCount, @AttemptCount, @NextSendUtc, @SentUtc, @Error, @MessageId, @RepairPhase, @ActionDescription)", conn))
        {
            cmd.Parameters.Add(new SqliteParameter("@PersonalNotificationId", notification.PersonalNotificationId));
            cmd.Parameters.Add(new SqliteParameter("@ProblemId", notification.ProblemId));
            cmd.Parameters.Add(new SqliteParameter("@NotifyNumber", notification.NotifyNumber));
            cmd.Parameters.Add(new SqliteParameter("@ActiveProblem", notification.ActiveProblem));
            cmd.Parameters.Add(new SqliteParameter("@CreatedUtc", notification.CreatedUtc.ToString("O", CultureInfo.InvariantCulture)));
            cmd.Parameters.Add(new SqliteParameter("@MaxAttemptCount", notification.MaxAttemptCount));
            cmd.Parameters.Add(new SqliteParameter("@AttemptCount", notification.AttemptCount));
            cmd.Parameters.Add(new SqliteParameter("@NextSendUtc", notification.NextSendUtc.ToString("O", CultureInfo.InvariantCulture)));
            cmd.Parameters.Add(new SqliteParameter("@SentUtc", notification.SentUtc is null ? DBNull.Value : notification.SentUtc.Value.ToString("O", CultureInfo.InvariantCulture)));
            cmd.Parameters.Add(new SqliteParameter("@Error", notification.Error is null ? DBNull.Value : notification.Error));
            cmd.Parameters.Add(new SqliteParameter("@MessageId", notification.MessageId is null ? DBNull.Value : notification.MessageId));
            cmd.Parameters.Add(new SqliteParameter("@RepairPhase", notification.RepairPhase is null ? DBNull.Value : notification.RepairPhase.ToString()));
            cmd.Parameters.Add(new SqliteParameter("@ActionDescription", notification.ActionDescription is null ? DBNull.Value : notification.ActionDescription));

            return cmd.ExecuteNonQuery() == 1;
        }
    }


    /// <summary>
    /// Builds a model from a row by fixed ordinals 0 to 12, so every select must list the thirteen
    /// columns in this order. The constructor takes ProblemId before PersonalNotificationId, the
    /// reverse of the column order.
    /// </summary>
    private static EVDEFEN.Guard.Base.Notification FillNotification(SqliteDataReader reader)
    {
        // every select lists PersonalNotificationId first, then ProblemId
        var personalNotificationId = reader.GetInt64(0);
        var problemId = reader.GetInt64(1);
        var notifyNumber = reader.GetInt32(2);
        var activeProblem = reader.GetBoolean(3);
        // AssumeUniversal treats stored text without an offset as UTC, and AdjustToUniversal
        // converts any offset to UTC, so the result has Kind Utc either way.
        var createdUtc = DateTime.ParseExact(reader.GetString(4), "O", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        var maxAttemptCount = reader.GetInt32(5);
        var attemptCount = reader.GetInt32(6);
        var nextSendUtc = DateTime.ParseExact(reader.GetString(7), "O", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        var sentUtc = reader.IsDBNull(8) ? null : (DateTime?)DateTime.ParseExact(reader.GetString(8), "O", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        string? error = reader.IsDBNull(9) ? null : reader.GetString(9);
        string? messageId = reader.IsDBNull(10) ? null : reader.GetString(10);
        // Enum.Parse throws if the stored text is not a RepairPhase name, which ends the whole
        // read.
        RepairPhase? repairPhase = reader.IsDBNull(11) ? null : Enum.Parse<RepairPhase>(reader.GetString(11));
        string? actionDescription = reader.IsDBNull(12) ? null : reader.GetString(12);

        var notification = new EVDEFEN.Guard.Base.Notification(problemId, personalNotificationId, notifyNumber, activeProblem,
            createdUtc, maxAttemptCount, attemptCount,
            nextSendUtc, sentUtc, error, messageId, repairPhase, actionDescription);
        return notification;
    }

    /// <summary>
    /// Returns due, unsent notifications for enabled personal notifications of one channel type,
    /// earliest NextSendUtc first. A row drops out once SentUtc is set or once AttemptCount reaches
    /// MaxAttemptCount, for example 3 of 3.
    /// </summary>
    public static EVDEFEN.Guard.Base.Notification[] FindNotificationsToSend(SqliteConnection conn, string channelType)
    {
        using var cmd = new SqliteCommand(@"select PersonalNotificationId, ProblemId, NotifyNumber, ActiveProblem, CreatedUtc, MaxAttemptCount, AttemptCount, NextSendUtc, SentUtc, Error, MessageId, RepairPhase, ActionDescription
from Notification inner join PersonalNotification PN on PN.Id = Notification.PersonalNotificationId
where PN.ChannelType = @ChannelType and PN.Enabled = true
and SentUtc is null and AttemptCount < MaxAttemptCount
and NextSendUtc<=@NowUtc
order by NextSendUtc", conn);
        cmd.Parameters.Add(new SqliteParameter("@ChannelType", channelType));
        // NextSendUtc and this value are compared as strings. That orders them correctly when both
        // are written in the same "O" layout, such as UTC values ending in Z.
        cmd.Parameters.Add(new SqliteParameter("@NowUtc", DateTime.UtcNow.ToString("O", CultureInfo.InvariantCulture)));
        var list = new List<EVDEFEN.Guard.Base.Notification>();

        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            var notification = FillNotification(reader);
            list.Add(notification);
        }

        return list.ToArray();
    }

    /// <summary>
    /// Lists every notification for one problem and personal notification pair, ordered by
    /// NextSendUtc; returns an empty array when there are none.
    /// </summary>
    public static EVDEFEN.Guard.Base.Notification[] FindNotifications(SqliteConnection conn, long problemId, long personalNotificationId)
    {
        using var cmd = new SqliteCommand(@"select PersonalNotificationId, ProblemId, NotifyNumber, ActiveProblem, CreatedUtc, MaxAttemptCount, AttemptCount, NextSendUtc, SentUtc, Error, MessageId, RepairPhase, ActionDescription
from Notification 
where ProblemId = @ProblemId and PersonalNotificationId = @PersonalNotificationId
order by NextSendUtc", conn);
        cmd.Parameters.Add(new SqliteParameter("@PersonalNotificationId", personalNotificationId));
        cmd.Parameters.Add(new SqliteParameter("@ProblemId", problemId));

        var list = new List<EVDEFEN.Guard.Base.Notification>();

        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            var notification = FillNotification(reader);
            list.Add(notification);
        }

        return list.ToArray();
    }

    /// <summary>
    /// Picks the row with the highest NotifyNumber for the pair, or returns null when the pair has
    /// no rows.
    /// </summary>
    public static EVDEFEN.Guard.Base.Notification? FindLastNotification(SqliteConnection conn, long problemId, long personalNotificationId)
    {
        using var cmd = new SqliteCommand(@"select PersonalNotificationId, ProblemId, NotifyNumber, ActiveProblem, CreatedUtc, MaxAttemptCount, AttemptCount, NextSendUtc, SentUtc, Error, MessageId, RepairPhase, ActionDescription
from Notification 
where ProblemId = @ProblemId and PersonalNotificationId = @PersonalNotificationId
order by NotifyNumber DESC limit 1", conn);
        cmd.Parameters.Add(new SqliteParameter("@PersonalNotificationId", personalNotificationId));
        cmd.Parameters.Add(new SqliteParameter("@ProblemId", problemId));

        using var reader = cmd.ExecuteReader();
        return reader.Read() ? FillNotification(reader) : null;
    }

    /// <summary>
    /// Looks up a single row by its full primary key; returns null when it is absent.
    /// </summary>
    public static EVDEFEN.Guard.Base.Notification? GetNotification(SqliteConnection conn, long problemId, long personalNotificationId, int notifyNumber)
    {
        using var cmd = new SqliteCommand(@"select PersonalNotificationId, ProblemId, NotifyNumber, ActiveProblem, CreatedUtc, MaxAttemptCount, AttemptCount, NextSendUtc, SentUtc, Error, MessageId, RepairPhase, ActionDescription
from Notification 
where ProblemId = @ProblemId and PersonalNotificationId = @PersonalNotificationId and NotifyNumber = @NotifyNumber
limit 1", conn);
        cmd.Parameters.Add(new SqliteParameter("@PersonalNotificationId", personalNotificationId));
        cmd.Parameters.Add(new SqliteParameter("@ProblemId", problemId));
        cmd.Parameters.Add(new SqliteParameter("@NotifyNumber", notifyNumber));

        using var reader = cmd.ExecuteReader();
        return reader.Read() ? FillNotification(reader) : null;
    }


}
