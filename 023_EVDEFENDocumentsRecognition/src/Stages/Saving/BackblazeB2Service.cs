/*
 * Wraps one S3-compatible bucket that stores batch files. A static constructor reads the settings
 * once and builds one shared client with path-style addressing, so the bucket name goes in the URL
 * path rather than the host. If the settings are unusable, the first use of the class fails with a
 * type initialization error. Every operation targets the configured bucket and catches all
 * exceptions, writing them to the console and Serilog. Failure is signalled through false, null or
 * nothing, so callers must check results.
 */
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.Runtime;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using S3ClientSettings = BrivoLio.Settings.Data.S3ClientSettings;
using System.Threading;

namespace EVDEFEN.Documents.Recognition.Stages.Saving;

public static class BackblazeB2Service
{
	private static readonly AmazonS3Client S3Client;
	private static readonly S3ClientSettings S3ClientSettings;

	static BackblazeB2Service()
	{
		S3ClientSettings = RecognitionDocumentSettings.S3ClientSettings;

		var S3AccessKey = S3ClientSettings.AccessKey;
		var S3SecretKey = S3ClientSettings.SecretKey;

		var S3Config = new AmazonS3Config
		{
			ServiceURL = S3ClientSettings.ServiceUrl,
			ForcePathStyle = true
		};

		S3Client = new AmazonS3Client(S3AccessKey, S3SecretKey, S3Config);
	}

	/// <summary>
	/// Returns true whenever the call doesn't throw; the HTTP status is printed but not checked.
	/// </summary>
	public static async Task<bool> UploadFileAsync(string objectKey, string filePath, CancellationToken ct)
	{
		try
		{
			var request = new PutObjectRequest
			{
				BucketName = S3ClientSettings.BucketName,
				Key = objectKey,
				FilePath = filePath
			};
			var response = await S3Client.PutObjectAsync(request, ct);
			Console.WriteLine($"Uploaded '{objectKey}' with HTTP status: '{response.HttpStatusCode}'");
			return true;
		}
		catch (Exception ex)
		{
			Console.WriteLine("Error uploading file: " + ex.Message);

			Serilog.Log.ForContext(typeof(BackblazeB2Service)).Error(ex, "Error uploading {file}", filePath);

			return false;
		}
	}

	/// <summary>
	/// Reads the whole object into memory and returns its bytes. Any failure, including a missing
	/// key, returns null.
	/// </summary>
	public static async Task<byte[]> DownloadFileAsync(string objectKey, CancellationToken ct)
	{
		try
		{
			var request = new GetObjectRequest
			{
				BucketName = S3ClientSettings.BucketName,
				Key = objectKey
			};
			using var response = await S3Client.GetObjectAsync(request, ct);
			using var memoryStream = new MemoryStream();
			await response.ResponseStream.CopyToAsync(memoryStream, ct);
			return memoryStream.ToArray();
		}
		catch (Exception ex)
		{
			Console.WriteLine("Error downloading file: " + ex.Message);

			Serilog.Log.ForContext(typeof(BackblazeB2Service)).Error(ex, "Error downloading {file}", objectKey);

			return null;
		}
	}

	/// <summary>
	/// Copies an object to a new key within the same bucket and leaves the source object in place.
	/// Failures are only logged.
	/// </summary>
	public static async Task UpdateFileAsync(string sourceKey, string destinationKey, CancellationToken ct)
	{
		try
		{
			var request = new CopyObjectRequest
			{
				SourceBucket = S3ClientSettings.BucketName,
				SourceKey = sourceKey,
				DestinationBucket = S3ClientSettings.BucketName,
				DestinationKey = destinationKey
			};
			var response = await S3Client.CopyObjectAsync(request, ct);
			Console.WriteLine($"Copied {sourceKey} to {destinationKey} with HTTP status: {response.HttpStatusCode}");
		}
		catch (Exception ex)
		{
			Console.WriteLine("Error updating file: " + ex.Message);

			Serilog.Log.ForContext(typeof(BackblazeB2Service)).Error(ex, "Error updating {file}", sourceKey);
		}
	}

	/// <summary>
	/// Unlike UploadFileAsync, success needs HTTP 200, which returns the key; anything else returns
	/// null. The stream wraps the given bytes and is disposed when the method returns.
	/// </summary>
	public static async Task<string> UploadFileFromStreamAsync(string fileName, byte[] fileContent, CancellationToken ct, string mimeType = "application/octet-stream")
	{
		try
		{
			using var stream = new MemoryStream(fileContent);
			var request = new PutObjectRequest
			{
				BucketName = S3ClientSettings.BucketName,
				Key = fileName,
				InputStream = stream,
				ContentType = mimeType
			};

			var response = await S3Client.PutObjectAsync(request, ct);
			if (response.HttpStatusCode == System.Net.HttpStatusCode.OK)
			{
				Console.WriteLine("File uploaded successfully: " + fileName);
				return fileName;
			}
			Console.WriteLine($"Failed to upload file: {response.HttpStatusCode}");

			Serilog.Log.ForContext(typeof(BackblazeB2Service)).Error("Error uploading {file}", fileName);

			return null;
		}
		catch (Exception ex)
		{
			Console.WriteLine("Error uploading file: " + ex.Message);

			Serilog.Log.ForContext(typeof(BackblazeB2Service)).Error(ex, "Error uploading {file}", fileName);

			return null;
		}
	}

	/// <summary>
	/// Errors are logged and swallowed, so callers can't tell whether the delete happened.
	/// </summary>
	public static async Task DeleteFileAsync(string objectKey, CancellationToken ct)
	{
		try
		{
			var request = new DeleteObjectRequest
			{
				BucketName = S3ClientSettings.BucketName,
				Key = objectKey
			};
			var response = await S3Client.DeleteObjectAsync(request, ct);
			Console.WriteLine($"Deleted {objectKey} with HTTP status: {response.HttpStatusCode}");
		}
		catch (Exception ex)
		{
			Console.WriteLine("Error deleting file: " + ex.Message);

			Serilog.Log.ForContext(typeof(BackblazeB2Service)).Error(ex, "Error deleting {file}", objectKey);
		}
	}

	/// <summary>
	/// Makes a single list call, so it returns only the first page of keys (up to 1000 for S3), or
	/// null on failure.
	/// </summary>
	public static async Task<string[]> ListFilesAsync(CancellationToken ct)
	{
		try
		{
			var request = new ListObjectsV2Request
			{
				BucketName = S3ClientSettings.BucketName
			};
			var response = await S3Client.ListObjectsV2Async(request, ct);
			return response.S3Objects.Select(x => x.Key.ToString()).ToArray();
		}
		catch (Exception ex)
		{
			Console.WriteLine("Error listing files: " + ex.Message);

			Serilog.Log.ForContext(typeof(BackblazeB2Service)).Error(ex, "Error listing files");

			return null;
		}
	}
}
