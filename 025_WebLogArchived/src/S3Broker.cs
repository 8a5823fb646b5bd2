/*
 * Moves encrypted log archives to and from an S3-compatible store through a MinIO client and
 * prunes old ones. Each method builds its own client from the settings and returns early when
 * endpoint, bucket name or access key is blank. Object keys follow machine/app/file name: uploads
 * use the local machine name, while loading and deleting take the host as a parameter, so archives
 * of other machines can be read or removed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Minio;
using Minio.DataModel.Args;
using Serilog;
using WebLogBase;

namespace WebLog.Archived;

public static class S3Broker
{
    /// <summary>
    /// Returns true only when the uploaded object's reported size equals the local file's length; a
    /// missing bucket is created in s3Location first, and requests get a 120000 ms timeout.
    /// </summary>
    public static async Task<bool> MoveArchiveToS3Async(IWebLogSettings settings, string appName, string gzipFileName, CancellationToken ct, string s3Location = "us-east-1")
    {
        if (string.IsNullOrWhiteSpace(settings.S3Endpoint)) return false;
        if (string.IsNullOrWhiteSpace(settings.S3BucketName)) return false;
        if (string.IsNullOrWhiteSpace(settings.S3AccessKey)) return false;

        // Create config for S3 connection

        IMinioClient minio = new MinioClient()
            .WithEndpoint(settings.S3Endpoint)
            .WithCredentials(settings.S3AccessKey, settings.S3SecretKey)
            .WithSSL(settings.S3UseSsl)
            .WithTimeout(120000)
            .Build();

        // Check whether the bucket exists or not.
        BucketExistsArgs existsArgs = new BucketExistsArgs().WithBucket(settings.S3BucketName);
        bool bucketFound = await minio.BucketExistsAsync(existsArgs, ct).ConfigureAwait(false);
        if (!bucketFound)
        {
            // Make the bucket if not exists.
            await minio.MakeBucketAsync(new MakeBucketArgs().WithBucket(settings.S3BucketName).WithLocation(s3Location), ct).ConfigureAwait(false);
        }

        string s3FileName = $"{Environment.MachineName}/{appName}/{System.IO.Path.GetFileName(gzipFileName)}";
        PutObjectArgs putObjectArgs = new PutObjectArgs().WithBucket(settings.S3BucketName).WithObject(s3FileName).WithFileName(gzipFileName)
            .WithContentType("application/pgp-encrypted");
        await minio.PutObjectAsync(putObjectArgs, ct).ConfigureAwait(false);

        // Compare the stored object size with the local file to check integrity
        StatObjectArgs statObjectArgs = new StatObjectArgs().WithBucket(settings.S3BucketName).WithObject(s3FileName);
        var stat = await minio.StatObjectAsync(statObjectArgs, ct).ConfigureAwait(false);
        // A null stat compares null with the length and yields false.
        return stat?.Size == new System.IO.FileInfo(gzipFileName).Length;
    }

    /// <summary>
    /// Downloads into a new temp file and returns its path, leaving that file for the caller to
    /// remove; null when S3 is not configured or the bucket is missing.
    /// </summary>
    public static async Task<string> LoadAsync(IWebLogSettings settings, string host, string appName, string archiveFileName, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(settings.S3Endpoint)) return null;
        if (string.IsNullOrWhiteSpace(settings.S3BucketName)) return null;
        if (string.IsNullOrWhiteSpace(settings.S3AccessKey)) return null;

        IMinioClient minio = new MinioClient()
            .WithEndpoint(settings.S3Endpoint)
            .WithCredentials(settings.S3AccessKey, settings.S3SecretKey)
            .WithSSL(settings.S3UseSsl)
            .Build();

        // Check whether the bucket exists or not.
        BucketExistsArgs existsArgs = new BucketExistsArgs().WithBucket(settings.S3BucketName);
        bool bucketFound = await minio.BucketExistsAsync(existsArgs, ct).ConfigureAwait(false);
        if (!bucketFound) return null;

        string s3FileName = $"{host}/{appName}/{System.IO.Path.GetFileName(archiveFileName)}";
        string resultFile = System.IO.Path.GetTempFileName();
        GetObjectArgs getObjectArgs = new GetObjectArgs().WithBucket(settings.S3BucketName).WithObject(s3FileName).WithFile(resultFile);
        var stat = await minio.GetObjectAsync(getObjectArgs, ct).ConfigureAwait(false);
        Log.ForContext(typeof(S3Broker)).Debug("Downloaded {FileName}: {Stat}", resultFile, stat);
        return resultFile;
    }

    /// <summary>
    /// True means nothing remains to do (no S3 configured, no bucket, or the listing finished);
    /// false only when cancellation is seen before listing. Failed deletes are logged and skipped,
    /// so true does not mean every old object was removed.
    /// </summary>
    public static async Task<bool> DeleteAsync(IWebLogSettings settings, string host, DateTime deleteTo, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(settings.S3Endpoint)) return true;
        if (string.IsNullOrWhiteSpace(settings.S3BucketName)) return true;
        if (string.IsNullOrWhiteSpace(settings.S3AccessKey)) return true;
        if (ct.IsCancellationRequested) return false;

        Serilog.ILogger log = Log.ForContext(typeof(S3Broker));
        IMinioClient minio = new MinioClient()
            .WithEndpoint(settings.S3Endpoint)
            .WithCredentials(settings.S3AccessKey, settings.S3SecretKey)
            .WithSSL(settings.S3UseSsl)
            .Build();

        // Check whether the bucket exists or not.
        BucketExistsArgs bucketArgs = new BucketExistsArgs().WithBucket(settings.S3BucketName);
        bool bucketFound = await minio.BucketExistsAsync(bucketArgs, ct).ConfigureAwait(false);
        if (!bucketFound)
        {
            log.Debug("S3 bucket {Bucket} does not exist", settings.S3BucketName);
            return true;
        }

        if (ct.IsCancellationRequested) return false;

        // The prefix ends with "/", so host "web1" lists only keys under "web1/" and not "web10/".
        ListObjectsArgs listArgs = new ListObjectsArgs().WithBucket(settings.S3BucketName).WithPrefix($"{host}/").WithRecursive(true);
        await foreach (var item in minio.ListObjectsEnumAsync(listArgs, ct).ConfigureAwait(false))
        {
            if (item.IsDir) continue;
            // Keys must end in an 8-digit date plus ".tar.gz.enc": the suffix is 11 characters, so
            // the date starts 19 characters from the end, as in app/name-yyyyMMdd.tar.gz.enc.
            if (item.Key.Length <= 19 || !item.Key.EndsWith(".tar.gz.enc")) continue;
            if (!DateTime.TryParseExact(item.Key.Substring(item.Key.Length - 19, 8), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime dt)) continue;
            // The parsed date is midnight, so an object is kept only if its day is at or after
            // deleteTo; with deleteTo at noon, objects of that same day are deleted too.
            if (dt >= deleteTo) continue;

            RemoveObjectArgs removeArgs = new RemoveObjectArgs().WithBucket(settings.S3BucketName).WithObject(item.Key);
            try
            {
                await minio.RemoveObjectAsync(removeArgs, ct).ConfigureAwait(false);
                log.Debug("Deleted {Key} from S3 bucket {Bucket}", item.Key, settings.S3BucketName);
            }
            catch (Exception x)
            {
                log.Error(x, "Cannot delete {Key} from S3 bucket {Bucket}", item.Key, settings.S3BucketName);
            }
        }

        return true;
    }
}
