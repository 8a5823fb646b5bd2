/*
 * Mutable state of syncing one news item to one client: sync mode, last attempt and last success
 * times, and the latest error. Only client, news id and mode are needed at construction.
 */
namespace EVDEFEN.Control.Data;

public class NewsSyncData
{
    public NewsSyncData ( string clientName, string newsId, NewsSyncModeEnum syncMode, DateTime? lastSyncUtc = null, DateTime? successSyncUtc = null, string? error = null )
    {
        ClientName = clientName;
        NewsId = newsId;
        SyncMode = syncMode;
        LastSyncUtc = lastSyncUtc;
        SuccessSyncUtc = successSyncUtc;
        Error = error;
    }

    public string ClientName { get; set; }

    public string NewsId { get; set; }

    public NewsSyncModeEnum SyncMode { get; set; }

    public DateTime? LastSyncUtc { get; set; }

    public DateTime? SuccessSyncUtc { get; set; }

    public string? Error { get; set; }
}
