/*
 * Queue contract that exposes only adding a notification item.
 */
namespace EVDEFEN.Guard.Base
{
    public interface INotificationQueue
    {
        void Enqueue(INotificationItem item);
    }
}
