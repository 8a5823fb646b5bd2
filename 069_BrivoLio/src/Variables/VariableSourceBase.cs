/*
 * Supplies a variable's value for a given scope object. It looks first in an in-memory cache, then
 * in a persisted VariableStoredValue, then in the derived class's OnGetValueAsync, and saves
 * freshly computed values back. Entry points taking object or object[] find or type-check the
 * scope object and lead into the typed GetValueAsync and StoreValueAsync. Synchronous wrappers run
 * the async versions through AsyncHelpers.RunSync. SetParentVariable must be called before any
 * cached lookup or store, because cache and storage ids are built from the parent variable's name.
 * ToHumanStringForTemplateAsync formats the value for templates and applies the Modifiers flags.
 */
using Microsoft.Extensions.Caching.Memory;
using Newtonsoft.Json;
using BrivoLio.TextTemplates;
using EVDEFEN.Guard.Base;
using BelbeRix;

namespace BrivoLio.Variables;

public abstract class VariableSourceBase<TSourceData, TReturn> :IVariableSource
{
  protected VariableSourceBase(string description, bool readOnly = true)
  {
    Description = description;
    ReadOnly    = readOnly;
    // Each instance gets a fresh Id, which CheckAsync stamps into its CheckError.
    Id          = Guid.NewGuid();
  }

  public string Description { get; private set; }

  [JsonIgnore]
  public abstract VariableUpdateStyleEnum UpdateStyle { get; }

  [JsonIgnore]
  public abstract bool IsEmpty { get; }

  public virtual bool HasCloseTag => false;

  public Guid           Id          { get; protected set; }
  protected IVariable   ParentVariable{ get; set; } = null;
  /// <summary>
  /// Throws if SetParentVariable has not been called, since ParentVariable starts null.
  /// </summary>
  public    string      ParentVariableName => ParentVariable.Name;

  // P R O P E R T I E S
  #region Public

  /// <summary>
  /// Get value from Variable 
  /// </summary>
  /// <param name="context"></param>
  /// <param name="scopeObject"></param>
  /// <param name="refreshFromSource"></param>
  /// <returns></returns>
  // ReSharper disable once InconsistentNaming
  public async Task<TReturn> GetValueAsync(DataContext context, TSourceData scopeObject, CancellationToken ct, bool refreshFromSource = false)
  {
    // Always-updated sources skip the cache, storage and the ParentVariable check, so each call
    // recomputes the value.
    if (UpdateStyle==VariableUpdateStyleEnum.Always)
    { //if Variable must be resolved "on fly", get one form OnGetValue
      return await OnGetValueAsync(context, scopeObject, ct).ConfigureAwait(false);
    }

    if (ParentVariable==null)
    {
      throw new ApplicationException("ParentVariable not set for Variable source "+GetType().FullName);
    }

    TReturn ret;
    //Try to get value from cache
    MemCache.TryGetValue(GetCacheKey(VariableStoredValue.GetStoredPersistentValueId(ParentVariable.Name, VariableStoredValue.BuildScopeObjectId(scopeObject))),out ret);
    var typeReturn = typeof(TReturn);
    // Reload when the caller forces it, the cache has nothing, or the cached object's runtime type
    // is not exactly TReturn; a subclass of TReturn counts as a miss.
    if (refreshFromSource || ret==null|| ret.GetType()!=typeReturn)
    {
      var fromDb = false;
      // A forced refresh skips storage and goes straight to the source.
      if (!refreshFromSource)
      {
        //Try to get value from DB
        var stored = await VariableStoredValue.GetValueStoredValueAsync(context, ParentVariable, scopeObject, ct).ConfigureAwait(false);
        // Stored values are accepted only on an exact runtime type match; anything else falls
        // through to the source.
        fromDb = stored != null && stored.GetType() == typeReturn;
        if (fromDb) ret = (TReturn) stored;
      }
      
      // Only values computed from the source are written back; values read from storage are just
      // cached.
      if (!fromDb)
      { 
        //Reload value from Source
        ret = await OnGetValueAsync(context, scopeObject, ct).ConfigureAwait(false);
        //Store value in DB
        if (UpdateStyle!=VariableUpdateStyleEnum.Always &&ret!=null)
        {
          await StoreValueAsync(context, scopeObject, ret, ct).ConfigureAwait(false);
        }
      }

      // Null results are neither stored nor cached, so the next call repeats the storage and
      // source lookups.
      if (ret!=null) SetCacheValue(VariableStoredValue.GetStoredPersistentValueId(ParentVariable.Name, VariableStoredValue.BuildScopeObjectId(scopeObject)),ret);
    }

    return ret;
  }

  /// <summary>
  /// Converts an untyped value into TReturn before it is stored; the default is a plain cast that
  /// throws when the value is not a TReturn, so derived classes override it to accept other input.
  /// </summary>
  protected virtual Task<TReturn> ReformatForStoreAsync(DataContext context, object value)
  {
    return Task.FromResult((TReturn) value);
  }

  /// <summary>
  /// Store value in Database
  /// </summary>
  /// <param name="context"></param>
  /// <param name="scopeObject"></param>
  /// <param name="value"></param>
  /// <param name="ct"> </param>
  /// <returns></returns>
  public async Task<VariableStoredValue> StoreValueAsync(DataContext context, TSourceData scopeObject, TReturn value, CancellationToken ct)
  {
    // Builds the persisted record from the parent variable's name, the scope object and the value,
    // so SetParentVariable must have run.
    var storedValue = new VariableStoredValue(ParentVariable.Name, scopeObject, value);

    // Only a successful save updates the cache; on failure null is returned and the cache is left
    // as it was.
    if (await storedValue.SaveAsync(context, false, ct).ConfigureAwait(false))
    {
      var storedPersistentValueId = VariableStoredValue.GetStoredPersistentValueId(ParentVariable.Name, VariableStoredValue.BuildScopeObjectId(scopeObject));
      RemoveCacheValue(GetCacheKey(storedPersistentValueId));
      SetCacheValue(storedPersistentValueId, value);
      return storedValue;
    }
    return null;
  }
  
  public VariableStoredValue StoreValue(DataContext context, object[] objects, object value)
  {
    return AsyncHelpers.RunSync(() => StoreValueAsync(context, objects, value, CancellationToken.None));
  }

  /// <summary>
  /// Records the array in Data, then stores against the first element assignable to TSourceData;
  /// with no such element nothing is saved and the task yields null. The value is still an object,
  /// so the call resolves to the object overload, which runs ReformatForStoreAsync.
  /// </summary>
  public Task<VariableStoredValue> StoreValueAsync(DataContext context, object[] objects, object value, CancellationToken ct)
  {
    Data = objects;
    var so = FindObject<TSourceData>(objects);
    if (so==null)
    {
      return Task.FromResult<VariableStoredValue>(null);
    }
    return StoreValueAsync(context,so, value, ct);
  }

  /// <summary>
  /// Holds the object array from the latest object[]-based call on this instance, so derived
  /// classes can read the other objects passed alongside the scope object; every such call replaces
  /// it.
  /// </summary>
  protected object[] Data { get; private set; }

  public object GetValue(DataContext context, object[] data, bool refreshFromSource = false)
  {
    Data=data;
    // Unlike the template path, a missing scope object is not short-circuited here:
    // default(TSourceData) is passed on and used to build cache and storage ids.
    var so = FindObject<TSourceData>(data);
    return AsyncHelpers.RunSync(() => GetValueAsync(context, so, CancellationToken.None, refreshFromSource));
  }

  public async Task<object> GetValueAsync(DataContext context, object[] data, CancellationToken ct, bool refreshFromSource = false)
  {
    Data=data;
    var so = FindObject<TSourceData>(data);
    return await GetValueAsync(context, so, ct, refreshFromSource).ConfigureAwait(false);
  }

 
  #endregion P R O P E R T I E S


  // P R O T E C T E D   M E T H O D S
  #region Protected 

  /// <summary>
  /// When IVariable getting value from Source - for specific influence for Descendants
  /// </summary>
  /// <param name="context"> </param>
  /// <param name="scopeObject"></param>
  /// <returns></returns>
  protected virtual TReturn OnGetValue(DataContext context, TSourceData scopeObject)
  {
    return AsyncHelpers.RunSync(() => OnGetValueAsync(context, scopeObject, CancellationToken.None));
  }

  /// <summary>
  /// Each default implementation delegates to the other, so a derived class must override at least
  /// one of OnGetValue and OnGetValueAsync.
  /// </summary>
  protected virtual Task<TReturn> OnGetValueAsync(DataContext context, TSourceData scopeObject, CancellationToken ct)
  {
    return Task.FromResult(OnGetValue(context, scopeObject));
  }

  protected virtual string OnToHumanString(DataContext context, TSourceData scopeObject, OutputTypeEnum outType = OutputTypeEnum.Html)
  {
    // Resolves through the typed GetValue, so formatting uses the same cache, storage and source
    // chain; a null value gives null.
    var x = GetValue(context, scopeObject);
    return x?.ToString();
  }

  protected virtual async Task<string> OnToHumanStringAsync(DataContext context, TSourceData scopeObject, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html)
  {
    var x = await GetValueAsync(context, scopeObject, ct).ConfigureAwait(false);
    return x?.ToString();
  }

  
  
  #endregion Protected 

  #region Errors

  /// <summary>
  /// set in Check
  /// </summary>
  public CheckError Error { get; private set; }

  public Task CheckAsync(DataContext context, CancellationToken ct)
  {
    // A new CheckError with this source's Id and Description replaces any earlier one before the
    // derived check runs, so a previous check's results are not carried over.
    Error = new CheckError(Id, Description);

    return OnCheckAsync(context, ct);
  }

  public virtual Task OnCheckAsync(DataContext context, CancellationToken ct)
  {
    return Task.CompletedTask;
  }


  // M E T H O D S
  #region Static

  protected static T FindObject<T>(object[] data)
  {
    // Returns the first non-null element assignable to T, subclasses included. A null array or no
    // match gives default(T); for T = int, {"a", 5, 7} gives 5 and {"a"} gives 0.
    if (data==null||!data.OfType<T>().Any()) return default(T);
    return data.OfType<T>().FirstOrDefault();
  }
  
  protected static TSourceData FindObject(object[] data)
  {
    // Matches the exact runtime type only, and needs a non-null array whose checked elements are
    // non-null, because GetType is called on each one.
    return (TSourceData) data.FirstOrDefault(x => x.GetType() == typeof(TSourceData));
  }

  #endregion Static

  #endregion Errors

  #region IVariable Implementation

  protected string ApplyTextModifiers(string strValue)
  {
    // Flags are tested in a fixed order and only the first set one is applied, so Capitalize |
    // Uppercase yields a capitalized string, not an uppercased one.
    if ((Modifiers & VariableModEnum.Capitalize) == VariableModEnum.Capitalize) return strValue.Capitalize();
    if ((Modifiers & VariableModEnum.Uppercase) == VariableModEnum.Uppercase) return strValue.ToUpperInvariant();
    if ((Modifiers & VariableModEnum.Lowercase) == VariableModEnum.Lowercase) return strValue.ToLower();
    if ((Modifiers & VariableModEnum.Proper) ==   VariableModEnum.Proper  )    return strValue.Proper();

    return strValue;
  }

  /// <summary>
  /// Get value called in Template
  /// </summary>
  /// <param name="context"></param>
  /// <param name="data"> </param>
  /// <returns></returns>
  public object GetValueForTemplate(DataContext context, object[] data)
  {
    return AsyncHelpers.RunSync(() => GetValueForTemplateAsync(context, data, CancellationToken.None));
  }

  public async Task<object> GetValueForTemplateAsync(DataContext context, object[] data, CancellationToken ct)
  {
    Data=data;
    // With no scope object in the array the result is null, without touching cache, storage or
    // source.
    var scopeObject = FindObject<TSourceData>(data);
    if (scopeObject==null) return null;
    return await GetValueAsync(context, scopeObject, ct).ConfigureAwait(false);
  }

  protected virtual bool OnWriteData(DataContext context, TSourceData scopeObject, TReturn value)
  {
    // Sources are not writable by default; derived classes override this to apply the write and
    // report whether it happened.
    return false;
  }

  protected virtual Task<bool> OnWriteDataAsync(DataContext context, TSourceData scopeObject, TReturn value, CancellationToken ct) => Task.FromResult(false);

  /// <summary>
  /// write data into variable
  /// boolean return value - was written or not
  /// </summary>
  /// <param name="context"></param>
  /// <param name="scopeObject"></param>
  /// <param name="value"></param>
  /// <returns></returns>
  public bool WriteData(DataContext context, object scopeObject, object value)
  {
    // Read-only sources return false before any type check, so they never throw here.
    if (ReadOnly)
    {
      return false;
    }

    // Both arguments must have exactly the declared runtime types. Null for either also throws,
    // since the null-conditional GetType yields null, which never equals a type.
    if (scopeObject?.GetType()!=typeof(TSourceData) || value?.GetType()!=typeof(TReturn))
    {
      throw new ArgumentException("Wrong type of scopeObject or value");
    }

    return OnWriteData(context, (TSourceData) scopeObject, (TReturn) value);
  }

  public async Task<bool> WriteDataAsync(DataContext context, object scopeObject, object value, CancellationToken ct)
  {
    if (ReadOnly)
    {
      return false;
    }

    if (scopeObject?.GetType()!=typeof(TSourceData) || value?.GetType()!=typeof(TReturn))
    {
      throw new ArgumentException("Wrong type of scopeObject or value");
    }

    return await OnWriteDataAsync(context, (TSourceData) scopeObject, (TReturn) value, ct);
  }

  public string ToHumanString(DataContext context, object scopeObject, OutputTypeEnum outType = OutputTypeEnum.Html)
  {
    // The cast throws InvalidCastException when scopeObject is of another type.
    return OnToHumanString(context, (TSourceData) scopeObject, outType);
  }

  public async Task<string> ToHumanStringAsync(DataContext context, object scopeObject, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html)
  {
    return await OnToHumanStringAsync(context, (TSourceData) scopeObject, ct, outType).ConfigureAwait(false);
  }

  /// <summary>
  /// Get value called in Template
  /// </summary>
  /// <param name="context"></param>
  /// <param name="data"> </param>
  /// <param name="outType"></param>
  /// <param name="innerText"> </param>
  /// <returns></returns>
  public string ToHumanStringForTemplate(DataContext context, object[] data, OutputTypeEnum outType = OutputTypeEnum.Html, string innerText = null)
  {
    Data=data;
    return AsyncHelpers.RunSync(() => ToHumanStringForTemplateAsync(context, data, CancellationToken.None, outType, innerText));
  }

  public async Task<string> ToHumanStringForTemplateAsync(DataContext context, object[] data, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html, string innerText = null)
  {
    Data=data;
    var scopeObject = FindObject<TSourceData>(data);
    if (scopeObject==null) return "";
    // Falls back to an empty string when the override returns null, so templates never receive
    // null.
    return await OnToHumanStringForTemplateAsync(context, scopeObject, ct,  outType, innerText) ?? "";
  }

  public virtual async Task<string> OnToHumanStringForTemplateAsync(DataContext context, TSourceData scopeObject, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html, string innerText = null)
  {
    // Modifiers are applied after formatting; a null value is first turned into an empty string.
    var result = await OnToHumanStringAsync(context, scopeObject, ct, outType).ConfigureAwait(false) ?? "";

    return ApplyTextModifiers(result);
  }

  #endregion IVariable Implementation

  // I M P L E M E N T A T I O N
  #region Public
  /// <summary>
  /// Get Value of Variable by providing Scope Value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="scopeObject">Object - as the scope of variable. May be null in some sittuations. to ignore store and get value from cache...</param>
  /// <returns></returns>
  public TReturn GetValue(DataContext context, TSourceData scopeObject, bool refreshFromSource = false)
  {
    return AsyncHelpers.RunSync(() => GetValueAsync(context, scopeObject, CancellationToken.None, refreshFromSource));
  }

  /// <summary>
  /// Get Value of Variable by providing Scope Value
  /// </summary>
  /// <param name="context"></param>
  /// <param name="scopeObject">Object - as the scope of variable</param>
  /// <returns></returns>
  public object GetValue(DataContext context, object scopeObject, bool refreshFromSource = false)
  {
    return AsyncHelpers.RunSync(() => GetValueAsync(context, scopeObject, CancellationToken.None, refreshFromSource));
  }

  public async Task<object> GetValueAsync(DataContext context, object scopeObject, CancellationToken ct, bool refreshFromSource = false)
  {
    // Null is allowed and forwarded; a non-null scope must be exactly TSourceData, and subclasses
    // are rejected.
    if (scopeObject!=null&&scopeObject.GetType() != typeof(TSourceData))
    {
      throw new ArgumentException($"GetValue. Scope Object have to be {typeof(TSourceData).GetFullName()} type");
    }
    return await GetValueAsync(context, (TSourceData)scopeObject, ct, refreshFromSource);
  }

  public VariableStoredValue StoreValue(DataContext context, object scopeObject, object value)
  {
    return AsyncHelpers.RunSync(() => StoreValueAsync(context, scopeObject, value, CancellationToken.None));
  }

  public async Task<VariableStoredValue> StoreValueAsync(DataContext context, object scopeObject, object value, CancellationToken ct)
  {
    if (scopeObject!=null&&scopeObject.GetType() != typeof(TSourceData))
    {
      throw new ArgumentException($"Store value. Scope Object have to be {typeof(TSourceData).GetFullName()} type ");
    }
    
    // ReSharper disable once InconsistentNaming
    var valueForStore = await ReformatForStoreAsync(context, value).ConfigureAwait(false);
    return await StoreValueAsync(context, (TSourceData) scopeObject, valueForStore, ct).ConfigureAwait(false);
  }

  [JsonIgnore]
  public Type ScopeType => typeof(TSourceData);

  [JsonIgnore]
  public Type ReturnType => typeof(TReturn);
  

  /// <summary>
  /// Default set of template scopes this source may be used in; derived sources override it to
  /// narrow or widen the set.
  /// </summary>
  public virtual VariableScope AllowedVariableScope { get; } = VariableScope.Email | VariableScope.Remark | VariableScope.Support | VariableScope.HttpNotification;

  [JsonIgnore]
  public VariableModEnum Modifiers { get; set; } = VariableModEnum.None;

  /// <summary>
  /// Additional parameters
  /// </summary>
  [JsonIgnore]
  public string Parameters { get; set; }

  [JsonIgnore]
  public bool ReadOnly { get; }

  public virtual Task<string> PreviewAsync(DataContext context, object[] data, CancellationToken ct)
  {
    return ToHumanStringForTemplateAsync(context, data, ct);
  }

  public IVariableSource SetParentVariable(IVariable variable)
  {
    ParentVariable = variable;
    // Returns this so the call can be chained; it must run before any cached GetValueAsync or
    // StoreValueAsync.
    return this;
  }

  public virtual bool IsUseScheme(Guid schemeGuid)
  {
    return false;
  }

  #endregion Public 
  #region Static

  /// <summary>
  /// Because these are static members of a generic class, the cache, its lock and their helpers
  /// exist once per TSourceData/TReturn pair and are shared by every instance of that pair. The
  /// cache is created on first use.
  /// </summary>
  static readonly Lazy<MemoryCache> _lazyMemCache = new (() => 
    new MemoryCache(new MemoryCacheOptions
    {
      ExpirationScanFrequency = TimeSpan.FromMinutes(5)
    }));

  /// <summary>
  /// Serializes cache writes, removals and clears with a single permit.
  /// </summary>
  static readonly SemaphoreSlim _lockCache = new (1,1);
  
  static MemoryCache MemCache => _lazyMemCache.Value;
  internal static string GetCacheKey(string storedId)
  {
    // Wraps an id in a fixed prefix; id abc becomes [CVCache][abc].
    return "[CVCache]["+storedId+"]";
  }
  
  static object SetCacheValue(string storeValueId, object value)
  {
    _lockCache.Wait();
    try
    {
      // GetOrCreate keeps an existing entry and returns it, running the factory only when the key
      // is absent, so the given value is stored only if nothing is cached under that key.
      var res = MemCache.GetOrCreate(GetCacheKey(storeValueId), entry =>
      {
        // An entry expires after 10 minutes without access, and the cache options scan for expired
        // entries every 5 minutes.
        entry.SlidingExpiration = TimeSpan.FromMinutes(10);
        return value;
      });
      return res;
    }
    finally
    {
      _lockCache.Release();
    }
  }

  static void RemoveCacheValue(string cacheKey)
  {
    _lockCache.Wait();
    try
    {
      MemCache.Remove(cacheKey);
    }
    finally
    {
      _lockCache.Release();
    }
  }

  static void ClearCache()
  {
    _lockCache.Wait();
    try
    {
      MemCache.Clear();
    }
    finally
    {
      _lockCache.Release();
    }
  }

  public static string GetLineDelimiter(OutputTypeEnum outType = OutputTypeEnum.Html)
  {
    // Line break per output type: Html uses a non-breaking space plus a br tag, Object the two
    // characters backslash and n; any other value throws.
    return outType switch
    {
      OutputTypeEnum.PlainText => "\n",
      OutputTypeEnum.Html => "&nbsp;<br />",
      OutputTypeEnum.Object => "\\n",
      _ => throw new ArgumentOutOfRangeException(nameof(outType), outType, null)
    };
  }

  #endregion Static
}
