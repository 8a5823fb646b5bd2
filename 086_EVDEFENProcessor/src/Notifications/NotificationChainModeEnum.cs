/*
 * Two notification chain modes, with Always as 0.
 */
namespace EVDEFEN.Processor.Notifications
{
    public enum NotificationChainModeEnum
    {
        Always = 0,
        NoPriorNotification = 1
    }
}
