/*
 * Stores per-detector settings in a SQLite table keyed by detector id: importance as enum name
 * text, an enabled flag, an encoded data text and a last-use timestamp. GetData and SetData read
 * and upsert the settings, while GetLastCheckUtc and SetLastUseUtc handle the timestamp apart from
 * them. SetLastUseUtc only updates, so it changes nothing until SetData has created the row.
 */
using Microsoft.Data.Sqlite;
using System.Data;
using System.Globalization;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Sqlite.Data;

public class ProblemDetectorData : DbTableBase{

    public override string Name => "ProblemDetectorData";

    public override string CreateSql=>@"create table ProblemDetectorData
(
    Id         TEXT not null
        constraint ProblemDetectorData_pk
            primary key,
    Importance TEXT    not null,
    Enabled    boolean not null,
    LastUseUtc TEXT,
    Data TEXT
);
create unique index ProblemDetectorData_Id_uindex
    on ProblemDetectorData (Id);
";


    public static Base.ProblemDetectorData? GetData(SqliteConnection conn,string detectorId) {

        using var cmd = new SqliteCommand("select Importance,Enabled,LastUseUtc,Data from ProblemDetectorData where Id =@id",conn);
        cmd.Parameters.Add(new SqliteParameter("@id",detectorId)); 
        using var reader = cmd.ExecuteReader(CommandBehavior.SingleRow);

        if (reader.Read()){
            // Importance is parsed ignoring case and throws if the stored text names no enum
            // member; a NULL Data column reaches DecodeData as null.
            return new Base.ProblemDetectorData(
                Enum.Parse<ProblemImportanceEnum>(reader.GetString(0), true),
                reader.GetBoolean(1),DecodeData(reader.IsDBNull(3) ? null : reader.GetString(3))
            );
        }
        return null;

    }
    public static bool SetData(SqliteConnection conn,string detectorId,Base.ProblemDetectorData data) {

        // On an existing id only Importance, Enabled and Data are overwritten, so saving settings
        // keeps the stored LastUseUtc.
        using var cmd = new SqliteCommand(@"INSERT INTO 
    ProblemDetectorData(Id,Importance,Enabled,Data)
  VALUES(@id,@importance,@enabled,@data)
  ON CONFLICT(id) DO UPDATE SET
    Importance=excluded.Importance,
    Enabled=excluded.Enabled,
    Data = excluded.Data
  WHERE excluded.id=id;
",conn);
        cmd.Parameters.Add(new SqliteParameter("@id",detectorId)); 
        cmd.Parameters.Add(new SqliteParameter("@importance",data.Importance.ToString()));
        cmd.Parameters.Add(new SqliteParameter("@enabled",data.Enabled));
        var encoded=EncodeData(data.Data);
        // A null encoding is passed as DBNull so the column holds SQL NULL.
        cmd.Parameters.Add(new SqliteParameter("@data",(object?)encoded??DBNull.Value));
        var r=cmd.ExecuteNonQuery();
        return r>0;
    }

    public static DateTime? GetLastCheckUtc(SqliteConnection conn,string detectorId) {
        using var cmd = new SqliteCommand("select LastUseUtc from ProblemDetectorData where Id =@id",conn);
        cmd.Parameters.Add(new SqliteParameter("@id",detectorId)); 
        using var reader = cmd.ExecuteReader(CommandBehavior.SingleRow);

        if(!reader.Read() || reader.IsDBNull(0)) return null;

        var str= reader.GetString(0);
        // Reads the round-trip format written by SetLastUseUtc; the styles return a UTC DateTime,
        // and unparseable text yields null rather than an exception.
        if(DateTime.TryParseExact(str, "O", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var lastCheck))
            return lastCheck;
        return null;
    }


    public static bool SetLastUseUtc(SqliteConnection conn, string detectorId,DateTime lastUseUtc) {
        
        using var cmd = new SqliteCommand("update ProblemDetectorData set LastUseUtc=@lastUseUtc where Id =@id;",conn);
        cmd.Parameters.Add(new SqliteParameter("@id",detectorId)); 
        // A Local-kind value is written with its offset, which the reader converts back to UTC.
        cmd.Parameters.Add(new SqliteParameter("@lastUseUtc",lastUseUtc.ToString("O", CultureInfo.InvariantCulture))); 
        var r=cmd.ExecuteNonQuery();
        // False when no row has this id.
        return r>0;

    }


}
