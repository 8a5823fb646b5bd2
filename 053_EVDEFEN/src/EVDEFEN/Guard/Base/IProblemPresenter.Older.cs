/*
 * Renders a problem's data string as a title, and as details for a chosen notification type.
 */
namespace EVDEFEN.Guard.Base
{
    public interface IProblemPresenter
    {
        string Id { get; }
        string Explanation { get; }
        string ShowProblemTitle(string data);
        string ShowProblemDetails(string data, NotificationTypeEnum notificationType);
    }
}
