/*
 * A channel that sends problem and repair-action notices, each with a bool result, and exposes its
 * config, type and last use in UTC.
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

    Task<bool> NotifyRepairActionAsync(RepairNotification notification, IProblem problem , CancellationToken ct);

}
