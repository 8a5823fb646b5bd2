/*
 * Tracks the download and upload sync state of one dictionary for one client and turns it into a
 * single state value for each direction. Each direction has its own fields: the requested window
 * (Next*, *Since, *Ids) and the outcome of the last run (Last*Begin, Last*End, Last*Error and what
 * that run asked for). GetDownloadState and GetUploadState apply the same rule, each to its own
 * set of fields.
 */
namespace EVDEFEN.Control.Data.Dictionary.Clients;

public class DictClientSync
{
    public string DictName { get; set; } = "";

    public string ClientName { get; set; } = "";

    public DateTime? NextDownload { get; set; }
    public DateTime? DownloadSince { get; set; }
    public string[] DownloadIds { get; set; }
    public DateTime? LastDownloadBegin { get; set; }
    public DateTime? LastDownloadEnd { get; set; }
    public string LastDownloadError { get; set; }
    public DateTime? LastDownloadSince { get; set; }
    public string[] LastDownloadIds { get; set; }

    public DateTime? NextUpload { get; set; }
    public DateTime? UploadSince { get; set; }
    public string[] UploadIds { get; set; }
    public DateTime? LastUploadBegin { get; set; }
    public DateTime? LastUploadEnd { get; set; }
    public string LastUploadError { get; set; }
    public DateTime? LastUploadSince { get; set; }
    public string[] LastUploadIds { get; set; }

    /// <summary>
    /// Full or Partial depends on the pending request: with no Since date and null or empty ids it
    /// is Full, otherwise Partial.
    /// </summary>
    public enum StateTypeEnum
    {
        None = 0,
        FullSuccess = 1,
        PartialSuccess = 2,
        FullError = 3,
        PartialError = 4,
        FullInProgress = 5,
        PartialInProgress = 6,
    }

    /// <summary>
    /// A run counts as in progress when LastDownloadBegin is later than NextDownload. A lifted
    /// comparison of nullable DateTime is false if either side is null, so such runs fall through
    /// to the end check. For example, with Begin 10:05 and Next 10:00 the run is in progress.
    /// Otherwise a set LastDownloadEnd means the run has finished, and a null or empty error means
    /// success.
    /// </summary>
    public StateTypeEnum GetDownloadState()
    {
        if (LastDownloadBegin > NextDownload)
            return DownloadSince == null && (DownloadIds == null || DownloadIds.Length == 0) ? StateTypeEnum.FullInProgress : StateTypeEnum.PartialInProgress;
        if (LastDownloadEnd != null)
        {
            if (string.IsNullOrEmpty(LastDownloadError))
                return DownloadSince == null && (DownloadIds == null || DownloadIds.Length == 0) ? StateTypeEnum.FullSuccess : StateTypeEnum.PartialSuccess;
            else
                return DownloadSince == null && (DownloadIds == null || DownloadIds.Length == 0) ? StateTypeEnum.FullError : StateTypeEnum.PartialError;
        }
        // No run is in progress and no run has ended, so there is nothing to report.
        return StateTypeEnum.None;
    }

    /// <summary>
    /// Uses the same rule as GetDownloadState, applied to the upload fields.
    /// </summary>
    public StateTypeEnum GetUploadState()
    {
        if (LastUploadBegin > NextUpload)
            return UploadSince == null && (UploadIds == null || UploadIds.Length == 0) ? StateTypeEnum.FullInProgress : StateTypeEnum.PartialInProgress;
        if (LastUploadEnd != null)
        {
            if (string.IsNullOrEmpty(LastUploadError))
                return UploadSince == null && (UploadIds == null || UploadIds.Length == 0) ? StateTypeEnum.FullSuccess : StateTypeEnum.PartialSuccess;
            else
                return UploadSince == null && (UploadIds == null || UploadIds.Length == 0) ? StateTypeEnum.FullError : StateTypeEnum.PartialError;
        }
        return StateTypeEnum.None;
    }
}
