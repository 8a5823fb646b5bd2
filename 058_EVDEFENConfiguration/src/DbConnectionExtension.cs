/*
 * Creates commands on a connection with a 300-second timeout and an optional transaction, either
 * as SQL text or as stored-procedure calls. It also rewrites PostgreSQL connection strings to
 * force a UTC time zone and add an application name taken from
 * LoggingConfiguration.CurrentProcessFullName.
 */
using System;
using System.Data;
using System.Data.Common;

namespace EVDEFEN.Configuration
{
	public static class DbConnectionExtension
	{
		public static DbCommand CreateBaseCommand(DbConnection conn, DbTransaction? tran)
		{
			DbCommand cmd = conn.CreateCommand();
			// CommandTimeout is in seconds, so statements may run up to five minutes; tran may be
			// null for commands outside a transaction.
			cmd.CommandTimeout = 300;
			cmd.Transaction = tran;
			return cmd;
		}

		public static DbCommand Command(this DbConnection conn, string sql, CommandType commandType)
		{
			DbCommand cmd = CreateBaseCommand(conn, null);
			cmd.CommandText = sql;
			cmd.CommandType = commandType;
			return cmd;
		}

		public static DbCommand Command(this DbConnection conn, string sql)
		{
			DbCommand cmd = CreateBaseCommand(conn, null);
			cmd.CommandText = sql;
			cmd.CommandType = CommandType.Text;
			return cmd;
		}

		public static DbCommand Command(this DbConnection conn, DbTransaction tran, string sql)
		{
			DbCommand cmd = CreateBaseCommand(conn, tran);
			cmd.CommandText = sql;
			cmd.CommandType = CommandType.Text;
			return cmd;
		}

		public static DbCommand Command(this DbConnection conn, DbTransaction tran, string sql, CommandType commandType)
		{
			DbCommand cmd = CreateBaseCommand(conn, tran);
			cmd.CommandText = sql;
			cmd.CommandType = commandType;
			return cmd;
		}

		/// <summary>
		/// CommandText holds the procedure name, not SQL text.
		/// </summary>
		public static DbCommand SP(this DbConnection conn, string spName)
		{
			DbCommand cmd = CreateBaseCommand(conn, null);
			cmd.CommandText = spName;
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}

		public static DbCommand SP(this DbConnection conn, DbTransaction tran, string spName)
		{
			DbCommand cmd = CreateBaseCommand(conn, tran);
			cmd.CommandText = spName;
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}

		public static string FixPostgreeConnectionString(this string connectionString)
		{
			if (string.IsNullOrWhiteSpace(connectionString))
				return connectionString;

			// Removes the Convert Infinity DateTime setting from its key up to, but not including,
			// the next ';': "Host=h;Convert Infinity DateTime=true;Port=5" becomes
			// "Host=h;;Port=5". Because the test is i > 0, a key at position 0 is left in place.
			int i = connectionString.IndexOf("Convert Infinity DateTime", StringComparison.OrdinalIgnoreCase);
			if (i > 0)
			{
				int j = connectionString.IndexOf(';', i + 1);
				if (j == -1)
				{
					connectionString = connectionString.Substring(0, i);
				}
				else
				{
					connectionString = connectionString.Substring(0, i) + connectionString.Substring(j);
				}
			}
			// Any occurrence of "Timezone", in any case, counts as already set; otherwise
			// "Timezone=UTC;" is appended after a separating ';'.
			i = connectionString.IndexOf("Timezone", StringComparison.OrdinalIgnoreCase);
			if (i < 0)
			{
				if (!connectionString.EndsWith(";", StringComparison.Ordinal))
					connectionString += ";";
				connectionString += "Timezone=UTC;";
			}

			// This search is case-sensitive, unlike the two above, so "applicationname=x" gets a
			// second ApplicationName appended. Example: "Host=h" ends as
			// "Host=h;Timezone=UTC;ApplicationName=HOST1:App:42;".
			if (connectionString.IndexOf("ApplicationName", StringComparison.Ordinal) < 0)
			{
				if (!connectionString.EndsWith(";", StringComparison.Ordinal))
					connectionString += ";";
				connectionString = connectionString + "ApplicationName=" + LoggingConfiguration.CurrentProcessFullName + ";";
			}

			return connectionString;
		}
		/// <summary>
		/// Reverses the ApplicationName addition by cutting the key, its value and its ';', so
		/// "Host=h;ApplicationName=x;Port=5" becomes "Host=h;Port=5"; any ";;" left over is then
		/// collapsed. As above, a key at position 0 stays.
		/// </summary>
		public static string DropApplicationNameFromConnectionString(this string connectionString)
		{
			if (string.IsNullOrWhiteSpace(connectionString))
				return connectionString;

			int i = connectionString.IndexOf("ApplicationName", StringComparison.OrdinalIgnoreCase);
			if (i > 0)
			{
				int j = connectionString.IndexOf(';', i + 1);
				if (j == -1)
				{
					connectionString = connectionString.Substring(0, i);
				}
				else
				{
					connectionString = connectionString.Substring(0, i) + connectionString.Substring(j + 1);
				}
				connectionString = connectionString.Replace(";;", ";");
			}
			return connectionString;
		}
	}
}
