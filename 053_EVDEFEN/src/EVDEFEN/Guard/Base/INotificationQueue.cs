/*
 * Single method that accepts one notification item into a queue.
 */
namespace EVDEFEN.Guard.Base;

public interface INotificationQueue
{
    void Enqueue(INotificationItem item);
}
