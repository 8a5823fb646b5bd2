namespace EVDEFEN.Guard.Base;

/// <summary>
/// Something to be sent later through the notification queue, about one problem.
/// </summary>
public interface INotificationItem
{
    long ProblemId { get; }
}
