/*
 * Builds the title from the stored JSON, so {"Service":"a","State":"failed"} gives: The "a" daemon
 * is failed. Blank data gives a generic title, and the details are always null.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Detectors;

public class SystemDaemonCheckPresenter : IProblemPresenter
{
    public string Id => "SystemDaemonCheck";

    public string Explanation => "There is a problem with the monitored system service.";

    public string ShowProblemTitle(string data)
    {
        var p = SystemDaemonCheck.RestoreFromData(data);
        return p == null ? "Daemon problem." : $"The \"{p.Service}\" daemon is {p.State}.";
    }

    public string? ShowProblemDetails(string data, NotificationTypeEnum notificationType) => null;
}
