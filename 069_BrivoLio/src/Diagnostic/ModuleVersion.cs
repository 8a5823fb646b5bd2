using BelbeRix;
using System.Data.Common;
using EVDEFEN.Guard.Base;

namespace BrivoLio.Diagnostic
{
	/// <summary>
	/// A program's version as the processes' registration (072) records it in ModuleVersion: the
	/// host, the program, its version and when it first and last ran.
	/// </summary>
	public class ModuleVersion : IModuleVersion
	{
		public string HostName { get; set; }

		public string ApplicationName { get; set; }

		public string Version { get; set; }

		public DateTime FirstRun { get; set; }

		public DateTime LastRun { get; set; }

		/// <summary>
		/// The version each program of the host ran last, or only that of the given program.
		/// </summary>
		public static ModuleVersion[] GetLastVersions(DataContext context, string hostName, string applicationName = null)
		{
			DbConnection conn = DatabaseHelper.GetDbConnection(context);
			using DbCommand cmd = conn.Command("""
select distinct on (app) host, app, version, firstrun, lastrun from ModuleVersion
where host=@host and (@app::text is null or app=@app)
order by app, lastrun desc
""")
				.Parameter("@host", hostName)
				.Parameter("@app", applicationName);
			List<ModuleVersion> result = [];
			using DbDataReader reader = cmd.ExecuteReader();
			while (reader.Read())
				result.Add(new ModuleVersion
				{
					HostName = reader.GetString(0),
					ApplicationName = reader.GetString(1),
					Version = reader.GetString(2),
					FirstRun = reader.GetDateTime(3),
					LastRun = reader.GetDateTime(4)
				});
			return result.ToArray();
		}

		/// <summary>
		/// When the program first ran on the host in the given version or a later one; null when it
		/// never did.
		/// </summary>
		public static DateTime? GetFirstVersionRunTime(DataContext context, Version version, string applicationName, string hostName)
		{
			DbConnection conn = DatabaseHelper.GetDbConnection(context);
			using DbCommand cmd = conn.Command("select version, firstrun from ModuleVersion where host=@host and app=@app")
				.Parameter("@host", hostName)
				.Parameter("@app", applicationName);
			DateTime? result = null;
			using DbDataReader reader = cmd.ExecuteReader();
			while (reader.Read())
				if (System.Version.TryParse(reader.GetString(0), out var v) && v >= version && (result == null || reader.GetDateTime(1) < result))
					result = reader.GetDateTime(1);
			return result;
		}
	} // class ModuleVersion
} // namespace BrivoLio.Diagnostic
