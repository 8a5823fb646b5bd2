/*
 * Holds the access and secret keys, the service URL and the bucket name for an S3 client.
 */
namespace BrivoLio.Settings.Data;

public class S3ClientSettings
{
  public string AccessKey { get; set; }

  public string SecretKey { get; set; }

  public string ServiceUrl { get; set; }

  public string BucketName { get; set; }
}
