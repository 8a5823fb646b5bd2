using Serilog;
using Serilog.Events;
using SerilogTracing;
using System.Diagnostics.CodeAnalysis;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio.Diagnostic;
using BrivoLio.History;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using BelbeRix.Errors;
using WebLogBase;

namespace BrivoLio;

/// <summary>
/// Per-operation working state that becomes the ambient DataContext.Current when constructed.
/// Children share the parent's history session, watchdog and core client. They also inherit '^'
/// tokens, entity id, business context and time zone, and hints only when asked. Everything is
/// released when the context is disposed.
/// </summary>
public class DataContext : IDisposable, IAsyncDisposable
{
    private readonly bool _isolateFromParent;
    private int _childrenCount;
    private string? _processingTimeZoneId;
    private readonly LoggerActivity _logActivity;
    private string? _userName;
    private CoreClient? _coreClient;
    private volatile bool _isDisposed;
    private readonly DataContext? _parentContext;
    private int _childrenNumber;
    private CacheUseHint _cacheUse;

    /// <summary>
    /// Because this is AsyncLocal, each async flow sees its own current context. A value set inside
    /// an awaited method does not flow back to its caller.
    /// </summary>
    private static readonly AsyncLocal<DataContext> _current = new();

    public static DataContext Current => _current.Value!;

    private readonly IDisposable? _contextDisposable;

    private IDisposable PushDataContext()
    {
        // The previous ambient context is kept so that disposal can restore it. Nested contexts
        // must be disposed in reverse order of creation, or Current will be restored to the wrong
        // context.
        var backup = _current.Value;
        _current.Value = this;
        return new RestoreDataContext(backup);
    }

    private sealed class RestoreDataContext : IDisposable
    {
        private DataContext? backup;

        public RestoreDataContext(DataContext? previous) => backup = previous;

        public void Dispose() => _current.Value = backup;
    }

    /// <summary>
    /// A unique id of this particular copy of context.
    /// </summary>
    public string ContextId { get; }

    /// <summary>
    /// A child context breaks main contexts identity.
    /// </summary>
    public bool IsChild => _parentContext != null;

    /// <summary>
    /// A string consisting of all context ids: from the most parent to the this context.
    /// </summary>
    public string ContextStrongId { get; }

    private const string GdsSessionContextKey = "5-GdsSession";

    public string UserName
    {
        get
        {
            // The first resolved name is cached. Reading it may connect the core client as a side
            // effect.
            return _userName ??= CoreClient?.ClientAlias ?? PrincipalDomain.Current.UserName;
        }
    }

    public DataContext(string? userName = null)
        : this(null, false, false, userName) { }

    public List<SystemError> SystemErrors { get; } = [];
    private readonly Dictionary<string, object?> _data = [];
    private readonly HashSet<string> _tokens = [];
    private readonly Stack<Guid> _entityStack = new();
    private readonly SemaphoreSlim _entityLock = new(1, 1);

    public DataContext(
        DataContext? parentContext,
        bool copyHints = false,
        bool isolateFromParent = false,
        string? userName = null,
        string? businessContext = null
    )
    {
        _contextDisposable = PushDataContext();
        _isolateFromParent = isolateFromParent;
        BackendHints = BackendHintEnum.None;
        CacheUse = CacheUseHint.Default;

        CreatedUtc = DateTime.UtcNow;
        if (parentContext != null)
        {
            _parentContext = parentContext;
            _parentContext.AddChildContext();
            BusinessContext = _parentContext.BusinessContext;
            HistorySession = _parentContext.HistorySession;
            _processingTimeZoneId = _parentContext._processingTimeZoneId;
            // Do not copy hints to children unless requested, because each child may operate with different scenarios with
            // conflicting hints.
            if (copyHints)
            {
                BackendHints = parentContext.BackendHints;
                CacheUse = parentContext.CacheUse;
                // We copy WSRRestrictions of the parent as the default value for client operations in the new WebDataContext.
                // If they are not set specifically in the new context, some GDS operations may run in purely random PCC instances.
                GdsRestrictions = parentContext.GdsRestrictions?.Clone() as GdsUsageRestriction[];
            }

            // Copy sticky tokens to propagate internal tokens like "^root" through child contexts
            // Tokens starting with '^' are considered internal/sticky and not cleared in ResetWebContextForProcessing2
            foreach (var token in parentContext._tokens)
            {
                if (token.StartsWith('^'))
                {
                    _tokens.Add(token);
                }
            }

            Watchdog = _parentContext.Watchdog;
            {
                // Guid.Empty means the parent has no entity, so nothing is pushed.
                var guid = _parentContext.EntityId;
                if (guid != Guid.Empty)
                    PushEntityId(guid);
            }
            // A child gets a business-context entry only when the parent has one or a label was
            // passed. "Child context." is used when no label was given.
            if ((BusinessContext != null && BusinessContext.Length > 0) || businessContext != null)
                PushBusinessContext(businessContext ?? "Child context.");
            _coreClient = _parentContext._coreClient;
            // A child id extends the parent's id with a per-parent counter that starts at 1. For
            // example, parent "abc" gives children "abc/1" and "abc/2", and the first child of
            // "abc/1" is "abc/1/1".
            ContextId = $"{_parentContext.ContextId}/{_parentContext.GetChildrenNumber()}";
            _userName = userName ?? _parentContext._userName;
        }
        else
        {
            ContextId = Guid.NewGuid().ToString();
            _userName = userName;
        }

        _logActivity = Log.Logger.StartActivity(
            LogEventLevel.Verbose,
            "DataContext span {DataContextId}",
            ContextId
        );
        ContextStrongId = ContextId;

        CallDataContext.ContextId = ContextId;
    }

    private int GetChildrenNumber()
    {
        return Interlocked.Increment(ref _childrenNumber);
    }

#region CoreClient management

    public CoreClient RequiredCoreClient
    {
        get
        {
            var ret = CoreClient;
            if (ret == null)
                throw new InvalidOperationException(
                    CoreConnection.Default == null
                        ? "CoreConnection.Default must be set. Check CoreConnection configuration."
                        : "CoreClient property of DataContext must be set."
                );
            return ret;
        }
    }

    public CoreClient? CoreClient
    {
        get
        {
            // The client is created and connected lazily, only when a default connection is
            // configured. Errors are logged, not rethrown, so callers that need a client should
            // use RequiredCoreClient.
            if (_coreClient == null && CoreConnection.Default != null)
            {
                try
                {
                    _coreClient = CoreConnection
                        .Default.CreateCoreClient();
                    _coreClient.Connect(
                        CoreConnection.DefaultClientType
                    );

                    var license = CoreConnection.Default.ProcessLicenseType;
                    if (license != LicenseTypeEnum.None)
                    {
                        // During work of the application with the core license may expire.
                        _coreClient.GetProcessLicense(license, 10000);
                        Log.ForContext<DataContext>()
                            .Debug(
                                "CoreClient connected as {OwnerType} and licensed as {LicenseType}",
                                _coreClient?.ClientType,
                                license
                            );
                    }
                    else
                    {
                        Log.ForContext<DataContext>()
                            .Debug(
                                "CoreClient connected as {OwnerType}",
                                _coreClient?.ClientType
                            );
                    }
                }
                catch (Exception e)
                {
                    Log.ForContext<DataContext>()
                        .Error(
                            e,
                            "Cannot create CoreClient for data context:\n{ContextString}\nStack:{Stack}",
                            ToString(),
                            DiagnosticHelper.GetCallStack()
                        );
                }
            }

            return _coreClient;
        }

        set => _coreClient = value;
    }

#endregion


    public override string ToString()
    {
        return $"{ContextId}:{_userName}: {BusinessContextsToString}";
    }

    private void AddChildContext()
    {
        _childrenCount++;
    }

    private void SubtractChildContext()
    {
        // The counter never goes below zero.
        if (_childrenCount > 0)
            _childrenCount--;
    }

    public static DataContext NoCacheWebDataContext(
        string businessContext,
        string? userName = null
    )
    {
        // The initializer runs after the constructor, so these hints replace the defaults set
        // there.
        var ret = new DataContext(userName)
        {
            CacheUse = CacheUseHint.MemoryCacheDisabled | CacheUseHint.DataContextCacheDisabled,
            BackendHints = BackendHintEnum.NotLock | BackendHintEnum.NoRepeatsOnErrors,
        };
        ret.PushBusinessContext(businessContext);
        return ret;
    }

#region Disposable pattern

    /// <summary>
    /// The finalizer skips stored items and the history session.
    /// </summary>
    ~DataContext()
    {
        Dispose(false);
    }

#endregion

    public static DataContext WebDataContext(string businessContext, string? userName = null)
    {
        var ret = new DataContext(userName)
        {
            CacheUse = CacheUseHint.UseFastReadOnly,
            BackendHints =
                BackendHintEnum.NotLock
                | BackendHintEnum.NoRepeatsOnErrors
                | BackendHintEnum.MinimizeAccess,
        };
        ret.PushBusinessContext(businessContext);
        ret.IgnoreProblem(ProblemTypeEnum.UnknownPcc);
        ret.IgnoreProblem(ProblemTypeEnum.InaccessiblePcc);
        return ret;
    }

#region IDisposable Support

    public bool IsDisposed => _isDisposed;

    // This code added to correctly implement the disposable pattern.
    public void Dispose()
    {
        // Do not change this code. Put cleanup code in Dispose(bool disposing).
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public async ValueTask DisposeAsync()
    {
        await DisposeAsyncCore().ConfigureAwait(continueOnCapturedContext: false);

        GC.SuppressFinalize(this);
    }

    protected virtual async ValueTask DisposeAsyncCore()
    {
        // Dispose and DisposeAsync share this flag, so whichever runs first does the cleanup and
        // any later call does nothing.
        if (_isDisposed)
            return;

        _isDisposed = true;

        // This context's id is made current while cleanup runs, so log entries written during
        // disposal carry it. At the end it is handed back to the parent's id, or null for a root.
        CallDataContext.ContextId = ContextId;
        // The session descriptor is read before the stored items are disposed, so the history
        // close still receives it.
        var wsrSession = LastGdsSessionDescriptor;

        // Keys are disposed in descending key order, so the digit prefixes decide the sequence:
        // "5-GdsSession…" goes first, then "1-DbTransaction[…]", then "0-DbConnection[…]", so a
        // transaction is always disposed before the connection it runs on. New keys must pick
        // their prefix with this order in mind.
        foreach (var key in _data.Keys.OrderByDescending(k => k))
        {
            // Only the first matching case runs. A type implementing several of these interfaces
            // gets the context-aware call and not the plain one, so the order of the cases
            // matters.
            switch (_data[key])
            {
                case IDataContextAsyncDisposable dac:
                    await dac.DisposeAsync(this).ConfigureAwait(false);
                    break;
                case IDataContextDisposable dc:
                    dc.Dispose(this);
                    break;
                case IAsyncDisposable da:
                    await da.DisposeAsync().ConfigureAwait(false);
                    break;
                case IDisposable d:
                    d.Dispose();
                    break;
            }
        }

        _data.Clear();

        // Children take the parent's history session but not ownership. Only the context that
        // called SetHistorySession with a session closes it.
        if (HistorySessionOwner && HistorySession != null)
        {
            await HistorySession.CloseAsync(this, wsrSession).ConfigureAwait(false);
            ((IDataContextDisposable)HistorySession).Dispose(this);
            HistorySession = null;
        }

        // The core client is shared with the parent by reference. It is disposed only when this
        // context replaced it, so a child never closes its parent's connection.
        if (_parentContext?._coreClient != _coreClient && _coreClient != null)
        {
            await _coreClient.DisposeAsync().ConfigureAwait(false);
            _coreClient = null;
        }

        if (_parentContext != null)
        {
            _parentContext.SubtractChildContext();
        }

        _logActivity.Complete();
        _logActivity.Dispose();
        _contextDisposable?.Dispose();

        CallDataContext.ContextId = _parentContext?.ContextId;
    }

    protected virtual void Dispose(bool disposing)
    {
        if (_isDisposed)
            return;
        _isDisposed = true;
        CallDataContext.ContextId = ContextId;

        // From the finalizer, stored items and the history session are left alone. Only the core
        // client, the parent counter, the log span and the ambient context are handled.
        if (disposing)
        {
            var wsrSession = LastGdsSessionDescriptor;

            // A failure in one item is logged and the loop continues, so the remaining items are
            // still released.
            foreach (var key in _data.Keys.OrderByDescending(k => k))
            {
                try
                {
                    switch (_data[key])
                    {
                        // Context-aware disposables receive both the context-aware call and the
                        // plain Dispose.
                        case IDataContextDisposable dc:
                            dc.Dispose(this);
                            ((IDisposable)dc).Dispose();
                            break;
                        case IDisposable d:
                            d.Dispose();
                            break;
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e, "Dispose({Disposing})", disposing);
                }
            }

            _data.Clear();

            if (HistorySessionOwner && HistorySession != null)
            {
                HistorySession.Close(this, wsrSession);
                ((IDataContextDisposable)HistorySession).Dispose(this);
                HistorySession = null;
            }
        }

        if (_parentContext?._coreClient != _coreClient)
        {
            _coreClient?.Dispose();
            _coreClient = null;
        }
        _parentContext?.SubtractChildContext();

        _logActivity.Complete();
        _logActivity.Dispose();
        _contextDisposable?.Dispose();

        CallDataContext.ContextId = _parentContext?.ContextId;
    }
#endregion

    public bool ContainsKey(string key)
    {
        return _data.ContainsKey(key);
    }

    public T? GetObject<T>(string key, bool searchInParentContexts = false)
        where T : class
    {
        return GetObject(key, searchInParentContexts) as T;
    }

    /// <summary>
    /// Returns the object stored under the key in this context, optionally searching
    /// parent contexts when this context is not isolated from its parent.
    /// </summary>
    /// <param name="key"></param>
    /// <param name="searchInParentContexts"></param>
    /// <returns></returns>
    public object? GetObject(string key, bool searchInParentContexts = false)
    {
        Watchdog?.Alive();
        if (string.IsNullOrEmpty(key))
            return null;
        if (_data.TryGetValue(key, out object? v))
            return v;
        // Parent lookup recurses with true, so the search climbs until it reaches an isolated
        // context or the root.
        return !searchInParentContexts || _isolateFromParent ? null : _parentContext?.GetObject(key, true);
    }

    public object? this[string key]
    {
        get
        {
            Watchdog?.Alive();
            CallDataContext.ContextId = ContextId;
            return GetObject(key, true);
        }
        // Assigning null removes the key, so stored values are never null.
        set
        {
            Watchdog?.Alive();
            CallDataContext.ContextId = ContextId;
            if (value == null)
            {
                _data.Remove(key);
            }
            else
            {
                _data[key] = value;
            }
        }
    }

    /// <summary>
    /// Returns data context objects of a specified type, optionally including those located in parent contexts.
    /// </summary>
    /// <typeparam name="TObject"></typeparam>
    /// <returns></returns>
    public TObject[] GetObjects<TObject>(bool includeParents = false)
    {
        // This context's objects come first, followed by those of its ancestors up to an isolated
        // one.
        return includeParents && _parentContext != null && !_isolateFromParent
            ? _data.Values.OfType<TObject>().Concat(_parentContext.GetObjects<TObject>(true)).ToArray()
            : _data.Values.OfType<TObject>().ToArray();
    }

    /// <summary>
    /// Returns all objects of a particular type matching the name exactly - e.g Reservation
    /// </summary>
    /// <param name="typeName"></param>
    /// <returns></returns>
    public IPersistentObject[] GetObjectsByTypeName(string typeName)
    {
        return _data.Values.OfType<IPersistentObject>()
            .Where(o => o.GetType().Name.Equals(typeName, StringComparison.Ordinal))
            .ToArray();
    }

    /// <summary>
    /// Returns all objects where data type name contains the name like%name%
    /// </summary>
    /// <param name="typeNameSubstring"></param>
    /// <returns></returns>
    public IPersistentObject[] GetObjectsByTypeNameLike(string typeNameSubstring)
    {
        return _data.Values.OfType<IPersistentObject>()
            .Where(o => o.GetType().Name.IndexOf(typeNameSubstring, StringComparison.Ordinal) >= 0)
            .ToArray();
    }

    /// <summary>
    /// Finds the persistent objects of exactly the specified type in this context.
    /// </summary>
    /// <param name="objType"></param>
    /// <returns></returns>
    [return: NotNullIfNotNull("objType")]
    public IPersistentObject[]? GetObjects(Type? objType)
    {
        return objType == null
            ? null
            : _data.Values.OfType<IPersistentObject>().Where(o => objType == o.GetType()).ToArray();
    }

    public IPersistentObject? FindObject(string fullId)
    {
        if (string.IsNullOrEmpty(fullId))
            return null;

        return _data.Values.OfType<IPersistentObject>().FirstOrDefault(x => x.FullId == fullId);
    }

    /// <summary>
    /// Finds an instance of persistent object by its type and id in this context.
    /// An exact type match is preferred, then derived types are considered.
    /// </summary>
    /// <param name="objectType"></param>
    /// <param name="objectId"></param>
    /// <returns></returns>
    public IPersistentObject? FindPersistentObject(Type? objectType, string? objectId)
    {
        if (objectType == null || objectId == null)
            return null;
        // An exact type match wins over a derived-type match with the same Id.
        return _data.Values.OfType<IPersistentObject>()
                .FirstOrDefault(x => x.GetType() == objectType && x.Id == objectId)
            ?? _data.Values.OfType<IPersistentObject>()
                .FirstOrDefault(x =>
                    (x.GetType().IsSubclassOf(objectType) || x.GetType() == objectType)
                    && x.Id == objectId
                );
    }

    /// <summary>
    /// Finds object using genetic instead of Type parameter
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="objectId"></param>
    /// <returns></returns>
    public T? FindObject<T>(string objectId)
        where T : IPersistentObject
    {
        return _data.Values.OfType<T>().FirstOrDefault(x => x.Id == objectId);
    }

    /// <summary>
    /// Removes a persistent object from this context.
    /// </summary>
    /// <param name="fullId">A persistent object full id for removal.</param>
    public IPersistentObject? RemovePersistentObject(string? fullId)
    {
        if (fullId == null)
            return null;

        // When nothing matches, FirstOrDefault returns a default pair whose Key is null.
        var kv = _data.FirstOrDefault(kv =>
        {
            return kv.Value is IPersistentObject po && po.FullId == fullId;
        });
        if (kv.Key != null)
        {
            _data.Remove(kv.Key);
            return kv.Value as IPersistentObject;
        }

        return null;
    }

    public string[] RemoveByPrefix(
        string keyPrefix,
        StringComparison? keyComparison = StringComparison.Ordinal
    )
    {
        var keys = _data.Keys.Where(k => k.StartsWith(keyPrefix, keyComparison ?? StringComparison.Ordinal)).ToArray();
        foreach (var k in keys)
            _data.Remove(k);
        return keys;
    }

    /// <summary>
    /// Removed an object from the context
    /// </summary>
    /// <param name="obj">object to remove</param>
    /// <returns></returns>
    public bool Remove(object? obj)
    {
        if (obj == null)
            return false;

        // Comparison is by reference, and only the first key holding the object is removed.
        var kv = _data.FirstOrDefault(kv => kv.Value == obj);
        if (kv.Key != null)
            return _data.Remove(kv.Key);

        return false;
    }

    /// <summary>
    /// Removes all objects of a given type or its derived types from this context.
    /// </summary>
    /// <param name="type"></param>
    public void RemoveAll(Type type)
    {
        // IsSubclassOf does not consider interfaces, so passing an interface type removes nothing.
        var keysToRemove = _data.Where(p => p.Value.GetType().IsSubclassOf(type) || p.Value.GetType() == type)
            .Select(p => p.Key).ToArray();

        foreach (var key in keysToRemove)
        {
            _data.Remove(key);
        }
    }

    public void UpdatePersistentObject(IPersistentObject obj)
    {
        // Matching is by Id alone, regardless of type. Every key holding an object with that Id
        // now points to the given instance.
        var keysToUpdate = _data
            .Where(kv => kv.Value is IPersistentObject po && po.Id == obj.Id)
            .Select(kv => kv.Key)
            .ToArray();

        foreach (string key in keysToUpdate)
        {
            if (_data[key] != obj)
            {
                _data[key] = obj;
            }
        }
    }

    public CacheUseHint CacheUse
    {
        get => _cacheUse;
        set
        {
            // Setting both flags throws, including from the object initializers in the factory
            // methods below.
            if (
                (value & CacheUseHint.IgnoreCacheRead) == CacheUseHint.IgnoreCacheRead
                && (value & CacheUseHint.UseFastReadOnly) == CacheUseHint.UseFastReadOnly
            )
                throw new ApplicationException(
                    $"Flags {nameof(CacheUseHint)}.{nameof(CacheUseHint.IgnoreCacheRead)} and {nameof(CacheUseHint)}.{nameof(CacheUseHint.UseFastReadOnly)} are mutually exclusive"
                );
            _cacheUse = value;
        }
    }

    public BackendHintEnum BackendHints { get; set; }

    public static string DbConnectionContextKey(string name) => "0-DbConnection[" + name + "]"; // dot (.) must not be used in the key

    public static string DbReadOnlyConnectionContextKey(string name) =>
        "0-DbReadOnlyConnection[" + name + "]";

    public static string DbTransactionContextKey(string name) =>
        "1-DbTransaction[" + name + "]"; // dot (.) must not be used in the key

    public static string DbTransactionInitiatorContextKey(string name) =>
        "1-DbTransactionInitiator[" + name + "]"; // dot (.) must not be used in the key

    /// <summary>
    /// Adds a token to the data context.
    /// </summary>
    /// <param name="token"></param>
    /// <param name="propagateToParent"></param>
    /// <returns>In case of some error the function return false.</returns>
    public bool AddToken(string token, bool propagateToParent = false)
    {
        // The direct parent always receives the token. It passes the token further up only when
        // this context is not isolated.
        var ret = _tokens.Add(token);
        if (propagateToParent)
            _parentContext?.AddToken(token, !_isolateFromParent);
        return ret;
    }

    /// <summary>
    /// Removes a certain token.
    /// </summary>
    /// <param name="token"></param>
    /// <returns>In case of some error the function return false.</returns>
    public bool RemoveToken(string token)
    {
        return _tokens.Remove(token);
    }

    /// <summary>
    /// Checks for a certain token presence.
    /// </summary>
    /// <param name="token"></param>
    /// <param name="canInherit">True if this context can inherit the token from its parent</param>
    /// <returns></returns>
    public bool HasToken(string token, bool canInherit = false)
    {
        // Inherited lookup climbs the chain until it reaches an isolated context or the root.
        return canInherit && !_isolateFromParent && _parentContext != null
            ? _tokens.Contains(token) || _parentContext.HasToken(token, true)
            : _tokens.Contains(token);
    }

    /// <summary>
    /// Checks for the "DryRun" token presence.
    /// </summary>
    public bool IsDryRun => HasToken("DryRun");

    /// <summary>
    /// Sets the "DryRun" token.
    /// </summary>
    /// <param name="dryRun">True if "DryRun" must be sets</param>
    /// <returns>Operation result.</returns>
    public bool SetDryRun(bool dryRun)
    {
        if (dryRun)
        {
            // Only this context's own tokens are checked, and false is returned when DryRun was
            // already set.
            if (HasToken("DryRun"))
                return false;
            AddToken("DryRun");
            return true;
        }

        return RemoveToken("DryRun");
    }

    public Guid EntityId
    {
        get
        {
            // An empty stack reads as Guid.Empty rather than throwing.
            if (_entityStack.Count < 1)
                return Guid.Empty;
            return _entityStack.Peek();
        }
    }

    public void PushEntityId(Guid entityId)
    {
        _entityLock.Wait();
        try
        {
            _entityStack.Push(entityId);
        }
        finally
        {
            _entityLock.Release();
        }
    }

    public Guid PopEntityId()
    {
        _entityLock.Wait();
        try
        {
            // Pop on an empty stack throws InvalidOperationException.
            return _entityStack.Pop();
        }
        finally
        {
            _entityLock.Release();
        }
    }

    /// <summary>
    /// File reading context does not have post everlasting existence. Therefore clients reading file
    /// info must read and process file information before the file becomes unavailable. This cannot
    /// be guaranteed; therefore last fill result may get overwritten in the meantime. That is why
    /// we keep in in some other context to secure fill result stability.
    /// </summary>
    public FillDataResult? LastFillResult { get; set; }

    /// <summary>
    /// Name of the last requested GDS connection that sets off GDS usage restriction.
    /// </summary>
    public string LastGdsName { get; set; }

    /// <summary>
    /// A name appended to the logged sub-function name of the GDS calls made in this context, so
    /// calls made for one purpose can be told apart in the call log; null appends nothing.
    /// </summary>
    public string? OverrideSubFunctionName { get; set; }

    /// <summary>
    /// The language chosen for the current office; a GDS session clears it when it switches office.
    /// </summary>
    public string? SelectedBaseLang { get; set; }

    /// <summary>
    /// Trace headers (name, value) that outgoing calls made in this context carry.
    /// </summary>
    public Dictionary<string, string> TraceHeaders { get; } = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Commits all unfulfilled operations.
    /// </summary>
    /// <param name="caller"></param>
    public void CommitChanges(object caller)
    {
        // Commits follow the same descending key order as disposal.
        foreach (
            var item in _data
                .OrderByDescending(p => p.Key)
                .Where(p => p.Value is IWaitToCommit)
                .Select(p => p.Value)
        )
        {
            if (item is IWaitToCommit itc)
                itc.Commit(this, caller);
        }
    }

    /// <summary>
    /// Rolls back all unfulfilled operations.
    /// </summary>
    /// <param name="caller"></param>
    public void RollbackChanges(object caller)
    {
        foreach (
            var item in _data
                .OrderByDescending(p => p.Key)
                .Where(p => p.Value is IWaitToCommit)
                .Select(p => p.Value)
        )
        {
            if (item is IWaitToCommit itc)
                itc.Rollback(this, caller);
        }
    }

    /// <summary>
    /// Creation time of the object. It is UTC.
    /// </summary>
    public DateTime CreatedUtc { get; }

    #region Embedded Entities

    public GdsFunctionContext? FunctionContext { get; set; }

    #endregion

    public string[] BusinessContext { get; set; }

    /// <summary>
    /// Return all business contexts added in this instance of DataContext.
    /// This includes repeated items which might happen if a method is called
    /// from different locations, or if methods call each other,
    /// so business context must be added specifically for the call, e.g.
    /// using(PushBusinessContext(nameof(Foo)))
    /// </summary>
    public string? BusinessContextsToString =>
        BusinessContext == null ? null : string.Join("\r\n", BusinessContext);

    /// <summary>
    /// History session allows tracking of a whole chain of business operations.
    /// </summary>
    public IHistorySession HistorySession { get; private set; }

    public bool HistorySessionOwner { get; set; }

    public void SetHistorySession(IHistorySession? historySession)
    {
        HistorySession = historySession;
        HistorySessionOwner = historySession != null;
    }

    /// <summary>
    /// A watchdog required when FP data is used in a server. Server must stop request processing if it hangs.
    /// </summary>
    public Watchdog? Watchdog { get; set; }

    /// <summary>
    /// Adds a specified business context in this DataContext instance.
    /// </summary>
    /// <param name="businessContext"></param>
    public IDisposable? PushBusinessContext(string? businessContext)
    {
        if (string.IsNullOrWhiteSpace(businessContext))
            return null;
        // A new array is built instead of mutating the old one, so a parent whose array was copied
        // into a child is not affected.
        this.BusinessContext = (
            BusinessContext ?? []
        ).Concat(new[] { businessContext }).ToArray();
        return new RestoreBusinessContext(this, businessContext);
    }

    public void PopBusinessContext(int popCounter = 1)
    {
        if (BusinessContext == null)
            return;
        if (BusinessContext.Length == 0 || popCounter <= 0)
            return;
        // Popping more entries than exist leaves an empty array.
        BusinessContext = BusinessContext.SkipLast(popCounter).ToArray();
    }

    private sealed class RestoreBusinessContext : IDisposable
    {
        private DataContext ctx;
        private string added;

        public RestoreBusinessContext(DataContext ctx, string added)
        {
            this.ctx = ctx;
            this.added = added;
        }

        public void Dispose()
        {
            if (ctx.BusinessContext == null || ctx.BusinessContext.Length == 0)
                return;
            // Pops only if the label pushed is still the last entry. If later labels were left in
            // place, nothing is removed.
            if (ctx.BusinessContext.Last() == added)
                ctx.PopBusinessContext();
        }
    }

    /// <summary>
    /// Some methods (e.g. Stateful) might create their own data context. This method
    /// copies data from the new context to the original one that was passed.
    /// </summary>
    /// <param name="sourceContext"></param>
    /// <param name="objectToCopy"></param>
    public void CopyData(DataContext sourceContext, object objectToCopy)
    {
        foreach (var kv in sourceContext._data.Where(p => p.Value == objectToCopy))
        {
            // Keys already present here are kept, not overwritten.
            this._data.TryAdd(kv.Key, kv.Value);
        }
    }

    public Task CloseHistoryAsync()
    {
        if (HistorySession == null)
            return Task.CompletedTask;
        // Ownership is dropped before closing. The session is closed but not disposed here.
        var session = HistorySession;
        HistorySession = null;
        HistorySessionOwner = false;
        return session.CloseAsync(this, null);
    }

    /// <summary>
    /// Specific restriction applying to GDS usage which algorithm must enforce.
    /// </summary>
    public GdsUsageRestriction[] GdsRestrictions { get; private set; }

    /// <summary>
    /// Sets a restriction for a particular object - record in the database.
    /// If this is an object created in a shopping (non-real PNR) session,
    /// algorithm must use only cryptic sessions for reading or writing
    /// this object.
    /// </summary>
    /// <param name="objectId"></param>
    /// <param name="requiredGds"></param>
    /// <param name="requiredPcc"></param>
    /// <param name="allowSearchObjectInAllPccs"></param>
    /// <param name="possibleSwitchToObjectPcc"></param>
    /// <param name="alternativeProcessingPccs"></param>
    public GdsUsageRestriction SetGdsRestriction(
        string objectId,
        GdsEnum requiredGds,
        string? requiredPcc,
        bool allowSearchObjectInAllPccs,
        bool possibleSwitchToObjectPcc,
        string[]? alternativeProcessingPccs = null
    )
    {
        // "***" is the any-object marker that GetGdsRestriction falls back to.
        return SetGdsRestriction(
            new GdsUsageRestriction(
                objectId ?? "***",
                requiredGds,
                requiredPcc,
                allowSearchObjectInAllPccs,
                possibleSwitchToObjectPcc,
                alternativeProcessingPccs
            )
        );
    }

    /// <summary>
    /// If a GDS restriction is not set yet, sets the ant default GDS restriction(s) for a particular object - record in the database.
    /// If this is an object created in a shopping (non-real PNR) session,
    /// algorithm must use only cryptic sessions for reading or writing
    /// this object.
    /// </summary>
    /// <param name="objectId"></param>
    /// <param name="requiredGds"></param>
    /// <returns>Current restrictions for the required objectId.</returns>
    public GdsUsageRestriction AppendGdsRestriction(string objectId, GdsEnum requiredGds)
    {
        // The lookup matches loosely: exact id, substring in either direction, or a "***"
        // restriction. Any such hit is returned unchanged and nothing new is stored.
        var restriction = GetGdsRestriction(objectId);
        return restriction != null
            ? restriction
            : SetGdsRestriction(
                new GdsUsageRestriction(
                    objectId,
                    requiredGds,
                    null,
                    true,
                    false,
                    null
                )
            );
    }

    /// <summary>
    /// If a GDS restriction is not set yet, sets the ant default GDS restriction(s) for a particular object - record in the database.
    /// If this is an object created in a shopping (non-real PNR) session,
    /// algorithm must use only cryptic sessions for reading or writing
    /// this object.
    /// </summary>
    /// <param name="objectId"></param>
    /// <param name="requiredGds"></param>
    /// <param name="requiredPcc"></param>
    /// <param name="allowSearchObjectInAllPccs"></param>
    /// <param name="possibleSwitchToObjectPcc"></param>
    /// <param name="alternativeProcessingPccs"></param>
    /// <returns>Current restrictions for the required objectId.</returns>
    public GdsUsageRestriction AppendGdsRestriction(
        string objectId,
        GdsEnum requiredGds,
        string? requiredPcc,
        bool allowSearchObjectInAllPccs,
        bool possibleSwitchToObjectPcc,
        string[]? alternativeProcessingPccs = null
    )
    {
        var restriction = GetGdsRestriction(objectId ?? "***");
        return restriction != null
            ? restriction
            : SetGdsRestriction(
                new GdsUsageRestriction(
                    objectId ?? "***",
                    requiredGds,
                    requiredPcc,
                    allowSearchObjectInAllPccs,
                    possibleSwitchToObjectPcc,
                    alternativeProcessingPccs
                )
            );
    }

    /// <summary>
    /// Sets a restriction for a particular object - record in the database.
    /// If this is an object created in a shopping (non-real PNR) session,
    /// algorithm must use only cryptic sessions for reading or writing
    /// this object.
    /// </summary>
    /// <param name="requiredGds"></param>
    /// <param name="requiredPcc"></param>
    /// <param name="allowSearchObjectInAllPccs"></param>
    /// <param name="possibleSwitchToObjectPcc"></param>
    public GdsUsageRestriction SetGdsRestriction(
        GdsEnum requiredGds,
        string? requiredPcc,
        bool allowSearchObjectInAllPccs,
        bool possibleSwitchToObjectPcc,
        string[]? alternativeProcessingPccs = null
    )
    {
        return SetGdsRestriction(
            new GdsUsageRestriction(
                "***",
                requiredGds,
                requiredPcc,
                allowSearchObjectInAllPccs,
                possibleSwitchToObjectPcc,
                alternativeProcessingPccs
            )
        );
    }

    /// <summary>
    /// Sets a restriction for a particular object - record in the database.
    /// If this is an object created in a shopping (non-real PNR) session,
    /// algorithm must use only cryptic sessions for reading or writing
    /// this object.
    /// </summary>
    /// <param name="restriction"></param>
    /// <returns>The same restriction, which was set.</returns>
    /// <summary>
    /// Sets a restriction for a particular object to the GDS and, when given, the PCC: with a PCC
    /// the object is used in that PCC only, without one it may be searched in all PCCs; no switch
    /// to the object's own PCC.
    /// </summary>
    public GdsUsageRestriction SetGdsRestriction(string objectId, GdsEnum requiredGds, string? requiredPcc) =>
        SetGdsRestriction(objectId, requiredGds, requiredPcc, string.IsNullOrWhiteSpace(requiredPcc), false);

    /// <summary>
    /// Sets the restriction for any object ("***") to the GDS and, when given, the (ticketing) PCC,
    /// as SetGdsRestriction(objectId, requiredGds, requiredPcc) does.
    /// </summary>
    public GdsUsageRestriction SetGdsRestriction(GdsEnum gds, string? ticketingPcc) =>
        SetGdsRestriction("***", gds, ticketingPcc);

    public GdsUsageRestriction SetGdsRestriction(GdsUsageRestriction restriction)
    {
        // Only one restriction is kept per ObjectId, and the latest one wins. The replacement
        // compares ids case-sensitively, while GetGdsRestriction ignores case. A new array is
        // built each time, so a copy handed to a child keeps its own list.
        GdsRestrictions =
            GdsRestrictions == null
                ? [restriction]
                : GdsRestrictions
                    .Where(x => x.ObjectId != restriction.ObjectId)
                    .Concat(new[] { restriction })
                    .ToArray();
        return restriction;
    }

    /// <summary>
    /// Removes a specific restriction.
    /// </summary>
    /// <param name="restriction"></param>
    public void RemoveGdsRestriction(GdsUsageRestriction restriction)
    {
        // Except also drops duplicates from the remaining restrictions.
        GdsRestrictions = GdsRestrictions?.Except(new[] { restriction }).ToArray();
    }

    /// <summary>
    /// Returns which GDS should be used if anything has to be saved,
    /// which might require specific GDS usage. For example,
    /// Temporary ObjectId is assigned when a shopping PNR is created.
    /// All restrictions applied after ObjectId is set later could
    /// not override restriction for <code>GdsEnum.Unknown</code>, that is how
    /// any modifying operation on a shopping PNR is secured from cross contamination.
    /// </summary>
    /// <returns></returns>
    public GdsEnum? GetGdsToUse(string objectId)
    {
        return GetGdsRestriction(objectId ?? "***")?.RequiredGds;
    }

    /// <summary>
    /// Takes the best matching GDS restriction for the object.
    /// First we search for a restriction with the requested GDS (<code>GdsEnum.Unknown</code> when not given):
    /// matching the object, then marked as "any object".
    /// If nothing is found and a specific GDS was requested, we search the same way among restrictions
    /// with <code>GdsEnum.Unknown</code>.
    /// If the requested GDS is <code>GdsEnum.Unknown</code> we search for any restriction with the object,
    /// and finally for any restriction marked as "any object".
    /// </summary>
    /// <param name="objectId"></param>
    /// <param name="gds"></param>
    /// <returns></returns>
    public GdsUsageRestriction? GetGdsRestriction(string objectId, GdsEnum? gds = null)
    {
        if (GdsRestrictions == null || GdsRestrictions.Length == 0)
            return null;

        GdsUsageRestriction? ret;
        // Within each tier the checks run in this order: exact id, then stored id containing the
        // requested one, then requested id containing the stored one, then "***". For example, a
        // request for "ABC" matches a stored "ABC123" in the second check.
        gds ??= GdsEnum.Unknown;

        //PNR and any object
        ret =
            GdsRestrictions.FirstOrDefault(x =>
                gds == x.RequiredGds
                && string.Equals(x.ObjectId, objectId, StringComparison.OrdinalIgnoreCase)
            )
            ?? GdsRestrictions.FirstOrDefault(x =>
                gds == x.RequiredGds
                && x.ObjectId.Contains(objectId, StringComparison.OrdinalIgnoreCase)
            )
            ?? GdsRestrictions.FirstOrDefault(x =>
                gds == x.RequiredGds
                && objectId.Contains(x.ObjectId, StringComparison.OrdinalIgnoreCase)
            )
            ?? GdsRestrictions.FirstOrDefault(x =>
                gds == x.RequiredGds
                && string.Equals(
                    x.ObjectId,
                    "***",
                    StringComparison.OrdinalIgnoreCase
                )
            );

        if (ret != null)
            return ret;

        //No GDS and any object
        if (gds != GdsEnum.Unknown)
        {
            return GdsRestrictions.FirstOrDefault(x =>
                    x.RequiredGds == GdsEnum.Unknown
                    && string.Equals(x.ObjectId, objectId, StringComparison.OrdinalIgnoreCase)
                )
                ?? GdsRestrictions.FirstOrDefault(x =>
                    x.RequiredGds == GdsEnum.Unknown
                    && x.ObjectId.Contains(objectId, StringComparison.OrdinalIgnoreCase)
                )
                ?? GdsRestrictions.FirstOrDefault(x =>
                    x.RequiredGds == GdsEnum.Unknown
                    && objectId.Contains(x.ObjectId, StringComparison.OrdinalIgnoreCase)
                )
                ?? GdsRestrictions.FirstOrDefault(x =>
                    x.RequiredGds == GdsEnum.Unknown
                    && string.Equals(
                        x.ObjectId,
                        "***",
                        StringComparison.OrdinalIgnoreCase
                    )
                );
        }

        //Any GDS and any object
        return GdsRestrictions.FirstOrDefault(x =>
                string.Equals(x.ObjectId, objectId, StringComparison.OrdinalIgnoreCase)
            )
            ?? GdsRestrictions.FirstOrDefault(x =>
                x.ObjectId.Contains(objectId, StringComparison.OrdinalIgnoreCase)
            )
            ?? GdsRestrictions.FirstOrDefault(x =>
                objectId.Contains(x.ObjectId, StringComparison.OrdinalIgnoreCase)
            )
            ?? GdsRestrictions.FirstOrDefault(x =>
                string.Equals(
                    x.ObjectId,
                    "***",
                    StringComparison.OrdinalIgnoreCase
                )
            );
    }

    /// <summary>
    /// Get WSR PCC so that applications knows against which PCC must program enforce the restriction.
    /// </summary>
    /// <param name="objectId"></param>
    /// <returns></returns>
    public string? GetGdsPcc(string objectId)
    {
        return GetGdsRestriction(objectId ?? "***")?.RequiredPcc;
    }

    /// <summary>
    /// Get GDS PCC just by GDS.
    /// </summary>
    /// <param name="gds"></param>
    /// <returns></returns>
    public string? GetGdsPcc(GdsEnum gds)
    {
        return GetGdsRestriction("***", gds)?.RequiredPcc;
    }

    public IExternalSessionDescriptor? LastGdsSessionDescriptor => FunctionContext?.Session;

    public static string GetContextSessionKey(GdsEnum gdsType)
    {
        // This string must have as much hyphen/dash as the final context keys, that would be
        // concatenated datagroup name and pcc name
        return $"{GdsSessionContextKey}_{gdsType}";
    }

    /// <summary>
    /// User name might need to be set after establishing
    /// GDS session to support formula "The last usag defines
    /// the instance"
    /// </summary>
    /// <param name="userName"></param>
    public void SetUserName(string userName)
    {
        _userName = userName;
    }

    /// <summary>
    /// Data base don timezone id or else European timezone id.
    /// </summary>
    // ReSharper disable once SpecifyACultureInStringConversionExplicitly
    public string ProcessingTimeZoneId
    {
        // A null zone id means the back-office zone, and assigning null resets it to that zone.
        get => _processingTimeZoneId ?? DateTimeHelper.BackOfficeTimeZone.Id;
        [param: AllowNull]
        set => _processingTimeZoneId = value ?? DateTimeHelper.BackOfficeTimeZone.Id;
    }

    public NodaTime.DateTimeZone ProcessingTimeZone => NodaTimeHelper.TZ.GetTzOrNull(ProcessingTimeZoneId);

    public DateTime ProcessingLocalNow => UnitTestHelpers.UtcNow.UtcToTz(ProcessingTimeZoneId);

    public void SetGdsFunctionContext(
        GdsEnum gdsType,
        IExternalSessionDescriptor session,
        string? currentPcc,
        string? currentPnr,
        string command
    )
    {
        // The existing instance is updated in place, so anyone holding it sees the new values.
        if (FunctionContext != null)
        {
            FunctionContext.Gds = gdsType;
            FunctionContext.Session = session;
            FunctionContext.Pnr = currentPnr;
            FunctionContext.CurrentPcc = currentPcc;
            FunctionContext.FunctionName = command;
        }
        else
        {
            FunctionContext = new GdsFunctionContext(gdsType, session, currentPcc, currentPnr) { FunctionName = command };
        }
    }

    public string[] GetAllTokens()
    {
        return _tokens.ToArray();
    }

    public void AddSystemError(SystemError error)
    {
        var errors = SystemErrors.LastOrDefault();
        // Consecutive errors with the same ContextName are merged into the last entry while it is
        // still unprocessed (Processed is Unknown). Otherwise a new entry is started.
        if (errors == null || errors.ContextName != error.ContextName || errors.Processed != SystemErrorProcessorEnum.None)
            SystemErrors.Add(error);
        else
        {
            errors.PushError(error);
        }
    }

    public void AddSystemError(
        string contextName,
        string alphaErrorText,
        string? detailedErrorText = null,
        string? errorDescription = null
    )
    {
        AddSystemError(
            new SystemError(
                contextName,
                alphaErrorText,
                detailedErrorText,
                errorDescription,
                null
            )
        );
    }

    public void ClearSystemErrors()
    {
        SystemErrors.Clear();
    }

    /// <summary>
    /// Returns unprocessed system errors that are marked for processing
    /// by a certain processor.
    /// </summary>
    /// <param name="processor"></param>
    public SystemError[] ProcessSystemError(SystemErrorProcessorEnum processor)
    {
        // Returned errors are marked for this processor, so a second call with the same processor
        // returns an empty array.
        var ret = SystemErrors.Where(x => !x.Processed.HasFlag(processor)).ToArray();
        foreach (var item in ret)
            item.Processed |= processor;
        return ret;
    }

    /// <summary>
    /// Puts all persistent objects of this data context into the other one, keyed by
    /// their lock id, except the object with the given lock id. Objects are not removed
    /// from this context. Method applies primarily to WEB requests that have
    /// data context connected to a request and additional functional blocks are invoked
    /// from within so that they operate on a new (child) data context.
    /// </summary>
    public void TransferPersistentObjects(DataContext context, string exceptLockId)
    {
        foreach (var obj in GetObjects<IPersistentObject>())
        {
            if (exceptLockId == obj.LockId)
            {
                continue;
            }

            // Entries are keyed by LockId, so an existing entry under the same key in the target
            // is overwritten.
            context[obj.LockId] = obj;
        }
    }
}
