using System;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// A problem detector as the guard sees it: its settings, how its problems are shown and, where
/// supported, how they are repaired.
/// </summary>
public interface IProblemDetector
{
    string Id { get; }
    IProblemDetectorConfig Config { get; }
    DateTime LastLoadDataUtc { get; }
    DateTime LastCheckUtc { get; }
    DateTime? LastErrorUtc { get; set; }
    string Explanation { get; }
    bool IsRepairing { get; }
    Task<bool> InitAsync();
    void ResetInitialization();
    string ShowProblemTitle(string data);
    string ShowProblemDetails(string data, NotificationTypeEnum notificationType);
    ValueTask<bool> CanRepairAsync(CancellationToken ct);
    Task<bool> TryRepairProblemAsync(IProblem problem, INotificationQueue notificationQueue, CancellationToken ct);
    string ShowRepairDetails(RepairNotification repairNotification, NotificationTypeEnum notificationType);
    Task<bool> SignalAsync(string signal, CancellationToken ct);
}
