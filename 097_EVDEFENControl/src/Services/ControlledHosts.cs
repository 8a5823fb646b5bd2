/*
 * Keeps the panel's view of the enabled hosts. A loop calls UpdateHostList every 30 seconds; it
 * reloads the hosts from storage, drops the connections of hosts that were removed or moved to
 * another guard address, and starts a SignalR connection to every host not currently connected.
 * Each connection turns the hub's messages into this class's events, tagged with the host. A
 * failed start or a closed connection records when the host went down and its last error, and a
 * successful start clears both. Pages read the cached hosts and these states without touching
 * storage.
 */
using System.Collections.Concurrent;
using Microsoft.AspNetCore.SignalR.Client;
using EVDEFEN.Guard.Base;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Tokens;

namespace EVDEFEN.Control.Services;

/// <summary>
/// The guards of the hosts stored in the control database: keeps one SignalR connection to each
/// enabled host's notification hub (/hubs/webnotify), caches the hosts and raises the hubs'
/// messages as events.
/// </summary>
public class ControlledHosts(IDbStorage dbStorage, AuthServerAccess authServerAccess, ILogger<ControlledHosts> logger)
{
    private static readonly TimeSpan CheckInterval = TimeSpan.FromSeconds(30);

    private readonly ConcurrentDictionary<string, Host> _hosts = new();
    private readonly ConcurrentDictionary<string, HubConnection> _connections = new();
    /// <summary>
    /// Holds the first moment each host was seen down; TryAdd keeps the earliest time until a
    /// successful start removes it.
    /// </summary>
    private readonly ConcurrentDictionary<string, DateTime> _downSince = new();
    private readonly ConcurrentDictionary<string, string> _connectErrors = new();
    /// <summary>
    /// Lets only one host-list update run at a time, whether it comes from the loop or from a
    /// caller.
    /// </summary>
    private readonly SemaphoreSlim _updateLock = new(1, 1);

    public event ConnectedDelegate? OnConnected;
    public event ConnectionLostDelegate? OnDisconnected;
    public event HostListChangedDelegate? HostListChanged;
    public event NewProblemDetectedDelegate? OnNewProblem;
    public event ProblemStateChangedDelegate? OnProblemChange;
    public event ServiceStateChangedDelegate? OnServiceStateChange;
    public event NotificationChannelDataChangedDelegate? OnNotificationChannelChange;
    public event DetectorDataChangedDelegate? OnDetectorChange;
    public event NewPersonalNotificationDelegate? OnNewPersonalNotification;
    public event PersonalNotificationChangedDelegate? OnPersonalNotificationChange;
    public event NewExternalOptimizationEventDelegate? OnNewExternalOptimizationEvent;

    public async Task ExecuteAsync(CancellationToken ct)
    {
        while (!ct.IsCancellationRequested)
        {
            try
            {
                await UpdateHostList(ct);
            }
            catch (Exception e) when (!ct.IsCancellationRequested)
            {
                logger.LogError(e, "Host list update failed");
            }
            // Cancellation during the wait ends the loop quietly, and after that every open
            // connection is disposed.
            try { await Task.Delay(CheckInterval, ct); } catch (OperationCanceledException) { }
        }
        foreach (var connection in _connections.Values)
            await connection.DisposeAsync();
    }

    public Task UpdateHostList() => UpdateHostList(CancellationToken.None);

    public async Task UpdateHostList(CancellationToken ct)
    {
        await _updateLock.WaitAsync(ct);
        try
        {
            var hosts = (await dbStorage.GetAllHostsAsync(onlyEnabled: true, ct: ct)).ToDictionary(x => x.Id);
            // Computed before the cache is touched: a different count, or a new, renamed, re-noted
            // or moved host, counts as a change. For example, a rename alone raises
            // HostListChanged but keeps the connection.
            var changed = hosts.Count != _hosts.Count || hosts.Values.Any(h => !_hosts.TryGetValue(h.Id, out var old) || old.GuardUri != h.GuardUri || old.Name != h.Name || old.Note != h.Note);
            // A host is dropped when it is gone or its GuardUri changed. The list is taken first
            // because the loop removes entries from _hosts, and a moved host is reconnected below
            // under its new address.
            foreach (var gone in _hosts.Keys.Where(id => !hosts.ContainsKey(id) || hosts[id].GuardUri != _hosts[id].GuardUri).ToList())
            {
                _hosts.TryRemove(gone, out _);
                if (_connections.TryRemove(gone, out var connection))
                    await connection.DisposeAsync();
            }
            foreach (var host in hosts.Values)
                _hosts[host.Id] = host;
            // Every host whose connection is missing or not in the Connected state gets a start
            // attempt on each pass.
            foreach (var host in hosts.Values.Where(h => !IsConnected(h.Id)))
                await ConnectAsync(host, ct);
            if (changed && HostListChanged != null)
                await HostListChanged.Invoke();
        }
        finally
        {
            _updateLock.Release();
        }
    }

    private async Task ConnectAsync(Host host, CancellationToken ct)
    {
        // An existing connection is reused, so its handlers are registered only once, when it is
        // first built.
        if (!_connections.TryGetValue(host.Id, out var connection))
        {
            connection = new HubConnectionBuilder()
                .WithUrl(host.GuardUri + "/hubs/webnotify", options =>
                {
                    // AuthServerAccess is asked for a token whenever the connection starts.
                    options.AccessTokenProvider = authServerAccess.GetServerAccessToken;
                    if (host.IgnoreCertificate)
                        options.HttpMessageHandlerFactory = _ => new HttpClientHandler { ServerCertificateCustomValidationCallback = (_, _, _, _) => true };
                })
                .Build();
            // The handlers capture id, so every event names the host whose hub sent it.
            var id = host.Id;
            connection.On<ProblemData>("NewProblem", p => OnNewProblem?.Invoke(id, p) ?? Task.CompletedTask);
            connection.On<long>("ProblemChanged", p => OnProblemChange?.Invoke(id, p) ?? Task.CompletedTask);
            connection.On<string, string>("ServiceStateChanged", (s, st) => OnServiceStateChange?.Invoke(id, s, st) ?? Task.CompletedTask);
            connection.On<string>("NotificationChannelDataChanged", c => OnNotificationChannelChange?.Invoke(id, c) ?? Task.CompletedTask);
            connection.On<string>("DetectorDataChanged", d => OnDetectorChange?.Invoke(id, d) ?? Task.CompletedTask);
            connection.On<PersonalNotification>("NewPersonalNotification", n => OnNewPersonalNotification?.Invoke(id, n) ?? Task.CompletedTask);
            connection.On<long>("PersonalNotificationChanged", n => OnPersonalNotificationChange?.Invoke(id, n) ?? Task.CompletedTask);
            // Unlike the other events, this one is raised with the host's ClientName instead of
            // its id.
            connection.On<ExternalOptimizationEvent>("NewExternalOptimizationEvent", e => OnNewExternalOptimizationEvent?.Invoke(host.ClientName, e) ?? Task.CompletedTask);
            connection.Closed += e => Disconnected(id, e);
            _connections[host.Id] = connection;
        }
        try
        {
            await connection.StartAsync(ct);
            _downSince.TryRemove(host.Id, out _);
            _connectErrors.TryRemove(host.Id, out _);
            if (OnConnected != null)
                await OnConnected.Invoke(host.Id);
        }
        catch (Exception e) when (!ct.IsCancellationRequested)
        {
            logger.LogWarning("Guard of {Host} at {Uri} is not reachable: {Error}", host.Name, host.GuardUri, e.Message);
            // A failed start keeps any earlier down time and overwrites the last error with the
            // new message.
            _downSince.TryAdd(host.Id, DateTime.UtcNow);
            _connectErrors[host.Id] = e.Message;
        }
    }

    private async Task Disconnected(string hostId, Exception? exception)
    {
        _downSince.TryAdd(hostId, DateTime.UtcNow);
        if (exception != null)
            _connectErrors[hostId] = exception.Message;
        if (OnDisconnected != null)
            await OnDisconnected.Invoke(hostId, exception);
    }

    public bool IsConnected(string hostId)
        => _connections.TryGetValue(hostId, out var connection) && connection.State == HubConnectionState.Connected;

    public Host? GetCachedHost(string hostId) => hostId != null && _hosts.TryGetValue(hostId, out var host) ? host : null;

    public string? GetCachedHostName(string hostId) => GetCachedHost(hostId)?.Name;

    public string? GetCachedHostNote(string hostId) => GetCachedHost(hostId)?.Note;

    public string? GetHostUri(string hostId) => GetCachedHost(hostId)?.GuardUri;

    /// <summary>
    /// For a host down since 10:00 UTC, a call at 10:05 UTC gives 5 minutes; a host with no
    /// recorded down time gives null.
    /// </summary>
    public TimeSpan? GetHostDownTime(string hostId)
        => _downSince.TryGetValue(hostId, out var since) ? DateTime.UtcNow - since : null;

    public string? GetHostConnectError(string hostId) => _connectErrors.GetValueOrDefault(hostId);

    public async Task<Host[]> GetEnabledHostsAsync(CancellationToken ct = default)
    {
        // The cache is filled from storage only when it is empty, so with no enabled hosts every
        // call queries storage again.
        if (_hosts.IsEmpty)
            await UpdateHostList(ct);
        return _hosts.Values.ToArray();
    }

    /// <summary>
    /// Reads storage directly and leaves the cache unchanged.
    /// </summary>
    public async Task<Host> GetHostFromDbAsync(string hostId, CancellationToken ct = default)
        => await dbStorage.GetHostAsync(hostId, ct);
}
