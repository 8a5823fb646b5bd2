/*
 * Exposes a channel's configuration, type and last use time, and sends problem or repair
 * notifications asynchronously, reporting success as a bool.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Guard.Base;

public interface INotificationChannel
{
    INotificationChannelConfig Config { get; }
    DateTime LastUseUtc { get; }
    string ChannelType { get; }
    Task<bool> NotifyAsync(IProblem problem, CancellationToken ct);
    Task<bool> NotifyRepairActionAsync(RepairNotification notification, IProblem problem, CancellationToken ct);
}
