/*
 * Immutable outcome of one notifier call. Because the constructor is private, instances are
 * created only through the named factories.
 */
namespace EVDEFEN.Processor.Notifications.Result;

public class NotifyResult
{
    private NotifyResult(NotifyResultEnum result, string? message = null)
    {
        Result = result;
        Message = message;
    }

    public NotifyResultEnum Result { get; }
    public string? Message { get; }

    public static NotifyResult NeedRetry(string message) =>
        new NotifyResult(NotifyResultEnum.NeedRetry, message);

    public static NotifyResult Notified(string? message = null) => new NotifyResult(NotifyResultEnum.Notified, message);
    public static NotifyResult FinalError(string message) => new NotifyResult(NotifyResultEnum.FinalError, message);

    /// <summary>
    /// NotifiedEarlierInChain and Filtered carry no message, while NeedRetry and FinalError require
    /// one.
    /// </summary>
    public static NotifyResult NotifiedEarlierInChain() =>
        new NotifyResult(NotifyResultEnum.NotifiedEarlierInChain);

    public static NotifyResult Filtered() => new NotifyResult(NotifyResultEnum.Filtered);
}
