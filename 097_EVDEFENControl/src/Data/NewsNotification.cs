/*
 * Tracks delivery of one news item to one recipient of a client. Each method changes the attempt
 * state in memory and then persists the whole object through
 * IDbStorage.UpdateNewsNotificationAsync, returning that call's result.
 */
using Microsoft.Extensions.Logging;

namespace EVDEFEN.Control.Data;

public class NewsNotification
{
    public NewsNotification ( string clientName, string newsId, long toNotifyId, int attemptCounter = 0, DateTime? lastSendUtc = null, DateTime? sentUtc = null, string? error = null,
                              string? messageId = null )
    {
        ClientName = clientName;
        NewsId = newsId;
        ToNotifyId = toNotifyId;
        AttemptCounter = attemptCounter;
        LastSendUtc = lastSendUtc;
        SentUtc = sentUtc;
        Error = error;
        MessageId = messageId;
    }

    public string ClientName { get; }

    public string NewsId { get; }

    public long ToNotifyId { get; }

    public int AttemptCounter { get; private set; }

    public DateTime? LastSendUtc { get; private set; }

    public DateTime? SentUtc { get; private set; }

    public string? Error { get; private set; }

    public string? MessageId { get; private set; }

    public async Task<bool> SaveOkAsync ( IDbStorage dbStorage, string messageId, CancellationToken ct )
    {
        // Success counts as an attempt, and LastSendUtc and SentUtc get the same instant.
        AttemptCounter++;
        LastSendUtc = SentUtc = DateTime.UtcNow;
        MessageId = messageId;

        return await dbStorage.UpdateNewsNotificationAsync ( this, ct );
    }

    public async Task<bool> SaveErrorAsync ( IDbStorage dbStorage, string error, CancellationToken ct )
    {
        // A failure counts an attempt and records the error; SentUtc and MessageId keep their
        // earlier values.
        AttemptCounter++;
        LastSendUtc = DateTime.UtcNow;
        Error = error;

        return await dbStorage.UpdateNewsNotificationAsync ( this, ct );
    }
    
    public async Task<bool> SaveFatalAsync ( IDbStorage dbStorage, string error, CancellationToken ct )
    {
        // Sets the counter to int.MaxValue instead of adding one.
        AttemptCounter = int.MaxValue;
        LastSendUtc = DateTime.UtcNow;
        Error = error;

        return await dbStorage.UpdateNewsNotificationAsync ( this, ct );
    }

    /// <summary>
    /// Resets the counter and both timestamps but keeps Error and MessageId. The save runs with
    /// CancellationToken.None, so it cannot be cancelled.
    /// </summary>
    public async Task<bool> ReInitAsync ( IDbStorage dbStorage )
    {
        AttemptCounter = 0;
        LastSendUtc = SentUtc = null;

        return await dbStorage.UpdateNewsNotificationAsync ( this, CancellationToken.None );
    }
}
