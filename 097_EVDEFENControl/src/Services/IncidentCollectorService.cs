/*
 * Runs a background loop that pulls pending incidents from every enabled, connected host and
 * stores them centrally. A pass runs after a 30-second wait, or sooner when a host connects or
 * ExternalSignal is called. Each incident's stored data is first run through the matching error
 * masks. Stored incidents are marked uploaded on the host, and the host's IncidentsLoadDate
 * advances to the newest stored moment so later passes resume there. CollectIncidentsAsync sets
 * _gotNewIncidents, and the loop reads it once per pass to refresh the pattern and global tables.
 */
using Microsoft.Extensions.Hosting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using EVDEFEN.Control.Data;
using BrivoLio.Incidents;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Services;

public class IncidentCollectorService : BackgroundService
{
    private readonly ControlledHosts _controlledHosts;
    private readonly ILogger<IncidentCollectorService> _logger;
    private readonly IDbStorage _dbStorage;
    private readonly IServiceProvider _serviceProvider;
    /// <summary>
    /// Cancelled from ApplicationStopping, so the loop also ends when the application starts
    /// stopping, apart from the token passed to ExecuteAsync.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;
    
    /// <summary>
    /// Set by OnConnected and ExternalSignal to cut the wait between passes short; several sets
    /// before the wait still give only one early pass.
    /// </summary>
    private readonly Nito.AsyncEx.AsyncAutoResetEvent _event = new Nito.AsyncEx.AsyncAutoResetEvent(false);
    /// <summary>
    /// Set by CollectIncidentsAsync when any incident was stored in this pass, and cleared by the
    /// loop only after the tables were refreshed.
    /// </summary>
    private bool _gotNewIncidents;

    public IncidentCollectorService(IHostApplicationLifetime hostApplicationLifetime, ControlledHosts controlledHosts,
        ILogger<IncidentCollectorService> logger, IDbStorage dbStorage, IServiceProvider serviceProvider)
    {
        _controlledHosts = controlledHosts;
        _logger = logger;
        _dbStorage = dbStorage;
        _serviceProvider = serviceProvider;
        _stoppingSource = new CancellationTokenSource();
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    public DateTime LastDataReceived { get; private set; }
    /// <summary>
    /// Raised with the host id after every non-empty batch from that host, even if no incident in
    /// it was stored.
    /// </summary>
    public event IncidentDataReceivedDelegate? IncidentDataReceived;

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // Removed again in finally, so connections only wake the loop while it runs.
        _controlledHosts.OnConnected += OnConnected;
        try
        {
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
            var ct = cts.Token;

            while (!ct.IsCancellationRequested)
            {
                try
                {
                // GuardApiIncidents is resolved in a scope created per pass, so its scoped
                // dependencies live for one pass only.
                using (var scope = _serviceProvider.CreateScope())
                {
                    var guardApiIncidents = scope.ServiceProvider.GetService<GuardApiIncidents>();
                    if (guardApiIncidents == null)
                    {
                        _logger.LogCritical($"Cannot GetService<GuardApiIncidents>()");
                        // This break leaves the while loop, not just the scope, so the service
                        // stops for good.
                        break;
                    }

                    foreach (var host in await _controlledHosts.GetEnabledHostsAsync(ct))
                    {
                        if (ct.IsCancellationRequested) break;

                        if (_controlledHosts.IsConnected(host.Id))
                        {
                            try
                            {
                                // CollectIncidentsAsync returns false only after seeing
                                // cancellation, so the host loop stops only on shutdown.
                                if (!await CollectIncidentsAsync(host, guardApiIncidents, ct) && ct.IsCancellationRequested)
                                    break;
                            }
                            catch (Exception ex) when (!ct.IsCancellationRequested)
                            {
                                // A failure on one host is logged and the other hosts still run;
                                // errors after cancellation skip this filter and reach the outer
                                // handlers.
                                _logger.LogError(ex, "CollectIncidentsAsync {HostId}", host.Id);
                            }
                        }
                    }

                    // The flag stays set if the update throws, so the refresh is tried again on
                    // the next pass.
                    if (_gotNewIncidents && !ct.IsCancellationRequested)
                    {
                        await _dbStorage.UpdateIncidentPatternAndGlobalIncidentTablesAsync();
                        _gotNewIncidents = false;
                    }
                }
                }
                catch (Exception ex) when (!ct.IsCancellationRequested)
                {
                    _logger.LogError(ex, "ExecuteAsync iteration");
                }

                // Wakes after 30 seconds, on the event, or on shutdown; the cancellation is
                // swallowed so the while condition decides whether to go on.
                using var ctsTime = new CancellationTokenSource(30000);
                using var ctsLinked = CancellationTokenSource.CreateLinkedTokenSource(ctsTime.Token, ct);
                var tkn = ctsLinked.Token;
                try { await _event.WaitAsync(tkn); } catch (OperationCanceledException) {}
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogCritical(ex, "ExecuteAsync");
        }
        finally
        {
            _controlledHosts.OnConnected -= OnConnected;
            _logger.LogTrace("ExecuteAsync end");
        }
    }

    /// <summary>
    /// Pages through one host's incidents from its IncidentsLoadDate, or from a fixed start date
    /// when it has none, until a batch has no more data or adds nothing new. Returns false only
    /// when cancellation is seen before a request.
    /// </summary>
    private async Task<bool> CollectIncidentsAsync(Host host, GuardApiIncidents guardApiIncidents, CancellationToken ct)
    {
        var fromDate = host.IncidentsLoadDate ?? new DateTime(2024, 6, 1);
        bool hasData;
        do
        {
            hasData = false;
            if (ct.IsCancellationRequested) return false;
            
            var batch = await guardApiIncidents.GetToUploadAsync(host.Id, fromDate, 50, ct);
            // A null batch, null DataBatch or empty array all fail this test, leaving hasData
            // false and ending the paging.
            if (batch?.DataBatch?.Length > 0)
            {
                var uploadedIds = new List<long>();
                var maxMoment = fromDate;
                // Masks are reloaded for each batch, so changes between batches apply to the next
                // one.
                var allErrorMasks = await _dbStorage.GetAllIncidentErrorMasksAsync(null, ct);
                foreach (var incident in batch.DataBatch.OrderBy(x => x.Moment))
                {
                    foreach (var mask in allErrorMasks)
                    {
                        if (incident.StoredData == null) continue;
                        // A mask with no incident types applies to every incident; otherwise only
                        // to the listed types.
                        if (mask.IncidentTypes.Any() && mask.IncidentTypes.All(x => x != incident.IncidentTypeId)) continue;
                        
                        var r = mask.Convert(incident.StoredData);
                        if (r.Converted)
                            _logger.LogDebug("{DataKey} converted from {OldError} to {NewError} on IncidentId {IncidentId}",
                                mask.DataKey, r.OldValue, r.NewValue, incident.Id);
                    }
                    
                    // Only incidents the insert reports as stored are marked uploaded and count
                    // toward maxMoment.
                    if (await _dbStorage.InsertGlobalIncidentAsync(host.Id, host.ClientName, incident, ct))
                    {
                        uploadedIds.Add(incident.Index);
                        if (maxMoment < incident.Moment) maxMoment = incident.Moment;
                    }
                }
                IncidentDataReceived?.Invoke(host.Id);

                if (uploadedIds.Count > 0)
                {
                    _gotNewIncidents = true;
                    // The load date is saved only after the host confirms the marks, and it only
                    // ever moves forward. For example, stored 10:00 and batch maximum 10:05 saves
                    // 10:05.
                    if (await guardApiIncidents.MarkUploadedAsync(host.Id, uploadedIds.ToArray(), ct) && 
                        (!host.IncidentsLoadDate.HasValue || host.IncidentsLoadDate.Value < maxMoment))
                    {
                        host.IncidentsLoadDate = maxMoment;
                        await _dbStorage.UpdateHostAsync(host, ct);
                    }
                }
                // The next request starts at the newest stored moment; if none was stored the
                // loop ends and the next pass tries again.
                hasData = batch.HasMore && maxMoment > fromDate;
                // For example, fromDate 10:00 with stored incidents up to 10:05 and HasMore set
                // requests again from 10:05. If nothing was stored, maxMoment stays 10:00 and
                // paging stops.
                fromDate = maxMoment;
            }
        }
        while (hasData);
        return true;
    }

    /// <summary>
    /// The host id is ignored; any connection just triggers a full pass.
    /// </summary>
    private Task OnConnected(string hostId)
    {
        _event.Set();
        return Task.CompletedTask;
    }

    public void ExternalSignal()
    {
        _event.Set();
    }
}
