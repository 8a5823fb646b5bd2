using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.CompilerServices;
using Serilog;
using BrivoLio.Configuration;

namespace BrivoLio;

/// <summary>
/// Base of every storage backend. The public methods are what ObjectFabric calls; they run the
/// object's own before/after hooks around the backend's On... hooks, which the concrete backend
/// implements for its storage.
/// </summary>
public abstract partial class BackendBase : IBackendBase
{
    protected readonly ILogger Logger;

    protected BackendBase()
    {
        Logger = Log.ForContext(GetType());
    }

    #region IBackendBase

    public string Name { get; set; }

    /// <summary>
    /// When set, saves are accepted but nothing is written.
    /// </summary>
    public bool DontSave { get; set; }

    public virtual bool IsSlow => false;

    public virtual CurrencyCountryPair[] GetRequiredCurrencyRates(DataContext context) => [];

    public virtual Task<CurrencyCountryPair[]> GetRequiredCurrencyRatesAsync(DataContext context, CancellationToken ct) =>
        Task.FromResult(GetRequiredCurrencyRates(context));

    public virtual List<CurrencyRate> GetCurrencyRates(DataContext context, DateTime? date, string toCurrency, string? countryCode,
        int lockWaitMs, WaitHandle? stopHandle) => [];

    public virtual Task<List<CurrencyRate>> GetCurrencyRatesAsync(DataContext context, DateTime? date, string toCurrency, string? countryCode,
        int lockWaitMs, CancellationToken ct) => Task.FromResult(new List<CurrencyRate>());

    #endregion

    #region Settings

    /// <summary>
    /// Applies the backend's configuration: its name, then the backend's own settings.
    /// </summary>
    public void InitSettings(BackendConfiguration configuration)
    {
        Name = configuration.Name;
        OnInitSettings(configuration);
    }

    protected virtual void OnInitSettings(BackendConfiguration configuration)
    {
    }

    #endregion

    #region Hooks of concrete backends

    public virtual bool CanSearch(Type objectType) => true;

    public abstract long GetCount(Type objectType, List<BackendParameter> searchParameters, DataContext context);

    public abstract bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context);

    public abstract Task<bool> IsExistAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct);

    protected abstract FillDataResult OnFillData(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters);

    protected abstract Task<FillDataResult> OnFillDataAsync(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters, CancellationToken ct);

    public abstract bool FillDelayed(IPersistentObject obj, string propertyName, DataContext context);

    protected abstract bool OnSaveObject(IPersistentObject obj, DataContext context);

    protected abstract Task<bool> OnSaveObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct);

    protected abstract bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context) where T : IPersistentObject;

    protected abstract bool OnUpdateObject(IPersistentObject obj, DataContext context, string[] columnNames);

    protected abstract Task<bool> OnUpdateObjectAsync(IPersistentObject obj, DataContext context, string[] columnNames, CancellationToken ct);

    public abstract T SafeUpdateObjectField<T>(IPersistentObject obj, DataContext context, string columnName, T oldValue, T newValue);

    public abstract bool OnDeleteObject(IPersistentObject obj, DataContext context);

    public abstract Task<bool> OnDeleteObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct);

    protected abstract bool OnDeleteSearchObjectId(Type objectType, string objectId, DataContext context);

    protected abstract Task<bool> OnDeleteSearchObjectIdAsync(Type objectType, string objectId, DataContext context, CancellationToken ct);

    protected abstract string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode);

    protected abstract Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct);

    protected abstract IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode);

    protected abstract Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct);

    protected abstract object[][] OnSearchDistinctIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, string[] requestedIds);

    protected abstract string[] OnGetAggregatedObjectIds(DataContext context, Type objectType, PersistentObject parentObj, bool editMode);

    protected abstract Task<string[]> OnGetAggregatedObjectIdsAsync(DataContext context, Type objectType, PersistentObject parentObj, bool editMode, CancellationToken ct);

    /// <summary>
    /// Runs the object's own OnBeforeSave. A backend override adds its own work after this.
    /// </summary>
    protected virtual bool OnBeforeSave(DataContext context, IPersistentObject persistentObject, bool keepEdit, bool saveWithoutChildren)
    {
        return persistentObject.OnBeforeSave(this, context, keepEdit);
    }

    protected virtual ValueTask<bool> OnBeforeSaveAsync(DataContext context, IPersistentObject persistentObject, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
    {
        return persistentObject.OnBeforeSaveAsync(this, context, keepEdit, ct);
    }

    /// <summary>
    /// Runs the object's own OnAfterSave when the save succeeded; a failed save stays failed.
    /// </summary>
    protected virtual bool OnAfterSave(DataContext context, IPersistentObject persistentObject, bool keepEdit, bool saveWithoutChildren, bool saveResult)
    {
        return saveResult && persistentObject.OnAfterSave(this, context, keepEdit, saveWithoutChildren);
    }

    protected virtual async ValueTask<bool> OnAfterSaveAsync(DataContext context, IPersistentObject persistentObject, bool keepEdit, bool saveWithoutChildren, bool saveResult, CancellationToken ct)
    {
        return saveResult && await persistentObject.OnAfterSaveAsync(this, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
    }

    #endregion
    #region Creating objects

    /// <summary>
    /// The constructors BackendBase uses to make empty objects: (bool editMode) and
    /// (bool editMode, List&lt;BackendParameter&gt; searchParameters). Either may be null.
    /// </summary>
    public sealed record CtorItem(ConstructorInfo? CtorBool, ConstructorInfo? CtorBoolBackendParameters);

    private static readonly ConcurrentDictionary<Type, CtorItem> CtorItems = new();

    private static readonly ConcurrentDictionary<Type, Type> RealTypes = new();

    /// <summary>
    /// A backend that stores an abstract persistent type as one of its own classes (a back office's
    /// booking, say) registers the pair when it starts; GetRealType then answers the backend's class.
    /// </summary>
    public static void RegisterTypeMap(Type type, Type realType) => RealTypes[type] = realType;

    /// <summary>
    /// The class registered for the type with RegisterTypeMap, or the type itself.
    /// </summary>
    public static Type GetRealType(Type type) => RealTypes.TryGetValue(type, out var realType) ? realType : type;

    public static CtorItem GetCtorItem(Type type)
    {
        return CtorItems.GetOrAdd(type, t =>
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return new CtorItem(
                t.GetConstructor(flags, null, [typeof(bool)], null),
                t.GetConstructor(flags, null, [typeof(bool), typeof(List<BackendParameter>)], null));
        });
    }

    /// <summary>
    /// An empty object of the type with the given id, made through its (bool editMode)
    /// constructor. A null id leaves the id unset.
    /// </summary>
    public static IPersistentObject CreatePersistentObject(Type objectType, string objectId, bool editMode = false)
    {
        return CreatePersistentObject(objectType, objectId, editMode, out _);
    }

    public static IPersistentObject CreatePersistentObject(Type objectType, string objectId, bool editMode, out bool hasInstance)
    {
        static ConstructorInfo? IdCtor(Type type) => type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [typeof(bool), typeof(string)], null);
        // A class made only by its own factory (a system e-mail) is stored as its nearest base class that can be made.
        while (GetCtorItem(objectType).CtorBool == null && IdCtor(objectType) == null && typeof(IPersistentObject).IsAssignableFrom(objectType.BaseType))
            objectType = objectType.BaseType;
        // A type without one (GdsBooking) is made through its (bool editMode, string id) constructor.
        if (GetCtorItem(objectType).CtorBool == null && IdCtor(objectType) is { } idCtor)
        {
            var byId = (IPersistentObject)idCtor.Invoke([editMode, objectId]);
            hasInstance = byId.IsStaticFabric;
            return byId;
        }
        var ctor = GetCtorItem(objectType).CtorBool
                   ?? throw new InvalidOperationException($"Type {objectType.FullName} has no (bool editMode) constructor");
        var obj = (IPersistentObject)ctor.Invoke([editMode]);
        if (objectId != null)
        {
            var idProperty = objectType.GetProperty(nameof(IPersistentObject.Id), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var setter = idProperty?.GetSetMethod(true) ?? throw new InvalidOperationException($"Cannot set the id of {objectType.FullName}");
            setter.Invoke(obj, [objectId]);
        }
        // The type's fabric is remembered only where it does not depend on the object (IsStaticFabric).
        hasInstance = obj.IsStaticFabric;
        return obj;
    }

    public static IPersistentObject CreatePersistentObject(Type objectType, List<BackendParameter> searchParameters, bool editMode)
    {
        return CreatePersistentObject(objectType, searchParameters, editMode, out _);
    }

    /// <summary>
    /// An empty object for a search. A type with a (bool, List&lt;BackendParameter&gt;) constructor
    /// is given the search parameters, and hasInstance is then false, because such an object may
    /// differ from search to search. Otherwise the (bool editMode) constructor is used, and
    /// hasInstance is the object's IsStaticFabric.
    /// </summary>
    public static IPersistentObject CreatePersistentObject(Type objectType, List<BackendParameter> searchParameters, bool editMode, out bool hasInstance)
    {
        var item = GetCtorItem(objectType);
        if (item.CtorBoolBackendParameters != null && searchParameters != null)
        {
            hasInstance = false;
            return (IPersistentObject)item.CtorBoolBackendParameters.Invoke([editMode, searchParameters]);
        }
        if (item.CtorBool == null)
            throw new InvalidOperationException($"Type {objectType.FullName} has no constructor for an empty object");
        var probe = (IPersistentObject)item.CtorBool.Invoke([editMode]);
        hasInstance = probe.IsStaticFabric;
        return probe;
    }

    #endregion

    #region Public operations

    private readonly ConditionalWeakTable<IPersistentObject, object> _dontSaveOnce = new();

    /// <summary>
    /// The next save of this object is reported as done without writing it, for example because
    /// it has no changes.
    /// </summary>
    public void DontSaveOnce(IPersistentObject obj)
    {
        _dontSaveOnce.AddOrUpdate(obj, this);
    }

    private bool ConsumeDontSaveOnce(IPersistentObject obj) => _dontSaveOnce.Remove(obj);

    /// <summary>
    /// Loads the object's data. The object's OnBeforeLoad may refuse the load.
    /// </summary>
    public FillDataResult FillData(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters)
    {
        if (!obj.OnBeforeLoad(this, context, forEdit))
            return new FillDataResult(FillDataResultStatusEnum.NoData, "Loading refused by the object");
        return OnFillData(obj, context, forEdit, additionalParameters);
    }

    public async Task<FillDataResult> FillDataAsync(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters, CancellationToken ct)
    {
        if (!await obj.OnBeforeLoadAsync(this, context, forEdit, ct).ConfigureAwait(false))
            return new FillDataResult(FillDataResultStatusEnum.NoData, "Loading refused by the object");
        return await OnFillDataAsync(obj, context, forEdit, additionalParameters, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Saves the object between its before and after hooks. With DontSave set nothing is written
    /// and the save counts as done.
    /// </summary>
    public bool SaveObject(IPersistentObject obj, DataContext context, bool keepEdit, bool saveWithoutChildren)
    {
        if (DontSave)
            return true;
        if (!OnBeforeSave(context, obj, keepEdit, saveWithoutChildren))
        {
            OnAfterSave(context, obj, keepEdit, saveWithoutChildren, false);
            return false;
        }
        bool result;
        try
        {
            result = ConsumeDontSaveOnce(obj) || OnSaveObject(obj, context);
        }
        catch
        {
            OnAfterSave(context, obj, keepEdit, saveWithoutChildren, false);
            throw;
        }
        return OnAfterSave(context, obj, keepEdit, saveWithoutChildren, result);
    }

    public async Task<bool> SaveObjectAsync(IPersistentObject obj, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
    {
        if (DontSave)
            return true;
        if (!await OnBeforeSaveAsync(context, obj, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false))
        {
            await OnAfterSaveAsync(context, obj, keepEdit, saveWithoutChildren, false, ct).ConfigureAwait(false);
            return false;
        }
        bool result;
        try
        {
            result = ConsumeDontSaveOnce(obj) || await OnSaveObjectAsync(obj, context, ct).ConfigureAwait(false);
        }
        catch
        {
            await OnAfterSaveAsync(context, obj, keepEdit, saveWithoutChildren, false, CancellationToken.None).ConfigureAwait(false);
            throw;
        }
        return await OnAfterSaveAsync(context, obj, keepEdit, saveWithoutChildren, result, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Saves many objects of one kind at once; each object's OnBeforeSave runs first, and a refusal
    /// stops the whole save.
    /// </summary>
    public bool SaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context, bool keepEdit, bool saveWithoutChildren) where T : IPersistentObject
    {
        if (DontSave)
            return true;
        var items = persistentObjects as T[] ?? persistentObjects.ToArray();
        foreach (var item in items)
            if (!item.OnBeforeSave(this, context, keepEdit))
                return false;
        var result = OnSaveObjects(items, context);
        if (result)
            foreach (var item in items)
                result &= item.OnAfterSave(this, context, keepEdit, saveWithoutChildren);
        return result;
    }

    public bool UpdateObject(IPersistentObject obj, DataContext context, string[] columnNames)
    {
        return DontSave || OnUpdateObject(obj, context, columnNames);
    }

    public async Task<bool> UpdateObjectAsync(IPersistentObject obj, DataContext context, string[] columnNames, CancellationToken ct)
    {
        return DontSave || await OnUpdateObjectAsync(obj, context, columnNames, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Deletes the object between its OnBeforeDelete and OnDeleted hooks.
    /// </summary>
    public bool DeleteObject(IPersistentObject obj, DataContext context)
    {
        if (!obj.OnBeforeDelete(this, context))
            return false;
        if (!OnDeleteObject(obj, context))
            return false;
        obj.OnDeleted(this, context);
        return true;
    }

    public async Task<bool> DeleteObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct)
    {
        if (!await obj.OnBeforeDeleteAsync(this, context, ct).ConfigureAwait(false))
            return false;
        if (!await OnDeleteObjectAsync(obj, context, ct).ConfigureAwait(false))
            return false;
        await obj.OnDeletedAsync(this, context, ct).ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// Forgets the stored search entry of one object id; true when there was one.
    /// </summary>
    public bool DeleteSearchObjectId(Type objectType, string objectId, DataContext context) =>
        OnDeleteSearchObjectId(objectType, objectId, context);

    public Task<bool> DeleteSearchObjectIdAsync(Type objectType, string objectId, DataContext context, CancellationToken ct) =>
        OnDeleteSearchObjectIdAsync(objectType, objectId, context, ct);

    public string[] SearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode) =>
        OnSearchIds(objectType, searchParameters, context, editMode);

    public Task<string[]> SearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct) =>
        OnSearchIdsAsync(objectType, searchParameters, context, editMode, ct);

    public IPersistentObject[] SearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode) =>
        OnSearchObjects(objectType, searchParameters, context, editMode);

    public Task<IPersistentObject[]> SearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct) =>
        OnSearchObjectsAsync(objectType, searchParameters, context, editMode, ct);

    public object[][] SearchDistinctIds(DataContext context, Type objectType, List<BackendParameter> searchParameters, string[] requestedIds) =>
        OnSearchDistinctIds(objectType, searchParameters, context, requestedIds);

    public string[] GetAggregatedObjectIds(DataContext context, Type objectType, PersistentObject parentObj, bool editMode) =>
        OnGetAggregatedObjectIds(context, objectType, parentObj, editMode);

    public Task<string[]> GetAggregatedObjectIdsAsync(DataContext context, Type objectType, PersistentObject parentObj, bool editMode, CancellationToken ct) =>
        OnGetAggregatedObjectIdsAsync(context, objectType, parentObj, editMode, ct);

    #endregion

}
