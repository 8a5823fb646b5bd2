/*
 * Keeps configuration values as name/value string rows of the tgconfiguration table, over a
 * connection the caller supplies and owns. Read fetches one value, ReadAll loads every row into a
 * dictionary, and Write replaces a row; Read and Write take an optional transaction so they can
 * join the caller's.
 */
using System.Collections.Generic;
using System.Data.Common;
using EVDEFEN.Configuration;

namespace EVDEFEN.DB
{
	/// <summary>
	/// Reads and writes rows (name, value) of the tgconfiguration table.
	/// </summary>
	public static class ConfigurationStorage
	{
		public static string? Read(DbConnection conn, DbTransaction? tran, string name)
		{
			using var cmd = conn.Command(tran, "SELECT value FROM tgconfiguration WHERE name = @name")
				.Parameter("@name", name);
			using var reader = cmd.ExecuteReader();
			// Null means either no row with this name or a NULL value; only the first matching row
			// is read.
			if (!reader.Read() || reader.IsDBNull(0)) return null;
			return reader.GetString(0);
		}

		public static Dictionary<string, string> ReadAll(DbConnection conn)
		{
			var result = new Dictionary<string, string>();
			using var cmd = conn.Command("SELECT name, value FROM tgconfiguration");
			using var reader = cmd.ExecuteReader();
			while (reader.Read())
			{
				// Rows with a NULL name or value are skipped.
				if (reader.IsDBNull(0) || reader.IsDBNull(1)) continue;
				// Indexer assignment: when two rows share a name, the one read later wins instead
				// of throwing.
				result[reader.GetString(0)] = reader.GetString(1);
			}
			return result;
		}

		/// <summary>
		/// Replaces the row: deletes any row with this name, then inserts the new value.
		/// </summary>
		public static void Write(DbConnection conn, DbTransaction? tran, string name, string value)
		{
			// Deleting first leaves a single row for the name, even if several existed before.
			using (var cmd = conn.Command(tran, "DELETE FROM tgconfiguration WHERE name = @name").Parameter("@name", name))
				cmd.ExecuteNonQuery();
			using (var cmd = conn.Command(tran, "INSERT INTO tgconfiguration (name, value) VALUES (@name, @value)")
				       .Parameter("@name", name).Parameter("@value", value))
				cmd.ExecuteNonQuery();
		}
	}
}
