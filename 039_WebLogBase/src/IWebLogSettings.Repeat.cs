namespace WebLogBase
{
	/// <summary>
	/// Settings for the web sevice reader.
	/// </summary>
	public interface IWebLogSettings : IWebLogBaseSettings
	{
		/// <summary>
		/// The directory path for caching the archives.
		/// </summary>
		string CacheBasePath { get; }

		/// <summary>
		/// The password which is used to archive/extract the archive files.
		/// </summary>
		string ArchivePassword { get; }

		/// <summary>
		/// S3 endpoint address.
		/// </summary>
		string S3Endpoint { get; }

		/// <summary>
		/// Use SSL for the given S3 endpoint.
		/// </summary>
		bool S3UseSsl { get; }

		/// <summary>
		/// S3 access key.
		/// </summary>
		string S3AccessKey { get; }

		/// <summary>
		/// S3 secret key.
		/// </summary>
		string S3SecretKey { get; }

		/// <summary>
		/// S3 bucket name.
		/// </summary>
		string S3BucketName { get; }
	}
}
