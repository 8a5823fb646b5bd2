/*
 * Maps the HostServices table to HostService objects. The table keeps one row per service name,
 * holding two required flags plus an optional group and note. Reads tag each record with the
 * current machine name. Writes use bound parameters and return false instead of throwing, so
 * callers only see success or failure.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using System.Linq;
using EVDEFEN.Guard.Base.SystemD;

namespace EVDEFEN.Guard.Sqlite.Data
{
	public class HostServices : DbTableBase
	{
		public override string Name => "HostServices";
		public override string CreateSql =>
			@"create table HostServices
(
    ServiceName TEXT    not null,
    MustExist   boolean not null,
    MustRun     boolean not null,
	GroupName        TEXT,
    Note        TEXT,
    constraint HostService_pk
        primary key (ServiceName)
);";

		/// <summary>
		/// Each record gets Environment.MachineName and null for its third constructor argument.
		/// Column 4 (Note) is passed before column 3 (GroupName), so that argument order must match
		/// the HostService constructor.
		/// </summary>
		public static HostService[] GetAll(SqliteConnection conn)
		{
			using SqliteCommand cmdSelect = new SqliteCommand(
				"select ServiceName, MustExist, MustRun, GroupName, Note from HostServices", conn);
			using var reader = cmdSelect.ExecuteReader();
			var list = new List<HostService>();
			while (reader.Read())
			{
				var hs = new HostService(Environment.MachineName, reader.GetString(0), null, reader.GetBoolean(1), reader.GetBoolean(2), 
					reader.IsDBNull(4) ? null : reader.GetString(4), 
					reader.IsDBNull(3) ? null : reader.GetString(3));
				list.Add(hs);
			}

			return list.ToArray();
		}

		/// <summary>
		/// A second insert with an existing ServiceName breaks the primary key. The resulting
		/// exception comes back as false.
		/// </summary>
		public static bool Add(SqliteConnection conn, HostService value)
		{
			try
			{
				using SqliteCommand cmdInsert = new SqliteCommand(
					@"insert into HostServices 
        ( ServiceName, MustExist, MustRun, GroupName, Note) 
    VALUES (@serviceName, @mustExist, @mustRun, @group, @note)", conn);
				cmdInsert.Parameters.Add(new SqliteParameter("@serviceName", value.ServiceName));
				cmdInsert.Parameters.Add(new SqliteParameter("@mustExist", value.MustExist));
				cmdInsert.Parameters.Add(new SqliteParameter("@mustRun", value.MustRun));
				// A null group or note is stored as SQL NULL, which GetAll reads back as null.
				cmdInsert.Parameters.Add(new SqliteParameter("@group", (object)value.GroupName ?? DBNull.Value));
				cmdInsert.Parameters.Add(new SqliteParameter("@note", (object)value.Note ?? DBNull.Value));
				// True only when exactly one row was inserted.
				return cmdInsert.ExecuteNonQuery() == 1;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Rows are matched on ServiceName only, so a name that is not in the table updates nothing
		/// and returns false.
		/// </summary>
		public static bool Update(SqliteConnection conn, HostService value)
		{
			try
			{
				using SqliteCommand cmdUpdate = new SqliteCommand(
					@"update HostServices 
        set MustExist=@mustExist, MustRun=@mustRun, Note=@note, GroupName=@group
    	where ServiceName=@serviceName", conn);
				cmdUpdate.Parameters.Add(new SqliteParameter("@serviceName", value.ServiceName));
				cmdUpdate.Parameters.Add(new SqliteParameter("@mustExist", value.MustExist));
				cmdUpdate.Parameters.Add(new SqliteParameter("@mustRun", value.MustRun));
				cmdUpdate.Parameters.Add(new SqliteParameter("@group", (object)value.GroupName ?? DBNull.Value));
				cmdUpdate.Parameters.Add(new SqliteParameter("@note", (object)value.Note ?? DBNull.Value));
				return cmdUpdate.ExecuteNonQuery() == 1;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// True when at least one row was removed. A null sequence throws inside the try and
		/// returns false.
		/// </summary>
		public static bool Delete(SqliteConnection conn, IEnumerable<HostService> hosts)
		{
			try
			{
				// A null service name is bound as the empty string.
				var names = hosts.Select(x => x.ServiceName ?? string.Empty).ToArray();
				using var cmdDelete = new SqliteCommand(@"delete from HostServices 
        where ServiceName in (" + string.Join(",", names.Select((x, i) => "@name" + i)) + ")", conn);
				// Names are bound one per placeholder, so the text of each name never enters the
				// SQL. For example, two hosts give "in (@name0,@name1)".
				for (var i = 0; i < names.Length; i++)
					cmdDelete.Parameters.Add(new SqliteParameter("@name" + i, names[i]));
				return cmdDelete.ExecuteNonQuery() > 0;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
