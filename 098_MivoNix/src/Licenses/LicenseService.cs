/*
 * Routes license operations to one LicenseStorage per LicenseTypeEnum value, kept in a concurrent
 * dictionary keyed by type. Calls that carry a license token first decode the type from the token,
 * then hand the work to that type's storage. Calls that carry an owner or inspector token resolve
 * it through OwnerService before reaching the storage. Restore builds and restores a fresh set of
 * storages and swaps it in, while store, shutdown and dispose fan out over whatever storages the
 * dictionary currently holds. Most public entry points throw ServiceDisabledException once the
 * inherited _stopped flag is true.
 */
using MivoNix.Owners;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Options;

using System.Collections.Concurrent;

using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using LicenseInspector = MivoNix.LicenseInspection.InspectedLicense;

namespace MivoNix.Licenses;

/// <summary>
/// Overrides the StoredItemsBase lifecycle hooks for restore, store, shutdown and dispose so each
/// one reaches every per-type storage.
/// </summary>
public class LicenseService : StoredItemsBase
{
    private readonly OwnerService _ownerService;
    private readonly IOptionsMonitor<DiskOptions> _diskOptionsMonitor;
    private readonly IOptionsMonitor<LicenseOptions> _licenseOptionsMonitor;
    private readonly IOptionsMonitor<LicenseInspectorOptions> _licenseInspectorOptionsMonitor;
    private readonly ILoggerFactory _loggerFactory;
    /// <summary>
    /// Volatile so every thread reads the dictionary reference that OnRestoreAsync swaps in. It
    /// starts empty, so calls made before a restore still work because GetLicenseStorage creates
    /// storages on demand.
    /// </summary>
    private volatile ConcurrentDictionary<LicenseTypeEnum, LicenseStorage> _licenseStorages = new();

    public LicenseService(OwnerService ownerService,
        IOptionsMonitor<DiskOptions> diskOptionsMonitor,
        IOptionsMonitor<LicenseOptions> licenseOptionsMonitor,
        IOptionsMonitor<LicenseInspectorOptions> licenseInspectorOptionsMonitor,
        ILoggerFactory loggerFactory)
        : base(loggerFactory.CreateLogger<LicenseService>())
    {
        _ownerService = ownerService;
        _diskOptionsMonitor = diskOptionsMonitor;
        _licenseOptionsMonitor = licenseOptionsMonitor;
        _licenseInspectorOptionsMonitor = licenseInspectorOptionsMonitor;
        _loggerFactory = loggerFactory;
    }

    protected override async Task OnRestoreAsync()
    {
        // Captures the current reference so the CompareExchange below replaces it only if no other
        // writer has swapped the dictionary in the meantime.
        var oldStorages = _licenseStorages;
        var licenseStorages = new ConcurrentDictionary<LicenseTypeEnum, LicenseStorage>();
        foreach (var licenseType in Enum.GetValues<LicenseTypeEnum>())
        {
            var storage = new LicenseStorage(licenseType, _ownerService, _diskOptionsMonitor,
                _licenseOptionsMonitor, _licenseInspectorOptionsMonitor, _loggerFactory);
            // Each storage is restored and awaited one at a time, in enum order, before it is
            // added, so the new dictionary holds only restored storages.
            await storage.RestoreAsync().ConfigureAwait(false);
            licenseStorages.TryAdd(licenseType, storage);
        }
        // If _licenseStorages no longer equals oldStorages, the exchange leaves it untouched and
        // the newly built dictionary is dropped.
        Interlocked.CompareExchange(ref _licenseStorages, licenseStorages, oldStorages);

        _logger.LogTrace("State restored");
    }

    protected internal override async Task OnShutdownAsync()
    {
        // Storages shut down one after another, each awaited before the next starts.
        foreach (var storage in _licenseStorages.Values)
        {
            await storage.OnShutdownAsync().ConfigureAwait(false);
        }
    }

    protected override void OnStore()
    {
        foreach (var storage in _licenseStorages.Values)
        {
            storage.Store();
        }

        _logger.LogTrace("State stored");
    }

    protected override async Task OnStoreAsync()
    {
        // Every StoreAsync is started before any is awaited, so the storages persist concurrently.
        // WhenAll waits for all of them and rethrows if any fails.
        var tasks = _licenseStorages.Values.Select(x => x.StoreAsync());
        await Task.WhenAll(tasks).ConfigureAwait(false);

        _logger.LogTrace("State stored");
    }



    /// <summary>
    /// GetOrAdd creates a missing storage lazily. Under contention the factory can run more than
    /// once, but only one instance is kept. A storage created here is not restored, unlike those
    /// built in OnRestoreAsync.
    /// </summary>
    private LicenseStorage GetLicenseStorage(LicenseTypeEnum licenseType)
    {
        return _licenseStorages.GetOrAdd(licenseType, t => new LicenseStorage(t, _ownerService,
            _diskOptionsMonitor, _licenseOptionsMonitor, _licenseInspectorOptionsMonitor, _loggerFactory));
    }

    /// <summary>
    /// Not async, so the stopped check, an owner lookup failure or a storage error surface as
    /// synchronous throws. They do not arrive inside the returned task.
    /// </summary>
    public Task<LicenseDescriptor> GetLicenseAsync(string ownerToken, LicenseTypeEnum licenseType, int waitTimeoutMilliseconds,
        CancellationToken ct)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        var owner = _ownerService.GetOwner(ownerToken);
        var storage = GetLicenseStorage(licenseType);
        return storage.GetLicenseAsync(owner, waitTimeoutMilliseconds, ct);
    }

    /// <summary>
    /// Has no stopped check. Any exception is logged and swallowed, so null means either the
    /// storage returned null or some step threw.
    /// </summary>
    internal LicenseDescriptor? GetLicenseNoWait(string ownerToken, LicenseTypeEnum licenseType)
    {
        Owner owner;
        LicenseStorage storage;
        try
        {
            owner = _ownerService.GetOwner(ownerToken);
            storage = GetLicenseStorage(licenseType);
            return storage.GetLicenseNoWait(owner);
        }
        catch (System.Exception ex)
        {
            _logger.LogError(ex, "GetLicenseNoWait failed for owner {OwnerToken} and license type {LicenseType}",
                ownerToken, licenseType);
        }
        return null;
    }

    public void ReleaseLicense(string licenseToken)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        // A null result means the token cannot be decoded into a license type. The token is then
        // logged and rejected with ArgumentException before any storage is touched. Every
        // token-based method below follows this same guard.
        var licenseType = License.DecodeLicenseType(licenseToken);
        if (licenseType == null)
        {
            _logger.LogWarning("License token is wrong or damaged: {LicenseToken}", licenseToken);
            throw new ArgumentException("License token is wrong or damaged: " + licenseToken, nameof(licenseToken));
        }

        // The decoded type picks the storage, so a token is only ever handled by the storage of
        // the type it encodes.
        var storage = GetLicenseStorage(licenseType.Value);
        storage.ReleaseLicense(licenseToken);
    }

    public void SetLicenseData(string licenseToken, string data)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        var licenseType = License.DecodeLicenseType(licenseToken);
        if (licenseType == null)
        {
            _logger.LogWarning("License token is wrong or damaged: {LicenseToken}", licenseToken);
            throw new ArgumentException("License token is wrong or damaged: " + licenseToken, nameof(licenseToken));
        }

        var storage = GetLicenseStorage(licenseType.Value);
        storage.SetLicenseData(licenseToken, data);
    }

    public string GetLicenseData(string licenseToken)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        var licenseType = License.DecodeLicenseType(licenseToken);
        if (licenseType == null)
        {
            _logger.LogWarning("License token is wrong or damaged: {LicenseToken}", licenseToken);
            throw new ArgumentException("License token is wrong or damaged: " + licenseToken, nameof(licenseToken));
        }

        var storage = GetLicenseStorage(licenseType.Value);
        return storage.GetLicenseData(licenseToken);
    }

    /// <summary>
    /// Has no stopped check. It walks every enum value, so storages that do not yet exist are
    /// created by GetLicenseStorage. Licenses are kept if they are Active or Inactive, and any
    /// other state is filtered out.
    /// </summary>
    internal License[] GetAllLicenses()
    {
        var allLicenses = new List<License>();
        foreach (var type in Enum.GetValues<LicenseTypeEnum>())
        {
            var storage = GetLicenseStorage(type);
            var lowerLicenses = storage.GetAllLicenses()
                .Where(x => x.State is LicenseStateEnum.Active or LicenseStateEnum.Inactive)
                .ToArray();

            if (lowerLicenses.Length > 0)
                allLicenses.AddRange(lowerLicenses);
        }

        return allLicenses.ToArray();
    }

    /// <summary>
    /// Unlike the internal overload, this keeps only Active licenses for one owner. Each descriptor
    /// gets its type from the loop variable, because the storage is queried per type.
    /// </summary>
    public LicenseDescriptor[] GetAllLicenses(string ownerToken)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        var allLicenses = new List<LicenseDescriptor>();
        foreach (var licenseType in Enum.GetValues<LicenseTypeEnum>())
        {
            var storage = GetLicenseStorage(licenseType);
            // The owner token is passed straight to the storage and is not resolved through
            // OwnerService here.
            var lowerLicenses = storage.GetAllLicenses(ownerToken)
                .Where(x => x.State == LicenseStateEnum.Active)
                .ToArray();

            if (lowerLicenses.Length > 0)
                allLicenses.AddRange(lowerLicenses.Select(x => new LicenseDescriptor(licenseType, x.Token, x.Data,
                    x.InterLicenseLock)));
        }
        return allLicenses.ToArray();
    }

    protected override void Dispose(bool disposing)
    {
        // State is persisted synchronously before base disposal runs. If Store throws,
        // base.Dispose is not reached.
        Store();

        base.Dispose(disposing);
    }

    protected override async ValueTask DisposeAsync(bool disposing)
    {
        // The async path uses StoreAsync, so all storages persist concurrently before base
        // disposal.
        await StoreAsync().ConfigureAwait(false);

        await base.DisposeAsync(disposing).ConfigureAwait(false);
    }

    /// <summary>
    /// Declared async, so unlike GetLicenseAsync, the stopped check and lookup failures reach the
    /// caller through the returned task.
    /// </summary>
    public async Task<LicenseInspector> GetLicenseForInspectionAsync(string inspectorToken, LicenseTypeEnum licenseType,
        CancellationToken ct)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        var inspector = _ownerService.GetOwner(inspectorToken);
        var storage = GetLicenseStorage(licenseType);
        // Passes -1 as the wait timeout, the same parameter that GetLicenseAsync takes from its
        // caller.
        return await storage.GetLicenseForInspectionAsync(inspector, -1, ct).ConfigureAwait(false);
    }

    public void InspectionCompleted(string inspectorToken, string licenseToken, string? licenseData,
        DateTimeOffset? licenseTerm)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        // The inspector is resolved before the license token is decoded. An unknown inspector
        // therefore fails before the token is checked.
        var inspector = _ownerService.GetOwner(inspectorToken);
        var licenseType = License.DecodeLicenseType(licenseToken);
        if (licenseType == null)
        {
            _logger.LogWarning("License token is wrong or damaged: {LicenseToken}", licenseToken);
            throw new ArgumentException("License token is wrong or damaged: " + licenseToken, nameof(licenseToken));
        }

        var storage = GetLicenseStorage(licenseType.Value);
        // licenseData and licenseTerm may be null, and they are passed to the storage unchanged.
        storage.InspectionCompleted(inspector, licenseToken, licenseData, licenseTerm);
    }

    public Task UseAsync(string licenseToken)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        var licenseType = License.DecodeLicenseType(licenseToken);
        if (licenseType == null)
        {
            _logger.LogWarning("License token is wrong or damaged: {LicenseToken}", licenseToken);
            throw new ArgumentException("License token is wrong or damaged: " + licenseToken, nameof(licenseToken));
        }

        var storage = GetLicenseStorage(licenseType.Value);
        // The storage's task is returned without awaiting. Exceptions from the guard above are
        // thrown synchronously, not through the task.
        return storage.UseAsync(licenseToken);
    }

    public Task UseAsync(string licenseToken, string? licenseData)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        var licenseType = License.DecodeLicenseType(licenseToken);
        if (licenseType == null)
        {
            _logger.LogWarning("License token is wrong or damaged: {LicenseToken}", licenseToken);
            throw new ArgumentException("License token is wrong or damaged: " + licenseToken, nameof(licenseToken));
        }

        var storage = GetLicenseStorage(licenseType.Value);
        // Same routing as the single-argument overload, and it also forwards licenseData, which
        // may be null.
        return storage.UseAsync(licenseToken, licenseData);
    }

    public void SetInterLicenseLock(string licenseToken, string lockName)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        var licenseType = License.DecodeLicenseType(licenseToken);
        if (licenseType == null)
        {
            _logger.LogWarning("License token is wrong or damaged: {LicenseToken}", licenseToken);
            throw new ArgumentException("License token is wrong or damaged: " + licenseToken, nameof(licenseToken));
        }

        var storage = GetLicenseStorage(licenseType.Value);
        // The lock name is passed through as given. This method does not check it.
        storage.SetInterLicenseLock(licenseToken, lockName);
    }

    public void ClearInterLicenseLock(string licenseToken)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        var licenseType = License.DecodeLicenseType(licenseToken);
        if (licenseType == null)
        {
            _logger.LogWarning("License token is wrong or damaged: {LicenseToken}", licenseToken);
            throw new ArgumentException("License token is wrong or damaged: " + licenseToken, nameof(licenseToken));
        }

        var storage = GetLicenseStorage(licenseType.Value);
        // Clears the lock through the same storage that SetInterLicenseLock used, since both
        // decode the type from the same token.
        storage.ClearInterLicenseLock(licenseToken);
    }

    public Counters GetCounters(LicenseTypeEnum licenseType, string requestHost)
    {
        if (_stopped) throw new ServiceDisabledException("License", "Shutdown in process");

        // Counters are per license type. requestHost is passed to the storage unchanged.
        var storage = GetLicenseStorage(licenseType);
        return storage.GetCounters(requestHost);
    }
}
