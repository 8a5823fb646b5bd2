/*
 * Extends Settings with four management integers (non-archived days, cache lifetime, S3 move delay
 * and total keep days) and forwards every other argument to the base constructor.
 */
using System.Collections.Generic;
using WebLogBase;

namespace WebLog.Archived;

public class ManagementSettings : Settings, WebLogBase.IWebLogManagementSettings
{
	public ManagementSettings(
		string connectionString,
		string? logBasePath,
		string defaultRequestFileExtension,
		string defaultResponseFileExtension,
		string cacheBasePath,
		string archivePassword,
		string s3Endpoint,
		bool s3UseSsl,
		string s3AccessKey,
		string s3SecretKey,
		string s3BucketName,
		int nonArchivedDays,
		int cacheTtlHours,
		int s3MoveDelay,
		int totalKeepDays,
		IReadOnlyCollection<string>? sensitiveHeaders = null)
		: base(connectionString, logBasePath, defaultRequestFileExtension, defaultResponseFileExtension, cacheBasePath,
			archivePassword, s3Endpoint, s3UseSsl, s3AccessKey, s3SecretKey, s3BucketName, sensitiveHeaders)
	{
		// All four values are stored exactly as given, with no range or sign check, and cannot
		// change after construction.
		NonArchivedDays = nonArchivedDays;
		CacheTtlHours = cacheTtlHours;
		S3MoveDelay = s3MoveDelay;
		TotalKeepDays = totalKeepDays;
	}

	public int NonArchivedDays { get; }
	public int CacheTtlHours { get; }
	public int S3MoveDelay { get; }
	public int TotalKeepDays { get; }
}
