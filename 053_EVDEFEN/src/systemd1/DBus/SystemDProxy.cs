/*
 * Wraps the systemd manager on the system D-Bus behind ISystemDProxy. It lists units and services,
 * starts, stops, restarts and resets services, and raises ServiceStateChanged when a watched
 * unit's ActiveState changes. Proxies are found by exact name in the manager's unit list and then
 * cached without eviction. One semaphore serializes the control commands and subscription setup,
 * while listing and the bus callback run without it.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.SystemD;
using Tmds.DBus;

namespace systemd1.DBus;

public class SystemDProxy : ISystemDProxy
{
	readonly ILogger<SystemDProxy> _logger;
	readonly IManager _manager = Connection.System.CreateProxy<IManager>("org.freedesktop.systemd1", "/org/freedesktop/systemd1");
	/// <summary>
	/// Keyed by exact unit name. Entries are added on the first successful lookup and never
	/// removed.
	/// </summary>
	readonly ConcurrentDictionary<string, IUnit> _units = new();
	readonly ConcurrentDictionary<string, IService> _services = new();
	/// <summary>
	/// Written only while _locker is held; concurrent, because the bus callback reads it without
	/// that lock.
	/// </summary>
	readonly ConcurrentDictionary<string, UnitWatcher> _unitWatchers = new();
	/// <summary>
	/// A count of one makes this a mutual-exclusion lock that can be held across awaits; each
	/// WaitAsync is paired with a Release in a finally block.
	/// </summary>
	readonly SemaphoreSlim _locker = new(1, 1);

	public event ServiceStateChangedDelegate? ServiceStateChanged;

	public SystemDProxy(ILogger<SystemDProxy> logger)
	{
		_logger = logger;
	}

	public async Task<string[]> GetUnitListAsync()
	{
		var units = await _manager.ListUnitsAsync().ConfigureAwait(false);
		return units.Select(x => x.id).ToArray();
	}

	/// <summary>
	/// A failed reload is only logged, so listing still goes ahead. The filter is a
	/// case-insensitive substring test applied after the ordinal ".service" suffix check: "ssh"
	/// keeps "sshd.service" but drops "ssh.socket".
	/// </summary>
	public async Task<ServiceData[]> GetServiceListAsync(string? filter = null, bool reload = false)
	{
		if (reload)
		{
			try
			{
				await _manager.ReloadAsync().ConfigureAwait(false);
			}
			catch (Exception e)
			{
				_logger.LogDebug(e, "_manager.ReloadAsync");
			}
		}

		var units = await _manager.ListUnitsAsync().ConfigureAwait(false);

		return units.Where(x => x.id.EndsWith(".service", StringComparison.Ordinal) && (filter == null || x.id.Contains(filter, StringComparison.OrdinalIgnoreCase))).Select(x => new ServiceData(x.id, x.description, x.load_state,x.active_state)).ToArray();
	}

	public async Task<ServiceData?> GetServiceDataAsync(string serviceName)
	{
		var unit = await GetUnitAsync(serviceName).ConfigureAwait(false);
		if (unit == null) return null;
		var u = await unit.GetAllAsync().ConfigureAwait(false);
		return new ServiceData(u.Id, u.Description, u.LoadState,u.ActiveState);
	}

	/// <summary>
	/// On a cache miss the full unit list is scanned. When nothing matches, FirstOrDefault yields a
	/// default tuple with a null id, which becomes a null return. If two callers miss at once, both
	/// may create proxies, but TryAdd caches only the first.
	/// </summary>
	private async Task<IUnit?> GetUnitAsync(string unitName)
	{
		if (_units.TryGetValue(unitName, out var service))return service;
		var units = await _manager.ListUnitsAsync().ConfigureAwait(false);
		var unit = units.FirstOrDefault(x => x.id == unitName);
		if (string.IsNullOrEmpty(unit.id)) return null;
		var path = unit.unit_path;
		service = Connection.System.CreateProxy<IUnit>("org.freedesktop.systemd1", path);
		if (service == null) return null;
		_units.TryAdd(unitName, service);
		return service;
	}

	private async Task<IService?> GetServiceAsync(string serviceName)
	{
		if (_services.TryGetValue(serviceName, out var service)) return service;
		var units = await _manager.ListUnitsAsync().ConfigureAwait(false);
		var unit = units.FirstOrDefault(x => x.id == serviceName);
		if (string.IsNullOrEmpty(unit.id)) return null;
		var path = unit.unit_path;
		service = Connection.System.CreateProxy<IService>("org.freedesktop.systemd1", path);
		if (service == null) return null;
		_services.TryAdd(serviceName,service);
		return service;
	}

	/// <summary>
	/// Repeat calls return true without registering a second watch, and because the watch is
	/// registered under the lock, two callers cannot both add one.
	/// </summary>
	public async Task<bool> SubscribeToServiceStateChanges(string serviceName, CancellationToken ct = default)
	{
		var unit = await GetUnitAsync(serviceName).ConfigureAwait(false);
		if (unit == null) return false;
		await _locker.WaitAsync(ct).ConfigureAwait(false);
		try
		{
			if (_unitWatchers.ContainsKey(serviceName)) return true;

			_unitWatchers.TryAdd(serviceName, new UnitWatcher(await unit.WatchPropertiesAsync(changes => ServicePropertyChanged(serviceName, changes)).ConfigureAwait(false)));
			return true;
		}
		finally
		{
			_locker.Release();
		}
		
	}

	/// <summary>
	/// Runs on the bus callback without _locker; State starts null, so the first ActiveState seen
	/// always raises the event.
	/// </summary>
	private void ServicePropertyChanged(string serviceName, PropertyChanges changes)
	{
		var activeState = changes.Changed.FirstOrDefault(x => x.Key == "ActiveState");
		if (_unitWatchers.TryGetValue(serviceName, out var watcher))
		{
			if (activeState.Value != null && !String.Equals((string)activeState.Value, watcher.State, StringComparison.Ordinal))
			{
				watcher.State = (string)activeState.Value;
				ServiceStateChanged?.Invoke(this, serviceName, activeState.Value.ToString());
			}
		}
	}
	
	/// <summary>
	/// The "replace" mode is passed straight to the bus and the job path is ignored, so null only
	/// means the call returned without error. Any exception, including one from the lookup, becomes
	/// the returned message.
	/// </summary>
	public async Task<string?> ServiceStartAsync(string serviceName, CancellationToken ct = default)
	{
		await _locker.WaitAsync(ct).ConfigureAwait(false);
		try
		{
			var unit = await GetUnitAsync(serviceName).ConfigureAwait(false);
			if(unit == null) return "No service";
			var jobPath = await unit.StartAsync("replace").ConfigureAwait(false);
			return null;
		}
		catch (Exception e)
		{
			return e.Message;
		}
		finally
		{
			_locker.Release();
		}
	}

	public async Task<string?> ServiceStopAsync(string serviceName, CancellationToken ct = default)
	{
		await _locker.WaitAsync(ct).ConfigureAwait(false);
		try
		{
			var unit = await GetUnitAsync(serviceName).ConfigureAwait(false);
			if(unit == null) return "No service";
			var jobPath = await unit.StopAsync("replace").ConfigureAwait(false);
			return null;
		}
		catch (Exception e)
		{
			return e.Message;
		}
		finally
		{
			_locker.Release();
		}
	}
	public async Task<string?> ServiceRestartAsync(string serviceName, CancellationToken ct = default)
	{
		await _locker.WaitAsync(ct).ConfigureAwait(false);
		try
		{
			var unit = await GetUnitAsync(serviceName).ConfigureAwait(false);
			if(unit == null) return "No service";
			var jobPath = await unit.RestartAsync("replace").ConfigureAwait(false);
			return null;
		}
		catch (Exception e)
		{
			return e.Message;
		}
		finally
		{
			_locker.Release();
		}
	}

	public async Task<string?> ServiceResetFailedAsync(string serviceName, CancellationToken ct = default)
	{
		await _locker.WaitAsync(ct).ConfigureAwait(false);
		try
		{
			var unit = await GetUnitAsync(serviceName).ConfigureAwait(false);
			if(unit == null) return "No service";
			await unit.ResetFailedAsync().ConfigureAwait(false);
			return null;
		}
		catch (Exception e)
		{
			return e.Message;
		}
		finally
		{
			_locker.Release();
		}
	}
	
	/// <summary>
	/// Pairs the disposable property watch with the last ActiveState raised for its service.
	/// </summary>
	private class UnitWatcher : IDisposable
	{
		public string State { get; set; }
		
		private readonly IDisposable _watcher;

		public UnitWatcher(IDisposable watcher)
		{
			_watcher = watcher;
		}

		public void Dispose()
		{
			_watcher.Dispose();
		}
	}
}
