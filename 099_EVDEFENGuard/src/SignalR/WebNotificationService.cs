/*
 * Pushes events from storage, the systemd proxy and the optimization events service to every
 * connected SignalR client. ExecuteAsync attaches one handler to each source when the host starts
 * the service, then idles until shutdown and detaches them all in its finally block. Each handler
 * forwards its event arguments under a fixed message name through the injected hub context.
 * Because the hub context is used rather than a hub instance, messages can be sent from outside
 * any client call.
 */
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Hosting;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.SystemD;
using EVDEFEN.Guard.Data;
using EVDEFEN.Guard.Services;

namespace EVDEFEN.Guard.SignalR;

public class WebNotificationService : BackgroundService
{
    private readonly IHubContext<WebNotifyHub> hubContext;
    private readonly IStorage storage;
    private readonly ISystemDProxy systemDProxy;
    private readonly InternalOptimizationEventsService optimizationEventsService;

    public WebNotificationService(IHubContext<WebNotifyHub> hubContext, IStorage storage, ISystemDProxy systemDProxy,
                                  InternalOptimizationEventsService optimizationEventsService)
    {
        this.hubContext                 = hubContext;
        this.storage                    = storage;
        this.systemDProxy               = systemDProxy;
        this.optimizationEventsService  = optimizationEventsService;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // A local function so it can capture stoppingToken, which cancels sends once shutdown
        // begins, and so the same delegate can be removed in the finally block.
        async Task OptimizationEventsServiceOnNewExternalOptimizationEvent(object? _, ExternalOptimizationEvent optimizationEvent)
        {
            await hubContext.Clients.All.SendAsync("NewExternalOptimizationEvent", optimizationEvent, stoppingToken);
        }

        // Handlers are attached before the wait loop, and each one must have a matching removal
        // below; otherwise the event sources keep this service referenced and keep sending after
        // it stops.
        storage.DetectorDataChanged         += StorageOnDetectorDataChanged;
        storage.NewProblemDetected          += StorageOnNewProblemDetected;
        storage.ProblemStateChanged         += StorageOnProblemStateChanged;
        storage.NotificationChannelDataChanged += StorageOnNotificationChannelDataChanged;
        storage.NewPersonalNotification     += StorageOnNewPersonalNotification;
        storage.PersonalNotificationChanged += StorageOnPersonalNotificationChanged;
        systemDProxy.ServiceStateChanged    += StorageOnServiceStateChanged;
        optimizationEventsService.NewExternalOptimizationEvent += OptimizationEventsServiceOnNewExternalOptimizationEvent;
        try
        {
            // The loop only keeps ExecuteAsync running so the subscriptions stay active; no work
            // happens in it.
            while (!stoppingToken.IsCancellationRequested)
            {
                // Cancelling stoppingToken ends this delay by throwing OperationCanceledException,
                // which the empty catch absorbs so shutdown finishes quietly and the finally block
                // still runs.
                await Task.Delay(10000, stoppingToken).ConfigureAwait(false);
            }
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            // Removal works because each method-group conversion produces a delegate equal to the
            // one added, and the local function is the same instance.
            optimizationEventsService.NewExternalOptimizationEvent -= OptimizationEventsServiceOnNewExternalOptimizationEvent;
            storage.NewPersonalNotification -= StorageOnNewPersonalNotification;
            storage.PersonalNotificationChanged -= StorageOnPersonalNotificationChanged;
            storage.NotificationChannelDataChanged -= StorageOnNotificationChannelDataChanged;
            storage.ProblemStateChanged -= StorageOnProblemStateChanged;
            storage.NewProblemDetected          -= StorageOnNewProblemDetected;
            storage.DetectorDataChanged         -= StorageOnDetectorDataChanged;
            systemDProxy.ServiceStateChanged    -= StorageOnServiceStateChanged;
        }
    }

    /// <summary>
    /// These handlers are synchronous, so SendAsync is started and not awaited; the handler returns
    /// before delivery completes.
    /// </summary>
    private void StorageOnPersonalNotificationChanged(object? sender, long personalNotificationId)
    {
        hubContext.Clients.All.SendAsync("PersonalNotificationChanged", personalNotificationId);
    }

    private void StorageOnNewPersonalNotification(object? sender, PersonalNotification personalNotification)
    {
        // Sends a new PersonalNotification constructed from the received object, not the received
        // object itself.
        hubContext.Clients.All.SendAsync("NewPersonalNotification", new PersonalNotification(personalNotification));
    }

    private void StorageOnNotificationChannelDataChanged(object? sender, string channelType)
    {
        hubContext.Clients.All.SendAsync("NotificationChannelDataChanged", channelType);
    }

    private void StorageOnProblemStateChanged(object? sender, long problemId)
    {
        // Clients receive this under "ProblemChanged", not the storage event's name.
        hubContext.Clients.All.SendAsync("ProblemChanged", problemId);
    }

    /// <summary>
    /// Attached to systemDProxy.ServiceStateChanged despite the Storage prefix; it sends the
    /// service and state as two separate arguments.
    /// </summary>
    private void StorageOnServiceStateChanged(object? sender, string service, string state)
    {
        hubContext.Clients.All.SendAsync("ServiceStateChanged", service, state);
    }

    private void StorageOnNewProblemDetected(object? sender, ProblemData problem)
    {
        hubContext.Clients.All.SendAsync("NewProblem", problem);
    }

    private void StorageOnDetectorDataChanged(object? sender, string detectorId)
    {
        hubContext.Clients.All.SendAsync("DetectorDataChanged", detectorId);
    }
}
