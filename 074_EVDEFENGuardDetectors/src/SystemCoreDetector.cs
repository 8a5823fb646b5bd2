/*
 * Checks that the control core service answers and repairs it through systemd. Each scheduled run
 * opens a core client, connects as a service owner and briefly takes a named mutex. Success gives
 * an empty result. A timeout, a transport error or any other exception that is not a cancellation
 * gives a result that carries the error text. Repair is offered only when systemd reports data for
 * the unit; a failed state is cleared before the restart, and ShowRepairDetails renders the
 * notifications the repair enqueues.
 */
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using MivoNix.Client.Exceptions;
using MivoNix.Common;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.SystemD;
using EVDEFEN.Guard.Core;
using BelbeRix;

namespace EVDEFEN.Guard.Detectors;

public class SystemCoreDetector : CronPassiveDetectorBase<SystemCoreDetectorConfig, SystemCoreDetectorPresenter>
{
    /// <summary>
    /// Every systemd call in this class, in both CanRepairAsync and TryRepairProblemAsync, looks
    /// the unit up by this exact name.
    /// </summary>
    private const string ServiceName = "EVDEFEN.Control.Core.service";

    private readonly CoreConnection _core;
    private readonly ISystemDProxy _systemDProxy;
    private readonly ILogger<SystemCoreDetector> _logger;

    public SystemCoreDetector(IProblemRegistrar problemRegistrar, CoreConnection core, ISystemDProxy systemDProxy, ILogger<SystemCoreDetector> logger)
        :base(problemRegistrar, "EVDEFEN Control Core check")
    {
        _core = core;
        _systemDProxy = systemDProxy;
        _logger = logger;
    }

    protected override async Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken stoppingToken)
    {
        try
        {
            // The client is disposed when the method leaves this scope, on every path including
            // the early returns below.
            await using var coreClient = _core.CreateCoreClient(true);

            try
            {
                // Connect failures are reported here, apart from the mutex errors below; other
                // exception types fall through to the outer handlers.
                await coreClient.ConnectAsync(OwnerTypeEnum.Service, clientAlias: nameof(SystemCoreDetector), ct: stoppingToken);
            }
            catch (TimeoutException e)
            {
                _logger.LogWarning(e, "EVDEFEN Control Core connect timeout");
                return new CheckProblemResult("EVDEFEN Control Core connect timeout.\n" + e.FullMessage());
            }
            catch (TransportException e)
            {
                _logger.LogWarning(e, "EVDEFEN Control Core connect exception");
                return new CheckProblemResult("EVDEFEN Control Core connect exception.\n" + e.FullMessage());
            }

            try
            {
                    // A successful wait counts as a healthy core, and the lock is released by the
                    // await using as the result is returned. 1000 is the wait limit handed to the
                    // client.
                    await using var lockId = await coreClient.WaitMutexAsync(nameof(SystemCoreDetector), 1000, stoppingToken);
                    return new CheckProblemResult();
            }
            catch (TimeoutException e)
            {
                _logger.LogWarning(e, "EVDEFEN Control Core mutex timeout");
                return new CheckProblemResult("EVDEFEN Control Core mutex timeout.\n" + e.FullMessage());
            }
            catch (TransportException e)
            {
                _logger.LogWarning(e, "EVDEFEN Control Core mutex exception");
                return new CheckProblemResult("EVDEFEN Control Core mutex exception.\n" + e.FullMessage());
            }
        }
        catch (OperationCanceledException)
        {
            // Cancellation is rethrown instead of reported, so a stopping host registers no
            // problem; without this catch the general one below would turn it into problem text.
            _logger.LogDebug("Cancelled");
            throw;
        }
        catch (Exception e)
        {
            // Any other failure, such as one while creating the client, still ends the check with
            // a problem result and not an exception.
            _logger.LogWarning(e, "EVDEFEN Control Core check problem");
            return new CheckProblemResult(e.FullMessage());
        }
    }

    public override async ValueTask<bool> CanRepairAsync(CancellationToken ct)
    {
        // Repair depends only on systemd knowing the unit; the state is not checked here.
        var serviceData = await _systemDProxy.GetServiceDataAsync(ServiceName);
        return serviceData != null;
    }

    public override async Task<bool> TryRepairProblemAsync(IProblem problem, INotificationQueue notificationQueue, CancellationToken ct)
    {
        _logger.LogInformation("Attempting to repair EVDEFEN.Control.Core for problem {ProblemId}", problem.Id);

        var serviceData = await _systemDProxy.GetServiceDataAsync(ServiceName);
        // A missing unit gives an empty state, which lands in the not-repairable branch below.
        var state = serviceData?.State ?? string.Empty;

        if (string.Equals(state, "failed", StringComparison.OrdinalIgnoreCase))
        {
            // A failed unit is reset first and then restarted by the same path as an active one;
            // 'FAILED' matches too, because the comparison ignores case.
            await _systemDProxy.ServiceResetFailedAsync(ServiceName, ct);
        }
        else if (!string.Equals(state, "active", StringComparison.OrdinalIgnoreCase))
        {
            // Any other state, for example 'inactive' or the empty string, ends the repair with a
            // Failed notification and false.
            _logger.LogInformation("Service {ServiceName} is in state '{State}', not repairing", ServiceName, state);
            notificationQueue.Enqueue(new RepairNotificationItem(new RepairNotification
            {
                ProblemId = problem.Id,
                Phase = RepairPhase.Failed,
                Error = $"Service {ServiceName} is in state '{state}', not repairing"
            }));
            return false;
        }

        // Action description is shown to the operator explaining what we're about to do.
        notificationQueue.Enqueue(new RepairNotificationItem(new RepairNotification
        {
            ProblemId = problem.Id,
            Phase = RepairPhase.Action,
            ActionDescription = $"Restarting {ServiceName} via SystemD"
        }));

        var restartError = await _systemDProxy.ServiceRestartAsync(ServiceName, ct);
        // A non-null value is the error text returned by the proxy; this path only logs it and
        // returns false, with no Failed notification.
        if (restartError is not null)
        {
            _logger.LogError("Failed to restart {ServiceName}: {Error}", ServiceName, restartError);
            return false;
        }

        _logger.LogInformation("Successfully restarted {ServiceName}", ServiceName);
        return true;
    }

    public override string ShowRepairDetails(RepairNotification repairNotification, NotificationTypeEnum notificationType)
    {
        // Browser text gets an icon prefix, Telegram wraps only Failed errors in <pre>, other
        // channels get plain text, and an unknown phase returns null.
        return repairNotification.Phase switch
        {
            RepairPhase.Started => notificationType switch
            {
                NotificationTypeEnum.Browser => $"🔄 Trying to repair problem...",
                NotificationTypeEnum.Telegram => "Trying to repair problem...",
                _ => $"Trying to repair problem."
            },
            RepairPhase.Action => notificationType switch {
                NotificationTypeEnum.Browser => "🔄 " + repairNotification.ActionDescription,
                NotificationTypeEnum.Telegram => repairNotification.ActionDescription,
                _ =>  repairNotification.ActionDescription,
            },
            RepairPhase.Success => notificationType switch
            {
                NotificationTypeEnum.Browser => $"✅ Repair completed successfully.",
                NotificationTypeEnum.Telegram => $"Repair completed successfully.",
                _ =>  $"Repair completed successfully."
            },
            RepairPhase.Failed => notificationType switch
            {
                NotificationTypeEnum.Browser => $"❌ Repair failed: {repairNotification.Error}",
                NotificationTypeEnum.Telegram => $"<pre>Repair failed: {repairNotification.Error}</pre>",
                _ =>  $"Repair failed: {repairNotification.Error}"
            },
            _ => null
        };
    }
}
