/*
 * Turns a problem's data string into a title and details for a notification type.
 */
namespace EVDEFEN.Guard.Base;

public interface IProblemPresenter
{
    public string Id { get; }
    public string Explanation { get; }

    public string ShowProblemTitle(string data);
    public string ShowProblemDetails(string data, NotificationTypeEnum notificationType);
}
