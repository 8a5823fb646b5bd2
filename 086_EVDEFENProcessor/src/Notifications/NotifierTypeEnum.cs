/*
 * Lists three notifier kinds, numbered 0 to 2.
 */
namespace EVDEFEN.Processor.Notifications
{
    public enum NotifierTypeEnum
    {
        Email = 0,
        Gds = 1,
        Http = 2
    }
}
