/*
 * Holds an application name, a folder ID and a results folder ID for Google Drive.
 */
namespace BrivoLio.Settings.Data;

public class GoogleDriveSettings
{
  public string ApplicationName { get; set; }

  public string GoogleDriveFolderId { get; set; }

  public string GoogleDriveResultsFolderId { get; set; }
}
