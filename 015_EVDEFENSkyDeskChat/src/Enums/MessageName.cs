/*
 * Lists the names a chat message can carry: general, error or task message.
 */
namespace EVDEFEN.SkyDesk.Chat.Enums
{
    public enum MessageName
    {
        General,

        Error,

        TaskMessage
    }
}
