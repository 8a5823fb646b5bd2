namespace WebLogBase
{
	/// <summary>
	/// Settings for the log management.
	/// </summary>
	public interface IWebLogManagementSettings : IWebLogSettings, IWebLogBaseSettings
	{
		/// <summary>
		/// Number of days logs will be kept in the database.
		/// After this number of days are passed web logs will be archived.
		/// </summary>
		int NonArchivedDays { get; }

		/// <summary>
		/// For caching of the archive files, the maximum number of hours
		/// the file can be kept the in cache directory. The delay is given by this value,
		/// and depends on the number of users using cached files.
		/// <remarks>
		/// In every 5 minutes cached archives are removed.
		/// The files which are not used in the last 5 minutes,
		/// then the files which are not used in the time delay this variable defines,
		/// the files which are used by the other users puts back to the end of the queue.
		/// For operations users should be able to reach the data after some amount of time,
		/// so if a user cause a delay for the other users this value changes automatically.
		/// </remarks>
		/// </summary>
		int CacheTtlHours { get; }

		/// <summary>
		/// Moving files to S3 storage delay in hours.
		/// </summary>
		int S3MoveDelay { get; }

		/// <summary>
		/// Keep files only this number of days
		/// </summary>
		int TotalKeepDays { get; }
	}
}
