using Microsoft.Data.Sqlite;
using System.IO;

namespace EVDEFEN.Guard.Sqlite.Data
{
	public static class DbStructure
	{
		/// <summary>
		/// The value written to user_version once setup succeeds; an equal value stored in the file
		/// skips all schema work.
		/// </summary>
		private const int CurrentVersion = 9;
		private static readonly DbTableBase[] CurrentTables = new DbTableBase[]
			{new ProblemDetectorData(), new Problem(), new NotificationChannelData(),
				new PersonalNotification(), new Notification(), new HostServices() };
		
		public static bool CreateOrCheck(SqliteConnection conn)
		{
			var userVersion = GetVersion(conn);

			if (userVersion == CurrentVersion) return true;

			if (userVersion == 0)
			{
				//was not created yet
				if (!CreateAll(conn)) return false;
			}
			else
			{
				//create unexisted tables
				foreach (var table in CurrentTables)
				{
					// Tables added since the stored version are created here, before the upgrade
					// steps that may expect them to exist.
					if (!table.Exist(conn))
						if (!table.Create(conn))
							return false;
				}

				//upgrade existed
				for (var ver = userVersion;ver <= CurrentVersion; ver ++)
				{
					// With a stored version of 7, Upgrade runs for 7, 8 and 9 in turn. The first
					// false return leaves user_version as it was.
					if (!Upgrade(conn, ver))
						return false;
				}
			}

			var v = SetVersion(conn, CurrentVersion);
			// Success is judged by reading the version back, not by the write itself.
			return CurrentVersion == v;
		}

		private static bool Upgrade(SqliteConnection conn, int toVersion)
		{
			foreach (var table in CurrentTables)
				if (!table.Upgrade(conn, toVersion))
					return false;
			return true;
		}

		private static bool CreateAll(SqliteConnection conn)
		{
			foreach (var table in CurrentTables)
			{
				// Dropping first lets Create succeed even when a leftover table of the same name
				// is already there.
				table.TryDrop(conn);
				if (!table.Create(conn))
					return false;
			}
			return true;
		}
		
		private static int GetVersion(SqliteConnection conn)
		{
			using var command =new SqliteCommand("PRAGMA user_version;",  conn);
			var val = command.ExecuteScalar();
			// A null or non-integer result gives -1, which is not 0, so CreateOrCheck takes the
			// existing-database branch.
			if (val != null && int.TryParse(val.ToString(), out var i)) return i;
			return -1;
		}

		private static int SetVersion(SqliteConnection conn, int version)
		{
			// A negative version is never written; the stored value is returned unchanged.
			if (version < 0) return GetVersion(conn);

			var command = new SqliteCommand($"PRAGMA user_version = {version};",  conn);
			try
			{
				command.ExecuteNonQuery();
				return GetVersion(conn);
			}
			finally
			{
				command?.Dispose();
			}
		}
	}
}
