/*
 * Routes loading, searching, saving and deleting of persistent objects to the backends named in
 * configuration. The static members load the "ObjectFabric" and "Backend" configurations once,
 * under a semaphore, into shared lists. Each static entry point then picks the fabric for an
 * object type through GetFabricForType, cached per type name, supplies a temporary DataContext
 * when given null, and calls an instance method of that fabric. The instance methods combine three
 * layers: the per-context cache indexed by lock id, an optional persistent cache backend, and the
 * main Backend. Reads try them in that order and take a CoreClient mutex before going to the main
 * backend; writes go to the main backend first, then to the persistent cache, then to the context.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using Serilog;
using Serilog.Events;
using SerilogTracing;
using EVDEFEN.Configuration;
using MivoNix.Client;
using BrivoLio.Configuration;
using BelbeRix;

namespace BrivoLio;

/// <summary>
/// Each instance is one configured fabric: a main backend and an optional persistent cache backend,
/// both looked up by name in the shared Backends list. The static members hold the loaded
/// configuration and route each call to the instance chosen for the object's type.
/// </summary>
public class ObjectFabric
{
	/// <summary>
	/// Only stores the names; the backends are looked up lazily on first access to Backend or
	/// PersistentCacheBackend, so a name that matches no backend fails only then, not at
	/// construction.
	/// </summary>
	public ObjectFabric(string name, bool isDefault, string persistentCacheBackendName, string backendName)
	{
		Name = name;
		IsDefault = isDefault;
		PersistentCacheBackendName = persistentCacheBackendName;
		BackendName = backendName;
	}

	public string Name { get; private set; }
	public bool IsDefault { get; private set; }

	/// <summary>
	/// The class that the backends store for the type (see BackendBase.RegisterTypeMap).
	/// </summary>
	public Type GetRealType(Type type) => BackendBase.GetRealType(type);
	/// <summary>
	/// Settable, but once PersistentCacheBackend has resolved a backend it is kept in
	/// _persistentCacheBackend, so changing the name afterwards has no effect on this instance.
	/// </summary>
	public string PersistentCacheBackendName { get; set; }
	/// <summary>
	/// Reads PersistentCacheBackend, so it throws ApplicationException instead of returning false
	/// when a cache backend is named but no backend with that name was loaded.
	/// </summary>
	public bool HasPersistentCache => PersistentCacheBackend != null;
	/// <summary>
	/// Settable, but Backend keeps the first backend it resolved in _backend, so a later change of
	/// the name is not seen by the Backend property.
	/// </summary>
	public string BackendName { get; set; }

	private BackendBase _backend;
	/// <summary>
	/// On first access searches Backends with an exact, case-sensitive name match (GetBackend
	/// ignores case) and stores the hit; throws InvalidOperationException when none matches.
	/// Reading Backends can itself trigger the configuration load.
	/// </summary>
	public BackendBase Backend
	{
		get
		{
			return _backend ?? (_backend =
				Backends.FirstOrDefault(b => b.Name == BackendName) ??
				throw new InvalidOperationException("Could not find Backend with name " + BackendName));
		}
	}

	/// <summary>
	/// MinValue makes the first SureConfigurationLoad call load; LoadConfiguration sets MaxValue,
	/// after which the `&lt; DateTime.UtcNow` test is always false and only IsConfigurationLoaded
	/// decides whether a load is needed.
	/// </summary>
	static DateTime _nextConfigurationLoad = DateTime.MinValue;

	/// <summary>
	/// Assigned only at the end of LoadConfiguration, after the list is fully built, and read
	/// without taking the lock by the Backends property.
	/// </summary>
	static volatile List<BackendBase> _backends;
	/// <summary>
	/// The first DbBackend in the loaded backend list, or null when no configured backend is a
	/// DbBackend.
	/// </summary>
	static DbBackend _defaultDbBackend;

	/// <summary>
	/// Keyed by the full type name (Type.FullName), so two types with the same name in different
	/// namespaces have separate entries.
	/// </summary>
	private static readonly ConcurrentDictionary<string, ObjectFabric> TypeFabrics =
		new ConcurrentDictionary<string, ObjectFabric>();


	/// <summary>
	/// Like _backends, these are replaced as a whole at the end of LoadConfiguration and read
	/// without the lock by ObjectFabrics and Default.
	/// </summary>
	static volatile List<ObjectFabric> _objectFabrics;
	static volatile ObjectFabric _defaultFabric;

	/// <summary>
	/// When true, adds extra Verbose and Debug log lines in the read paths; this initializer is its
	/// only assignment in the class.
	/// </summary>
	static bool _useDebugLog = false;
	
	/// <summary>
	/// Delegates to the context with false as its flag; no fabric, backend or configuration of this
	/// class is involved.
	/// </summary>
	public static T[] GetObjectsFromContext<T>(DataContext context)
	{
		return context.GetObjects<T>(false);
	}

	#region Async methods for Fabric LINQ

	/// <summary>
	/// Instance entry point: unlike the static SearchObjects overloads it skips GetFabricForType
	/// and the persistent cache id path and always searches this fabric's main Backend. A null
	/// context is not replaced, so SearchObjectsInternalAsync throws ArgumentNullException.
	/// </summary>
	public Task<List<IPersistentObject>> FabricSearchObjectsAsync<T>(List<BackendParameter> searchParameters,
		DataContext context, bool editMode, CancellationToken ct)
	{
		return SearchObjectsInternalAsync(typeof(T), searchParameters, context, editMode, ct);
	}

	public Task<List<IPersistentObject>> FabricSearchObjectsAsync(Type type, List<BackendParameter> searchParameters,
		DataContext context, bool editMode, CancellationToken ct)
	{
		return SearchObjectsInternalAsync(type, searchParameters, context, editMode, ct);
	}

	/// <summary>
	/// One placeholder instance per type, created with a null id and used only to call GetLockId.
	/// ConcurrentDictionary.GetOrAdd may run the factory more than once when threads race, but only
	/// one instance is kept per type.
	/// </summary>
	private static readonly ConcurrentDictionary<Type, IPersistentObject>
		DummyPersistentObjects = new ConcurrentDictionary<Type, IPersistentObject>();

	/// <summary>
	/// The result does not depend on which fabric this is: it is the same key the static
	/// GetLockId(Type, string) gives, without that method's null checks. It is the key under which
	/// objects sit in the DataContext cache and the name of the CoreClient mutex.
	/// </summary>
	public string GetCacheKey(Type type, string objectId)
	{
		var dummy = DummyPersistentObjects.GetOrAdd(type, t => BackendBase.CreatePersistentObject(t, objectId: null));
		return dummy.GetLockId(objectId);
	}

	/// <summary>
	/// Uses the given object itself to build the key instead of the shared placeholder, so no
	/// instance is created; callers with an object at hand use this one.
	/// </summary>
	public static string GetCacheKey(IPersistentObject obj, string objectId)
	{
		return obj.GetLockId(objectId);
	}

	[Obsolete("Use GetLockId(Type? objectType, string? objectId) instead")]
	public static string GetLockId(string fullId)
	{
		// When the full id cannot be parsed, objectType stays null and the overload below returns
		// null instead of throwing.
		var id = ParseFullId(fullId, out var objectType, out _);
		return GetLockId(objectType, id);
	}

	[return: NotNullIfNotNull(nameof(objectType))]
	public static string GetLockId(Type objectType, string objectId)
	{
		// Returns null for a null type or a blank id, before any placeholder instance is created
		// for the type.
		if (string.IsNullOrWhiteSpace(objectId) || objectType == null)
			return null;
		var dummy = DummyPersistentObjects.GetOrAdd(objectType,
			t => BackendBase.CreatePersistentObject(t, objectId: null));
		return dummy.GetLockId(objectId);
	}

	#endregion

	/// <summary>
	/// Allows one holder at a time and guards LoadConfiguration. SemaphoreSlim is not reentrant, so
	/// code that runs inside LoadConfiguration must not read Backends, ObjectFabrics, Default or
	/// DefaultDbBackend, or the thread would wait on itself forever.
	/// </summary>
	private static readonly SemaphoreSlim
		LockConfiguration = new SemaphoreSlim(1, 1);

	public static List<BackendBase> Backends
	{
		get
		{
			SureConfigurationLoad();
			// SureConfigurationLoad returns normally even when a load attempt threw before
			// publishing, so the null check here reports that case.
			return _backends ?? throw new InvalidOperationException("Configuration load failed. Backends cannot be null.");
		}
	}

	public static DbBackend DefaultDbBackend
	{
		get
		{
			SureConfigurationLoad();
			// May return null: LoadConfiguration stores the first DbBackend it finds, and there
			// may be none.
			return _defaultDbBackend;
		}
	}

	/// <summary>
	/// Set true only as the last step of a load that ran to the end; if LoadConfiguration throws,
	/// it stays false and the next access tries again.
	/// </summary>
	public static bool IsConfigurationLoaded { get; private set; }

	private static void SureConfigurationLoad()
	{
		// Потокобезопасная инициализация
		if (!IsConfigurationLoaded || _nextConfigurationLoad < DateTime.UtcNow)
		{
			// The first test runs without the lock so loaded configurations pay no locking cost;
			// the repeated test under the lock makes only the first of several racing threads
			// load, while the others find IsConfigurationLoaded already set. Wait has no timeout,
			// so a hung load blocks every caller.
			LockConfiguration.Wait();
			try
			{
				if (!IsConfigurationLoaded || _nextConfigurationLoad < DateTime.UtcNow)
					LoadConfiguration();
			}
			finally
			{
				LockConfiguration.Release();
			}
		}
	}

	public static List<ObjectFabric> ObjectFabrics
	{
		get
		{
			SureConfigurationLoad();
			return _objectFabrics ?? throw new InvalidOperationException("Configuration load failed. ObjectFabrics cannot be null.");
		}
	}

	/// <summary>
	/// Builds fabrics and backends from configuration. Entries that are not
	/// ObjectFabricConfiguration or BackendConfiguration are dropped, and a missing configuration
	/// section counts as empty. Nothing is published until the end, so a throw leaves the previous
	/// state in place.
	/// </summary>
	private static void LoadConfiguration()
	{
		var objFabricConfigurations =
			Manager.Default.GetConfigurations("ObjectFabric")?.OfType<ObjectFabricConfiguration>().ToArray() ?? [];
		var backendConfigurations =
			Manager.Default.GetConfigurations("Backend")?.OfType<BackendConfiguration>().ToArray() ?? [];

		var fabrics = new List<ObjectFabric>();

		// Duplicate fabric names are all kept; every name lookup uses FirstOrDefault, so the first
		// one in configuration order wins.
		foreach (var item in objFabricConfigurations)
		{
			var fabric = new ObjectFabric(item.Name, item.IsDefault, item.PersistentCacheBackendName, item.BackendName);
			fabrics.Add(fabric);
		}

		// When several fabrics are marked IsDefault, the first in configuration order becomes the
		// default; with none marked, the load throws and IsConfigurationLoaded stays false.
		var defaultFabric = fabrics.FirstOrDefault(f => f.IsDefault) ??
		                    throw new InvalidOperationException("No default ObjectFabric configured");

		var backends = new List<BackendBase>();

		// Exact, case-sensitive name match between the default fabric's BackendName and the
		// backend configuration names.
		var db = backendConfigurations.FirstOrDefault(x => x.Name == defaultFabric.BackendName);

		if (db is not null)
		{
			if (!db.IsEnabled)
			{
				Console.Error.WriteLine("Backend '{0}' for default ObjectFabric is disabled. Terminate!", db.Name);
				// A disabled backend for the default fabric ends the whole process with exit code
				// -2 instead of throwing.
				Environment.Exit(-2);
			}

			// Initializing the default fabric's backend first puts it at index 0 of the list. If
			// it is a DbBackend it therefore becomes DefaultDbBackend, ahead of any other
			// DbBackend in the configuration. If BackendInit fails here, the error only goes to
			// stderr and the load still completes; the failure then appears later as an
			// InvalidOperationException from the Backend property.
			BackendInit(db, backends);
		}
		else
		{
			Console.Error.WriteLine("No backend configuration '{0}' for default ObjectFabric. Terminate!",
				defaultFabric.BackendName);

			// A missing backend configuration for the default fabric also ends the process with
			// exit code -2.
			Environment.Exit(-2);
		}

		// Walks every backend configuration again, including the default fabric's; BackendInit
		// skips names already in the list, so that backend is not created twice.
		foreach (var item in backendConfigurations)
		{
			BackendInit(item, backends);
		}

		// Publishing order matters: the lists and the default fabric are stored first, and
		// _nextConfigurationLoad and IsConfigurationLoaded last, so a thread that passes the
		// unlocked test in SureConfigurationLoad finds the fields already filled.
		_defaultFabric = defaultFabric;
		_objectFabrics = fabrics;
		_backends = backends;
		_defaultDbBackend = backends.OfType<DbBackend>().FirstOrDefault();
		_nextConfigurationLoad = DateTime.MaxValue;
		IsConfigurationLoaded = true;
	}

	/// <summary>
	/// Creates one backend from configuration and appends it. It returns without error for disabled
	/// entries and for names already present. Any exception during creation or InitSettings is
	/// written to stderr and the backend is left out; nothing is thrown to the caller.
	/// </summary>
	private static void BackendInit(BackendConfiguration item, List<BackendBase> backends)
	{
		if (!item.IsEnabled) return;

		try
		{
			if (backends.Any(x => x.Name == item.Name))
				return;

			// BackendTypeName is an assembly-qualified type name; Type.GetType resolves it only if
			// that assembly can be found by the runtime without help.
			var type = Type.GetType(item.BackendTypeName);

			if (type is null)
			{
				// Fallback: load the assembly named after the first comma and try again. For
				// "Ns.SqlBackend, Ns.Backends" the second part trimmed is "Ns.Backends", which is
				// passed to Assembly.Load. A name without a comma skips the retry and ends in the
				// TypeLoadException below.
				var splitted = item.BackendTypeName.Split(',');
				if (splitted.Length >= 2)
				{
					var dllref = splitted[1].Trim();
					Assembly.Load(dllref);
					type = Type.GetType(item.BackendTypeName);
				}
			}

			if (type is null)
				throw new TypeLoadException("Cannot load type " + item.BackendTypeName);

			// Needs a parameterless instance constructor, public or not; the backend gets its
			// settings afterwards through InitSettings.
			var ci = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				Type.EmptyTypes, null);

			if (ci is null)
				throw new ApplicationException("Type " + type.Name + " has not default constructor.");

			var backend = (BackendBase)ci.Invoke(null);
			// Name is set before InitSettings, so the backend already carries its configured name
			// while it reads its settings.
			backend.Name = item.Name;
			backend.InitSettings(item);
			backends.Add(backend);
		}
		catch (Exception e)
		{
			Console.Error.WriteLine(
				"Backend configuration error for {0}[{1}]\r\n{2}\r\nBackend inaccessible!", item.Name,
				item.BackendTypeName, e);
		}
	}

	public static ObjectFabric Default
	{
		get
		{
			SureConfigurationLoad();
			// The null check covers a thread that reads Default while a failed load left
			// _defaultFabric unset.
			return _defaultFabric ?? throw new InvalidOperationException("No default ObjectFabric configured");
		}
	}

	/// <summary>
	/// Chooses the fabric for a search on type t. A cached entry for t.FullName is returned at
	/// once. Otherwise a throwaway instance is created from the search parameters, asked for its
	/// fabric name and disposed if disposable. A blank name selects Default; any other name is
	/// matched ignoring case, and no match throws ApplicationException. Once cached, the fabric for
	/// a type no longer depends on the context or the parameters.
	/// </summary>
	private static ObjectFabric GetFabricForType(DataContext context, Type t,
		List<BackendParameter> searchParameters)
	{
		string fabricName;

		SureConfigurationLoad();

		if (TypeFabrics.TryGetValue(t.FullName, out var objFabric))
		{
			return objFabric;
		}

		// Sets the ambient CallDataContext.ContextId to this context's id before the throwaway
		// object is created and asked for its fabric name. The context must not be null here,
		// because ContextId is read from it.
		CallDataContext.ContextId=context.ContextId;
		var obj = BackendBase.CreatePersistentObject(t, searchParameters, false, out var hasInstance);
		fabricName = obj.GetFabricName(context);
		if (obj is IDisposable disposableObject)
			disposableObject.Dispose();
		
		if (string.IsNullOrWhiteSpace(fabricName))
			objFabric = Default;
		else
			objFabric = ObjectFabrics.FirstOrDefault(f =>
				f.Name.Equals(fabricName, StringComparison.OrdinalIgnoreCase));

		if (objFabric != null)
		{
			// Only cached when CreatePersistentObject reports hasInstance; for other types the
			// throwaway object is created and asked again on every call.
			if (hasInstance)
				TypeFabrics.TryAdd(t.FullName, objFabric);
		}
		else
			throw new ApplicationException(
				$"Cannot get object fabric with name \"{fabricName}\" for type \"{t.Name}\". Check application configuration.");

		return objFabric;
	}

	/// <summary>
	/// Same resolution as the overload above, but the throwaway object is created from an id. The
	/// id check runs before the cache lookup, so a null or empty id throws ArgumentException even
	/// for types already cached; a null context is replaced by a temporary one disposed on return.
	/// </summary>
	public static ObjectFabric GetFabricForType(DataContext context, Type t, string objectId)
	{
		string fabricName;
		ArgumentException.ThrowIfNullOrEmpty(objectId, nameof(objectId));

		SureConfigurationLoad();

		if (TypeFabrics.TryGetValue(t.FullName, out var objFabric))
		{
			return objFabric;
		}

		// The returned disposable is non-null only when a temporary context was created, so a
		// caller's own context is never disposed here.
		using var hasContextResource = PrepareContext(context, out context);
		CallDataContext.ContextId=context.ContextId;
		var obj = BackendBase.CreatePersistentObject(t, objectId, false, out var hasInstance);
		fabricName = obj.GetFabricName(context);
		if (obj is IDisposable disposableObject)
			disposableObject.Dispose();
		
		if (string.IsNullOrWhiteSpace(fabricName))
			objFabric = Default;
		else
			objFabric = ObjectFabrics.FirstOrDefault(f => f.Name.Equals(fabricName, StringComparison.OrdinalIgnoreCase));

		if (objFabric != null)
		{
			if (hasInstance)
				TypeFabrics.TryAdd(t.FullName, objFabric);
		}
		else
			throw new ApplicationException(
				$"Cannot get object fabric with name \"{fabricName}\" for type \"{t.Name}\". Check application configuration.");

		return objFabric;
	}

	/// <summary>
	/// Unlike GetFabricForType, an unknown name throws InvalidOperationException; a blank name
	/// selects Default.
	/// </summary>
	private static ObjectFabric GetFabricByName(string fabricName)
	{
		ObjectFabric objFabric;
		if (string.IsNullOrWhiteSpace(fabricName))
			objFabric = Default;
		else
			objFabric = ObjectFabrics.FirstOrDefault(f =>
				                            f.Name.Equals(fabricName, StringComparison.OrdinalIgnoreCase)) ??
			            throw new InvalidOperationException("ObjectFabric with name " + fabricName +
			                                                " does not exist.");
		return objFabric;
	}

	public static BackendBase GetObjectBackend(DataContext context, Type type, string objectId)
	{
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, type, objectId);
		// Resolves the type's fabric and returns its main backend, never the persistent cache
		// backend.
		return objFabric.Backend;
	}

	public static BackendBase GetBackend(string name)
	{
		// Name match ignores case, so "Main" and "main" find the same backend; no match throws
		// InvalidOperationException.
		return Backends.FirstOrDefault(b => b.Name.Equals(name, StringComparison.OrdinalIgnoreCase)) ??
		       throw new InvalidOperationException("BackendBase with name " + name + " does not exist.");
	}

	public static bool DeleteObject(IPersistentObject obj, DataContext context)
	{
		// A null object returns false before any configuration is loaded or any context is
		// created.
		if (obj == null)
			return false;
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, obj.GetType(), obj.Id);
		return objFabric.DeleteObject_Internal(obj, context);
	}

	public static bool DeleteObject(string objectFullId, DataContext context)
	{
		var id = ParseFullId(objectFullId, out var objectType, out _);
		using var hasContextResource = PrepareContext(context, out context);
		// Returns false when the full id cannot be parsed, for example "Ns.Order, Asm" without the
		// '|' separator. Parse failures are logged by ParseFullId rather than thrown.
		return !string.IsNullOrWhiteSpace(id) && objectType != null && DeleteObject(objectType, id, context);
	}

	public static bool DeleteObject(Type objectType, string objectId, DataContext context)
	{
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, objectType, objectId);
		// Deletes through a fresh instance that carries only the type and id; the backends receive
		// that instance, not one loaded from storage.
		var obj = BackendBase.CreatePersistentObject(objectType, objectId, false);
		return objFabric.DeleteObject_Internal(obj, context);
	}

	public static int DeleteObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context)
	{
		using var hasContextResource = PrepareContext(context, out context);
		// The fabric is chosen from the search parameters; the matching objects are then looked up
		// and deleted one at a time.
		var objFabric = GetFabricForType(context, objectType, searchParameters);
		return objFabric.DeleteObjects_Internal(objectType, searchParameters, context);
	}

	public static async Task<bool> DeleteObjectAsync(Type objectType, string objectId, DataContext context, CancellationToken ct)
	{
		// `await using` on a null result is a no-op, so only a temporary context created here is
		// disposed asynchronously when the method returns.
		await using var contextResource = PrepareContextAsync(context, out context);
		var objFabric = GetFabricForType(context, objectType, objectId);
		var obj = BackendBase.CreatePersistentObject(objectType, objectId, false);
		return await objFabric.DeleteObjectInternalAsync(obj, context, ct).ConfigureAwait(false);
	}

	public static async Task<bool> DeleteObjectAsync(string objectFullId, DataContext context, CancellationToken ct)
	{
		await using var contextResource = PrepareContextAsync(context, out context);
		var id = ParseFullId(objectFullId, out var objectType, out _);
		// Parse failure gives false, like the synchronous overload; the temporary context is still
		// disposed on return.
		if (string.IsNullOrWhiteSpace(id) || objectType == null)
		{
			return false;
		}
		return await DeleteObjectAsync(objectType, id, context, ct).ConfigureAwait(false);
	}

	public static async Task<bool> DeleteObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct)
	{
		// Cancellation is checked first, so a cancelled token throws even for a null object.
		ct.ThrowIfCancellationRequested();
		await using var contextResource = PrepareContextAsync(context, out context);
		if (obj == null)
		{
			return false;
		}
		var objFabric = GetFabricForType(context, obj.GetType(), obj.Id);
		return await objFabric.DeleteObjectInternalAsync(obj, context, ct).ConfigureAwait(false);
	}

	public static async Task<int> DeleteObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
	{
		ct.ThrowIfCancellationRequested();
		await using var contextResource = PrepareContextAsync(context, out context);
		var objFabric = GetFabricForType(context, objectType, searchParameters);
		return await objFabric.DeleteObjectsInternalAsync(objectType, searchParameters, context, ct).ConfigureAwait(false);
	}

	/// <summary>
	/// The cast throws InvalidCastException if the stored object is not a T; a null result becomes
	/// default(T).
	/// </summary>
	/// <summary>
	/// GetObject for reading: the object is not in edit mode.
	/// </summary>
	public static T GetObject<T>(string objectId, DataContext context) => GetObject<T>(objectId, context, false);

	/// <summary>
	/// GetObject for reading in a temporary data context of its own.
	/// </summary>
	public static T GetObject<T>(string objectId) => GetObject<T>(objectId, null);

	/// <summary>
	/// GetObject by full id for reading: the object is not in edit mode.
	/// </summary>
	public static IPersistentObject? GetObject(string fullId, DataContext context) => GetObject(fullId, context, false);

	/// <summary>
	/// GetObjectAsync by full id for reading: the object is not in edit mode.
	/// </summary>
	public static Task<IPersistentObject?> GetObjectAsync(string fullId, DataContext context, CancellationToken ct = default) =>
		GetObjectAsync(fullId, context, false, ct);

	/// <summary>
	/// GetObject for reading: the object is not in edit mode.
	/// </summary>
	public static IPersistentObject GetObject(Type objectType, string objectId, DataContext context) =>
		GetObject(objectType, objectId, context, false);

	public static T GetObject<T>(string objectId, DataContext context, bool editMode, bool useErrorShield = false,
		bool createInAbsence = false, object[] additionalParameters = null)
	{
		// The temporary context created for a null argument is passed on, so the inner GetObject
		// uses it instead of making another; it is disposed when this method returns, after the
		// read.
		using var hasContextResource = PrepareContext(context, out context);
		return (T)(object)GetObject(typeof(T), objectId, context, editMode, useErrorShield, createInAbsence,
			additionalParameters);
	}

	/// <summary>
	/// GetObjectAsync for reading: the object is not in edit mode.
	/// </summary>
	public static Task<T> GetObjectAsync<T>(string objectId, DataContext context, CancellationToken ct = default) =>
		GetObjectAsync<T>(objectId, context, false, ct);

	public static async Task<T> GetObjectAsync<T>(string objectId, DataContext context, bool editMode, CancellationToken ct,
		bool useErrorShield = false, bool createInAbsence = false, object[] additionalParameters = null)
	{
		// Same as the synchronous generic overload; the cast through object runs after the awaited
		// read completes.
		await using var hasContextResource = PrepareContextAsync(context, out context);
		return (T)(object)await GetObjectAsync(typeof(T), objectId, context, editMode,ct, useErrorShield, createInAbsence,
			additionalParameters).ConfigureAwait(false);
	}

	public static IPersistentObject? GetObject(string fullId, DataContext context, bool editMode, bool useErrorShield = false,
		bool createInAbsence = false, object[] additionalParameters = null)
	{
		// On a parse failure the message goes into context.LastFillResult and null is returned,
		// with no exception. When the caller passed null, that result sits on a temporary context
		// disposed on return, so the caller cannot read it.
		using var hasContextResource = PrepareContext(context, out context);
		var id = ParseFullId(fullId, out var type, out var errorMessage);

		if (string.IsNullOrWhiteSpace(id) || type == null)
		{
			context.LastFillResult = new FillDataResult(true, errorMessage ?? "Cannot parse fullId " + fullId);
			return null;
		}

		var o =
			GetObject(type, id, context, editMode, useErrorShield, createInAbsence, additionalParameters);

		return o;
	}

	/// <summary>
	/// Sets the ambient CallDataContext.ContextId before the nested read and sets it again in
	/// finally, so after the call, whether it returned or threw, the ambient id is this context's
	/// id.
	/// </summary>
	public static async Task<IPersistentObject?> GetObjectAsync(string fullId, DataContext context, bool editMode,
		CancellationToken ct, bool useErrorShield = false, bool createInAbsence = false, object[] additionalParameters = null)
	{
		await using var hasContextResource = PrepareContextAsync(context, out context);
		var id = ParseFullId(fullId, out var type, out var errorMessage);

		if (string.IsNullOrWhiteSpace(id) || type == null)
		{
			context.LastFillResult = new FillDataResult(true, errorMessage ?? "Cannot parse fullId " + fullId);

			return null;
		}

		try
		{
			CallDataContext.ContextId = context.ContextId;
			var o = await GetObjectAsync(type, id, context, editMode, ct, useErrorShield, createInAbsence, additionalParameters)
				.ConfigureAwait(false);
			return o;
		}
		finally
		{
			CallDataContext.ContextId = context.ContextId;
		}
	}

	/// <summary>
	/// Core typed read: picks the fabric for the type, reads through it, then applies the absence
	/// rule. Unless createInAbsence is set, an object without a database record is replaced by
	/// null; the exception is an IDualObject while context.BackendHints holds WillCheckSyncState,
	/// which is returned so the caller can inspect its sync state.
	/// </summary>
	public static IPersistentObject GetObject(Type objectType, string objectId, DataContext context, bool editMode,
		bool useErrorShield = false, bool createInAbsence = false, object[] additionalParameters = null)
	{
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, objectType, objectId);
		var o = objFabric.GetObject_Internal(objectType, objectId, context, editMode, useErrorShield,
			additionalParameters);
		// Example: a non-dual object found in the persistent cache but with HasDbRecord false
		// becomes null; with createInAbsence true it is returned as the new, unsaved object.
		if (!createInAbsence && o != null && !o.HasDbRecord &&
		    (!(o is IDualObject) || (context.BackendHints & BackendHintEnum.WillCheckSyncState) != BackendHintEnum.WillCheckSyncState)) 
			o = null;
		// In forced-read mode a dual object may name a different fabric than the one chosen for
		// its type. It is then read again through that named fabric, and GetFabricByName throws if
		// that fabric does not exist.
		if (o is IDualObject && DataContextExtension.IsForcedRead(context) && o.GetFabricName(context) != objFabric.Name)
		{
			objFabric = GetFabricByName(o.GetFabricName(context));
			// Both context cache entries, for the requested id and for the object's own id, are
			// cleared first; otherwise the second read would be served the first fabric's copy
			// from the context cache.
			context[GetCacheKey(o, objectId)] = null;
			context[GetCacheKey(o, o.Id)] = null;
			o = objFabric.GetObject_Internal(objectType, objectId, context, editMode, useErrorShield,
				additionalParameters);
			if (!createInAbsence && o != null && !o.HasDbRecord &&
			    (!(o is IDualObject) || ((context.BackendHints & BackendHintEnum.WillCheckSyncState) != BackendHintEnum.WillCheckSyncState))) 
				o = null;
		}
		return o;
	}

	/// <summary>
	/// Async form of the core typed read, with one difference: a dual object is re-read through its
	/// own fabric both in forced-read mode and when the context asks for fresh data, whereas the
	/// synchronous form re-reads only in forced-read mode.
	/// </summary>
	public static async Task<IPersistentObject> GetObjectAsync(Type objectType, string objectId, DataContext context,
		bool editMode, CancellationToken ct, bool useErrorShield = false, bool createInAbsence = false, object[] additionalParameters = null)
	{
		await using var hasContextResource = PrepareContextAsync(context, out context);
		var objFabric = GetFabricForType(context, objectType, objectId);
		var o = await objFabric.GetObjectInternalAsync(objectType, objectId, context, editMode, useErrorShield, additionalParameters,ct)
			.ConfigureAwait(false);
		if (!createInAbsence && o != null && !o.HasDbRecord && 
		    (!(o is IDualObject) || ((context.BackendHints & BackendHintEnum.WillCheckSyncState) != BackendHintEnum.WillCheckSyncState))) 
			o = null;
		if (o is IDualObject && (DataContextExtension.IsForcedRead(context) || DataContextExtension.UseFreshData(context)) && 
		    o.GetFabricName(context) != objFabric.Name)
		{
			objFabric = GetFabricByName(o.GetFabricName(context));
			context[GetCacheKey(o, objectId)] = null;
			context[GetCacheKey(o, o.Id)] = null;
			o = await objFabric.GetObjectInternalAsync(objectType, objectId, context, editMode, useErrorShield,
				additionalParameters, ct).ConfigureAwait(false);
			if (!createInAbsence && o != null && !o.HasDbRecord && 
			    (!(o is IDualObject) || ((context.BackendHints & BackendHintEnum.WillCheckSyncState) != BackendHintEnum.WillCheckSyncState))) 
				o = null;
		}
		// Sets the ambient context id to this context again before returning, since the awaited
		// reads above run with their own setting of it.
		CallDataContext.ContextId = context.ContextId;
		return o;
	}

	public static IPersistentObject GetObject(Type objectType, string objectId, DataContext context,
		string fabricName, bool editMode, bool createInAbsence = false, object[] additionalParameters = null)
	{
		using var hasContextResource = PrepareContext(context, out context);
		// An exact, case-sensitive name match picks the fabric; a null or unknown name falls back
		// to routing by type. The error shield is never used on this path.
		var objFabric = ObjectFabrics.FirstOrDefault(fa => fa.Name == fabricName) ??
		                GetFabricForType(context, objectType, objectId);
		var o = objFabric.GetObject_Internal(objectType, objectId, context, editMode, false, additionalParameters);
		if (!createInAbsence && o != null && !o.HasDbRecord && 
		    (!(o is IDualObject) || ((context.BackendHints & BackendHintEnum.WillCheckSyncState) != BackendHintEnum.WillCheckSyncState))) 
			o = null;
		return o;
	}

	public static async Task<IPersistentObject> GetObjectAsync(Type objectType, string objectId, DataContext context,
		string fabricName, bool editMode, CancellationToken ct, bool createInAbsence = false, object[] additionalParameters = null)
	{
		using var hasContextResource = PrepareContext(context, out context);
		// Same as the synchronous overload; the temporary context from PrepareContext is disposed
		// through `using` when the async method completes.
		var objFabric = ObjectFabrics.FirstOrDefault(fa => fa.Name == fabricName) ??
		                GetFabricForType(context, objectType, objectId);
		var o = await objFabric.GetObjectInternalAsync(objectType, objectId, context, editMode, false, additionalParameters,ct)
			.ConfigureAwait(false);
		if (!createInAbsence && o != null && !o.HasDbRecord && 
		    (!(o is IDualObject) || ((context.BackendHints & BackendHintEnum.WillCheckSyncState) != BackendHintEnum.WillCheckSyncState))) 
			o = null;
		CallDataContext.ContextId = context.ContextId;
		return o;
	}

	public static List<T> GetAggregatedObjects<T>(DataContext context, PersistentObject parentObj, bool editMode,
		bool createInAbsence = false, object[] additionalParameters = null)
		where T : PersistentObject
	{
		// The fabric is chosen from the parent's type and Id, not from T, and every child is then
		// loaded through that same fabric. The parent's Id must not be empty, or routing throws
		// ArgumentException.
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, parentObj.GetType(), parentObj.Id);
		var res = objFabric.GetAggregatedObjects_Internal<T>(parentObj, context, editMode, additionalParameters);
		return res;
	}

	public static async Task<List<T>> GetAggregatedObjectsAsync<T>(DataContext context, PersistentObject parentObj,
		bool editMode, bool createInAbsence = false, CancellationToken ct = default, object[] additionalParameters = null)
		where T : PersistentObject
	{
		// Async form of GetAggregatedObjects, with the same routing by the parent's type.
		await using var hasContextResource = PrepareContextAsync(context, out context);
		var objFabric = GetFabricForType(context, parentObj.GetType(), parentObj.Id);
		var res = await objFabric.GetAggregatedObjects_InternalAsync<T>(parentObj, context, editMode, additionalParameters,ct)
			.ConfigureAwait(false);
		return res;
	}

	public static string[] GetAggregatedFullIds(DataContext context, Type objectType, PersistentObject parentObj,
		bool editMode)
	{
		// Returns full ids in "TypeName|id" form built by MakeFullId, not loaded objects; the
		// fabric again comes from the parent.
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, parentObj.GetType(), parentObj.Id);
		var res = objFabric.GetAggregatedFullIds_Internal(objectType, parentObj, context, editMode);
		return res;
	}

	public static async Task<string[]> GetAggregatedFullIdsAsync(DataContext context, Type objectType,
		PersistentObject parentObj, bool editMode, CancellationToken ct)
	{
		await using var hasContextResource = PrepareContextAsync(context, out context);
		var objFabric = GetFabricForType(context, parentObj.GetType(), parentObj.Id);
		var res = await objFabric.GetAggregatedFullIds_InternalAsync(objectType, parentObj, context, editMode,ct)
			.ConfigureAwait(false);
		return res;
	}

	/// <summary>
	/// SearchObjects for reading: the objects are not in edit mode.
	/// </summary>
	public static List<T> SearchObjects<T>(List<BackendParameter> searchParameters, DataContext context) =>
		SearchObjects<T>(searchParameters, context, false);

	public static List<T> SearchObjects<T>(List<BackendParameter> searchParameters, DataContext context, bool editMode)
	{
		using var hasContextResource = PrepareContext(context, out context);
		// OfType<T> silently drops any found object that is not a T instead of throwing.
		return SearchObjects(typeof(T), searchParameters, context, editMode).OfType<T>().ToList();
	}

	/// <summary>
	/// SearchObjectsAsync for reading: the objects are not in edit mode.
	/// </summary>
	public static Task<List<T>> SearchObjectsAsync<T>(List<BackendParameter> searchParameters, DataContext context, CancellationToken ct = default) =>
		SearchObjectsAsync<T>(searchParameters, context, false, ct);

	/// <summary>
	/// SearchObjects for reading: the objects are not in edit mode.
	/// </summary>
	public static List<IPersistentObject> SearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context) =>
		SearchObjects(objectType, searchParameters, context, false);

	/// <summary>
	/// SearchObjects for reading in a temporary data context of its own.
	/// </summary>
	public static List<IPersistentObject> SearchObjects(Type objectType, List<BackendParameter> searchParameters) =>
		SearchObjects(objectType, searchParameters, null);

	public static async Task<List<T>> SearchObjectsAsync<T>(List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
	{
		await using var hasContextResource = PrepareContextAsync(context, out context);
		// Results that are not a T are dropped, as in the synchronous form.
		var ret = (await SearchObjectsAsync(typeof(T), searchParameters, context, editMode, ct).ConfigureAwait(false)).OfType<T>().ToList();
		return ret;
	}

	public static List<T> SearchObjects<T>(List<BackendParameter> searchParameters, DataContext context, bool editMode,
		bool useErrorShield, object[] additionalParameters = null)
	{
		using var hasContextResource = PrepareContext(context, out context);
		// Fabrics with a persistent cache search ids first and then load each object through the
		// read path; fabrics without one ask the main backend for objects directly, where
		// additionalParameters are not passed on.
		var objFabric = GetFabricForType(context, typeof(T), searchParameters);
		var list = objFabric.PersistentCacheBackend != null
			? objFabric.SearchObjectsViaIds(typeof(T), searchParameters, context, editMode, useErrorShield,
				additionalParameters)
			: objFabric.SearchObjectsInternal(typeof(T), searchParameters, context, editMode, useErrorShield);
		return list.OfType<T>().ToList();
	}

	public static List<IPersistentObject> SearchObjects(Type objectType, List<BackendParameter> searchParameters,
		DataContext context, bool editMode, object[] additionalParameters = null)
	{
		using var hasContextResource = PrepareContext(context, out context);
		// A null parameter list becomes an empty one before routing, so every later step receives
		// a list.
		if (searchParameters == null)
			searchParameters = new List<BackendParameter>();

		var objFabric = GetFabricForType(context, objectType, searchParameters);
		var list = objFabric.PersistentCacheBackend != null
			? objFabric.SearchObjectsViaIds(objectType, searchParameters, context, editMode, false,
				additionalParameters)
			: objFabric.SearchObjectsInternal(objectType, searchParameters, context, editMode, false);
		return list;
	}

	public static async Task<List<IPersistentObject>> SearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters,
		DataContext context, bool editMode, CancellationToken ct, object[] additionalParameters = null)
	{
		// Same as the synchronous form; note that the async search without a persistent cache also
		// has no useErrorShield argument.
		using var hasContextResource = PrepareContext(context, out context);
		if (searchParameters == null)
			searchParameters = new List<BackendParameter>();

		var objFabric = GetFabricForType(context, objectType, searchParameters);
		var ret = objFabric.PersistentCacheBackend != null
			? await objFabric.SearchObjectsViaIdsAsync(objectType, searchParameters, context, editMode, false,
				additionalParameters, ct).ConfigureAwait(false)
			: await objFabric.SearchObjectsInternalAsync(objectType, searchParameters, context, editMode, ct).ConfigureAwait(false);
		return ret;
	}

	public static List<IPersistentObject> SearchObjects(Type objectType, List<BackendParameter> searchParameters,
		DataContext context, string fabricName, bool editMode, object[] additionalParameters = null)
	{
		using var hasContextResource = PrepareContext(context, out context);
		// Exact, case-sensitive fabric name match; when no fabric has that name, routing by type
		// is used instead.
		var objFabric = ObjectFabrics.FirstOrDefault(fa => fa.Name == fabricName);
		if (objFabric == null)
			objFabric = GetFabricForType(context, objectType, searchParameters);
		return objFabric.PersistentCacheBackend != null
			? objFabric.SearchObjectsViaIds(objectType, searchParameters, context, editMode, false,
				additionalParameters)
			: objFabric.SearchObjectsInternal(objectType, searchParameters, context, editMode, false);
	}

	public static bool SaveObject(IPersistentObject persistentObject, DataContext context, bool keepEdit,
		bool saveWithoutChildren = false)
	{
		using var hasContextResource = PrepareContext(context, out context);
		// The fabric is chosen from the object's runtime type and its Id, so an object with a null
		// or empty Id throws ArgumentException before anything is saved.
		var objFabric = GetFabricForType(context, persistentObject.GetType(), persistentObject.Id);
		return objFabric.SaveObject_Internal(persistentObject, context, keepEdit, saveWithoutChildren);
	}

	public static async Task<bool> SaveObjectAsync(IPersistentObject persistentObject, DataContext context,
		bool keepEdit, CancellationToken ct, bool saveWithoutChildren = false)
	{
		await using var hasContextResource = PrepareContextAsync(context, out context);
		var objFabric = GetFabricForType(context, persistentObject.GetType(), persistentObject.Id);
		return await objFabric.SaveObject_InternalAsync(persistentObject, context, keepEdit, saveWithoutChildren, ct)
			.ConfigureAwait(false);
	}

	public static bool UpdateObject(IPersistentObject persistentObject, DataContext context, string[] columnNames)
	{
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, persistentObject.GetType(), persistentObject.Id);
		// Partial update of the named columns; UpdateObjectInternal falls back to a full save when
		// the backend reports the update failed.
		return objFabric.UpdateObjectInternal(persistentObject, context, columnNames);
	}

	public static async Task<bool> UpdateObjectAsync(IPersistentObject persistentObject, DataContext context, string[] columnNames,
		CancellationToken ct)
	{
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, persistentObject.GetType(), persistentObject.Id);
		return await objFabric.UpdateObjectInternalAsync(persistentObject, context, columnNames,ct)
			.ConfigureAwait(false);
	}

	public static T SafeUpdateObjectField<T>(IPersistentObject persistentObject, DataContext context,
		string columnName, T oldValue, T newValue)
	{
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, persistentObject.GetType(), persistentObject.Id);
		// Only for fabrics without a persistent cache; SafeUpdateObjectFieldInternal throws
		// NotSupportedException otherwise.
		return objFabric.SafeUpdateObjectFieldInternal(persistentObject, context, columnName, oldValue, newValue);
	}

	public static bool SaveObjects<T>(IEnumerable<T> objects, DataContext context, bool keepEdit, 
		bool suppressErrorLogging, bool saveWithoutChildren = false) where T : IPersistentObject
	{
		using var hasContextResource = PrepareContext(context, out context);
		// Materialized once so the sequence is not enumerated twice; an empty sequence returns
		// true without loading configuration.
		var persistentObjects = objects as T[] ?? objects.ToArray();
		if (!persistentObjects.Any()) return true;
		// The fabric comes from typeof(T) and the first object's Id, and all objects are saved
		// through it whatever fabric their own runtime types would route to.
		var objFabric =
			GetFabricForType(context, typeof(T), persistentObjects.First().Id);
		return objFabric.SaveObjectsInternal(persistentObjects, context, keepEdit, suppressErrorLogging, saveWithoutChildren);
	}

	public static void AddObjectToContext(IPersistentObject persistentObject, DataContext context)
	{
		// Does nothing for a null object or context; unlike the other entry points no temporary
		// context is created, since one would be discarded at once.
		if (persistentObject == null || context == null)
			return;
		var objFabric = GetFabricForType(context, persistentObject.GetType(), persistentObject.Id);
		objFabric.AddObjectToContext_Internal(persistentObject, context);
	}

	public static string[] SearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context,
		bool editMode)
	{
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, objectType, searchParameters);
		// See SearchIds_Internal: the main backend is used whenever it can search the type, the
		// persistent cache only when it cannot.
		return objFabric.SearchIds_Internal(objectType, searchParameters, context, editMode);
	}

	public static object[][] SearchDistinctIds(Type objectType, List<BackendParameter> searchParameters, 
		string[] requestedIds, DataContext context)
	{
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, objectType, searchParameters);
		// Rows come back as object arrays from whichever backend answered; an empty array when
		// neither can search.
		return objFabric.SearchDistinctIdsInternal(context, objectType, searchParameters, requestedIds);
	}

	public static async Task<string[]> SearchIdsAsync(Type objectType, List<BackendParameter> searchParameters,
		DataContext context, bool editMode, CancellationToken ct)
	{
		await using var hasContextResource = PrepareContextAsync(context, out context);
		var objFabric = GetFabricForType(context, objectType, searchParameters);
		return await objFabric.SearchIdsInternalAsync(objectType, searchParameters, context, editMode, ct)
			.ConfigureAwait(false);
	}

	/// <summary>
	/// Instance form that skips routing and searches this fabric directly.
	/// </summary>
	public async Task<string[]> FabricSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters,
		DataContext context, bool editMode, CancellationToken ct)
	{
		await using var hasContextResource = PrepareContextAsync(context, out context);
		return await SearchIdsInternalAsync(objectType, searchParameters, context, editMode, ct).ConfigureAwait(false);
	}

	public static long GetCount(Type instanceType, List<BackendParameter> searchParameters, DataContext context)
	{
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, instanceType, searchParameters);
		// Counts through the main backend only; the persistent cache is never asked.
		return objFabric.Backend.GetCount(instanceType, searchParameters, context);
	}

	public static string MakeFullId(Type t, string objectId)
	{
		// The type part comes from DiagnosticHelper.AssemblyQualifiedShortName, and ParseFullId
		// must be able to resolve it again with Type.GetType.
		return MakeFullId(DiagnosticHelper.AssemblyQualifiedShortName(t), objectId);
	}

	public static string MakeFullId(string objectTypeName, string objectId)
	{
		// Example: ("Ns.Order, Asm", "42") gives "Ns.Order, Asm|42". The id is not escaped, which
		// ParseFullId allows by splitting only at the first '|'.
		return objectTypeName + "|" + objectId;
	}

	/// <summary>
	/// Splits at the first '|' only, so "Ns.Order, Asm|a|b" gives the type name "Ns.Order, Asm" and
	/// the id "a|b". Type.GetType is asked not to throw and to ignore case. A blank input, a
	/// missing separator or an unknown type returns null with errorMessage set; the last two are
	/// also logged at Fatal level. "Ns.Order, Asm|" returns an empty id with the type set, which is
	/// why callers test the id with IsNullOrWhiteSpace.
	/// </summary>
	public static string ParseFullId(string fullId, out Type t, out string errorMessage)
	{
		t = null;
		errorMessage = null;
		if (string.IsNullOrWhiteSpace(fullId))
		{
			errorMessage = "fullId can not be empty";
			return null;
		}

		var separated = fullId.Split(['|'], 2);

		if (separated.Length != 2)
		{
			errorMessage = "ParseFullId: Wrong fullId '" + fullId + "'";
			Log.ForContext<ObjectFabric>().Fatal("ParseFullId: Wrong fullId {FullId}\n{Stack}", fullId,
				DiagnosticHelper.GetCallStack());
			return null;
		}

		var typeName = separated[0];
		var objectId = separated[1];

		t = Type.GetType(typeName, null, null, false, true);
		if (t != null)
			return objectId;
		errorMessage = $"ParseFullId: Cannot get type '{typeName}' for id '{fullId}'";

		Log.ForContext<ObjectFabric>().Fatal("ParseFullId: Cannot get type {TypeName} for id {FullId}", typeName, fullId);
		return null;
	}

	/// <summary>
	/// Same rules as ParseFullId, reported as a bool. A trailing separator such as "Ns.Order, Asm|"
	/// still returns true with an empty id.
	/// </summary>
	public static bool TryParseFullId(string fullId,
		[NotNullWhen(true)] out string id,
		[NotNullWhen(true)] out Type t,
		[NotNullWhen(false)] out string errorMessage)
	{
		id = null;
		t = null;
		errorMessage = null;
		if (string.IsNullOrWhiteSpace(fullId))
		{
			errorMessage = "fullId can not be empty";
			return false;
		}

		var separated = fullId.Split(['|'], 2);

		if (separated.Length != 2)
		{
			errorMessage = "ParseFullId: Wrong fullId '" + fullId + "'";
			Log.ForContext<ObjectFabric>().Fatal("ParseFullId: Wrong fullId {FullId}\n{Stack}", fullId,
				DiagnosticHelper.GetCallStack());
			return false;
		}

		var typeName = separated[0];
		string objectId = separated[1];

		t = Type.GetType(typeName, null, null, false, true);
		if (t != null)
		{
			id = objectId;
			return true;
		}

		errorMessage = $"ParseFullId: Cannot get type '{typeName}' for id '{fullId}'";

		Log.ForContext<ObjectFabric>().Fatal("ParseFullId: Cannot get type {TypeName} for id {FullId}", typeName, fullId);
		return false;
	}

	public static bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context)
	{
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, objectType, searchParameters);
		// Asks the main backend only, never the persistent cache.
		return objFabric.Backend.IsExist(objectType, searchParameters, context);
	}

	public static async Task<bool> IsExistAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
	{
		await using var hasContextResource = PrepareContextAsync(context, out context);
		var objFabric = GetFabricForType(context, objectType, searchParameters);
		return await objFabric.Backend.IsExistAsync(objectType, searchParameters, context, ct).ConfigureAwait(false);
	}

	/// <summary>
	/// Requires a non-empty Id on the object because routing and the load depend on it.
	/// </summary>
	/// <summary>
	/// Fills the lazily loaded property the call is made from (its name comes from the caller).
	/// </summary>
	public static bool FillLazyLoadProperty(IPersistentObject persistentObject,
		[System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) =>
		FillLazyLoadProperty(persistentObject, propertyName, null);

	/// <summary>
	/// A null context is replaced by a temporary one disposed on return; the property is then
	/// filled through the fabric chosen for the object's type, persistent cache first.
	/// </summary>
	public static bool FillLazyLoadProperty(IPersistentObject persistentObject, string propertyName,
		DataContext context = null)
	{
		ArgumentException.ThrowIfNullOrEmpty(persistentObject.Id, "persistentObject.Id");
		using var hasContextResource = PrepareContext(context, out context);
		var objFabric = GetFabricForType(context, persistentObject.GetType(), persistentObject.Id);
		return objFabric.FillDelayed_Internal(persistentObject, propertyName, context);
	}

	/// <summary>
	/// The mutex wait is 150000 ms unless an earlier wait for this key failed in the same context,
	/// which left a "TOUT_" token. Example: the first wait for a key may take up to 150 s; after it
	/// fails, later waits for that key in the same context give up after 10 s.
	/// </summary>
	private static int GetLockWaitTimeoutMs(DataContext context, string id)
	{
		var tokenKey = "TOUT_" + id;
		if (context.HasToken(tokenKey, false))
			return 10000;
		return 150000;
	}

	/// <summary>
	/// Called when getting the lock fails, so the next wait for this key in this context uses the
	/// short timeout.
	/// </summary>
	private static void RememberWaitTimeout(DataContext context, string id)
	{
		context.AddToken("TOUT_" + id, false);
	}

	private static int _instanceId = 0;

	/// <summary>
	/// Caches the current process id on first read; 0 means it has not been read yet.
	/// </summary>
	private static int InstanceId
	{
		get
		{
			if (_instanceId == 0)
				_instanceId = Process.GetCurrentProcess().Id;
			return _instanceId;
		}
	}

	private BackendBase _persistentCacheBackend;

	/// <summary>
	/// Null when no cache backend is named. Otherwise the first access finds it by exact,
	/// case-sensitive name and keeps it. If no backend has that name, the field stays null and
	/// every access throws again, so each `PersistentCacheBackend != null` test in this class can
	/// throw on such a fabric.
	/// </summary>
	public BackendBase PersistentCacheBackend
	{
		get
		{
			if (_persistentCacheBackend == null &&
			    !string.IsNullOrWhiteSpace(PersistentCacheBackendName))
				_persistentCacheBackend = Backends.FirstOrDefault(b => 
						b.Name == PersistentCacheBackendName)
				                          ?? throw new ApplicationException(
					                          "Possibly wrong configuration. Persistent Cache Backend is named as '" +
					                          PersistentCacheBackendName + "' but not found in Backends");
			return _persistentCacheBackend;
		}
	}

	/// <summary>
	/// Deletes in the main backend first, then in the persistent cache whatever the main result
	/// was, then clears the context cache entry. The return value reflects the main backend only;
	/// the persistent cache result is ignored.
	/// </summary>
	private bool DeleteObject_Internal(IPersistentObject obj, DataContext context)
	{
		var type = obj.GetType();
		// The key is computed before the delete, while obj.Id still holds the id that was cached.
		var cacheKey = GetCacheKey(type, obj.Id);
		var res = Backend.DeleteObject(obj, context);
		Log.ForContext<ObjectFabric>()
			.Verbose(
				"Try to delete object with Type={Type} and Id={Id} with Result={Result}\nCall stack:\n{CallStack}",
				obj.GetType().FullName,
				obj.Id,
				res, DiagnosticHelper.GetCallStack());
		PersistentCacheBackend?.DeleteObject(obj, context);
		context[cacheKey] = null;
		return res;
	}

	/// <summary>
	/// Async form of the delete. Here the context entry is cleared before the persistent cache
	/// delete rather than after it; the returned value is again the main backend's result.
	/// </summary>
	private async Task<bool> DeleteObjectInternalAsync(IPersistentObject obj, DataContext context, CancellationToken ct)
	{
		var type = obj.GetType();
		var cacheKey = GetCacheKey(type, obj.Id);
		var res = await Backend.DeleteObjectAsync(obj, context, ct).ConfigureAwait(false);
		Log.ForContext<ObjectFabric>()
			.Verbose(
				"Try to delete object with Type={Type} and Id={Id} with Result={Result}\nCall stack:\n{CallStack}",
				obj.GetType().FullName,
				obj.Id,
				res, DiagnosticHelper.GetCallStack());
		context[cacheKey] = null;
		if (PersistentCacheBackend != null)
			await PersistentCacheBackend.DeleteObjectAsync(obj, context, ct).ConfigureAwait(false);
		return res;
	}

	/// <summary>
	/// Finds the matching objects through the same path as SearchObjects, with editMode false and
	/// without the shield, then deletes them one at a time. Only deletes the main backend confirms
	/// are counted, so the result can be lower than the number of objects found.
	/// </summary>
	private int DeleteObjects_Internal(Type objectType, List<BackendParameter> searchParameters, DataContext context)
	{
		var res = 0;
		var oldFlag = context.CacheUse;
		var objects = PersistentCacheBackend != null
			? SearchObjectsViaIds(objectType, searchParameters, context, false, false, null)
			: SearchObjectsInternal(objectType, searchParameters, context, false, false);
		// Restores CacheUse to its value from before the search, so any change made during the
		// search does not carry over into the deletes.
		context.CacheUse = oldFlag;
		foreach (var o in objects)
		{
			if (DeleteObject_Internal(o, context))
				res++;
		}

		return res;
	}

	private async Task<int> DeleteObjectsInternalAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
	{
		var result = 0;
		var oldFlag = context.CacheUse;
		var objects = PersistentCacheBackend != null
			? await SearchObjectsViaIdsAsync(objectType, searchParameters, context, false, false, null, ct).ConfigureAwait(false)
			: await SearchObjectsInternalAsync(objectType, searchParameters, context, false, ct).ConfigureAwait(false);
		context.CacheUse = oldFlag;
		foreach (var obj in objects)
		{
			if (await DeleteObjectInternalAsync(obj, context, ct).ConfigureAwait(false))
				result++;
		}
		return result;
	}

	/// <summary>
	/// Layered read of one object. Order: context cache; persistent cache without a lock; decide
	/// whether the main backend must be read; if so, take the CoreClient mutex for the key, re-read
	/// the cache, fill from the main backend, track sync state of dual objects and write the result
	/// back to the cache. Finally comes the absence check, the context cache update and
	/// OnAfterLoad. Returns null on a blank id, a shielded key, a lock failure or data rejected by
	/// OnAfterLoad.
	/// </summary>
	public async Task<IPersistentObject?> GetObjectInternalAsync(Type objectType, string objectId, DataContext context, bool editMode, bool useShield, object[] additionalParameters, CancellationToken ct)
	{
		ArgumentNullException.ThrowIfNull(context, nameof(context));
		DataContextExtension.CheckCacheUse(context);
		bool filled;
		if (string.IsNullOrWhiteSpace(objectId))
		{
			// A blank id stops in an attached debugger and then returns null; no backend is asked.
			Debugger.Break();
			return null;
		}
		
		IPersistentObject o = null;

		var cacheKey = this.GetCacheKey(objectType, objectId);

		MutexLock lk = null;
		try
		{

			filled = false;
			// A cached entry counts only if CheckId accepts the requested id; otherwise it is
			// ignored and the read goes on to the backends.
			if (!DataContextExtension.DataContextCacheDisabled(context))
			{
				o = context[cacheKey] as IPersistentObject;
				if (o != null && o.CheckId(objectId))
					return o;
				o = null;
			}

			// Whether a persistent cache result may be returned without asking the main backend: a
			// cache must exist, the context must allow cache reads and editMode must be off.
			// Fast-read mode turns it on regardless. Example: editMode true with fast read off
			// gives false, so the main backend is read.
			var useCached = PersistentCacheBackend != null && DataContextExtension.UsePersistentCacheRead(context) && !editMode;
			useCached |= DataContextExtension.UseFastRead(context);
			// An id containing '%' or '_' is treated as a mask: the main backend is then called
			// with the IsSearch hint. "ABC_1" counts as a mask because of its underscore.
			bool hasIdMask = objectId.IndexOfAny(['%','_'])>=0;
			// Fresh instance carrying only the id; it is the fill target whenever no better object
			// is at hand.
			var dummyObj = BackendBase.CreatePersistentObject(objectType, objectId, editMode);

			// !!! find through cache !!!
			if (PersistentCacheBackend != null)
			{
				// First cache read, made without the lock. A hit is either a filled object or an
				// OK status; it marks the object filled only when useCached allows that, and it is
				// stored in the context unless caching is disabled.
				o = dummyObj;
				var fillResult = await PersistentCacheBackend.FillDataAsync(o, context, editMode, additionalParameters, ct).ConfigureAwait(false);
				if (fillResult != null && (fillResult.FilledObject != null || fillResult.Status == FillDataResultStatusEnum.OK))
				{
					if (Backend.IsSlow || _useDebugLog)
						Log.ForContext<ObjectFabric>().Verbose(
							"Object {ObjId}:{TypeName} loaded from PersistentCacheBackend for objectId {ObjectId}. hasSearchObjectId={HasSearchObjectId}",
							objectId, objectType.Name, objectId, hasIdMask);
					o = fillResult.FilledObject ?? dummyObj;
					filled = useCached;
					context[cacheKey] = DataContextExtension.DataContextCacheDisabled(context) || o.IsCacheDisabled ? null : o;
				}
			}

			// Here "dbNotExist" means "the main backend must be read". Without a persistent cache
			// it starts true, so every read goes to the main backend.
			var dbNotExist = PersistentCacheBackend == null;
			var dualObject = o as IDualObject;
			// With a cache and without fast read, the cached object is kept only if it exists, is
			// not a dual object or is Synchronized, useCached holds and it does not ask for an
			// update. A null object makes the left side true before IsUpdateNeededAsync could run
			// on it. The branches below record the reason for going to the main backend.
			if (!dbNotExist && !DataContextExtension.UseFastRead(context) &&
			    (!(o != null && (dualObject == null || dualObject.SyncState == SyncStateEnum.Synchronized) && useCached)
			     || await o.IsUpdateNeededAsync(context, ct).ConfigureAwait(false)))
			{
				if (o == null)
				{
					dbNotExist = true;
					Log.ForContext<ObjectFabric>().Debug("Backend access for {ObjectId}. Reason: No cached result", objectId);
				} 
				else if (DataContextExtension.IsForcedRead(context))
				{
					dbNotExist = true;
					Log.ForContext<ObjectFabric>().Debug("Backend access for {ObjectId}. Reason: Forced read mode", o.Id);
				}
				else if (dualObject != null && SyncStateEnumExtender.IsSyncDisabled(dualObject.SyncState) && !hasIdMask)
				{
					// A dual object whose sync state disables syncing, and whose id is no mask,
					// keeps its cached copy: the main backend is skipped and useCached is set so
					// it is not later treated as missing. A Finalized object with no recorded
					// error gets an explanatory error message.
					Log.ForContext<ObjectFabric>()
						.Debug("Backend access disabled for {ObjectId} by current SyncState {SyncState} {LastSyncTime:u}: {LastSyncError} ", objectId,
							dualObject.SyncState, dualObject.LastSyncTime, dualObject.LastSyncError);
					if (dualObject.SyncState == SyncStateEnum.Finalized && string.IsNullOrWhiteSpace(dualObject.LastSyncError))
						await dualObject.SetSyncResultAsync(context, SyncStateEnum.Finalized, "Synchronization is disabled due to the finalized state.", ct).ConfigureAwait(false);
					useCached = true;
				}
				else if (!useCached)
				{
					dbNotExist = true;
					Log.ForContext<ObjectFabric>()
						.Debug("Backend access for {ObjectId}. Reason: Cached result is disabled by data context", o.Id);
				} 
				else if (await o.IsUpdateNeededAsync(context, ct).ConfigureAwait(false))
				{
					dbNotExist = true;
					Log.ForContext<ObjectFabric>().Debug("Backend access for {ObjectId}. Reason: Update is requested by object", o.Id);
				}
			}

			// Stays true unless the main backend answers; then it holds whether that answer was a
			// TemporaryError. It is passed as the second argument of the BackendException thrown
			// below.
			var tempIsData = true;
			if (dbNotExist)
			{
				context.LastFillResult = null;

				// If more than 3 errors were registered for this type and id within the last 5
				// minutes, null is returned without calling the main backend. This applies with
				// useShield or a slow backend; ErrorShield objects are exempt so the shield's own
				// records stay readable. In this async form the check comes before the lock.
				if ((useShield || Backend.IsSlow) && objectType != typeof(ErrorShield))
				{
					if (ErrorShield.GetErrorShieldCount(context, objectType, objectId, TimeSpan.FromMinutes(5)) > 3)
					{
						Log.ForContext<ObjectFabric>().Warning("GetObject for {ObjectId}:{TypeName} protected by error shield",
							objectId, objectType.Name);
						return null;
					}
				}

				// The "HasLock_" token shows this context already holds the mutex for the key, so
				// a nested read of the same key in the same context does not wait on its own lock.
				if (PersistentCacheBackend != null && !context.HasToken($"HasLock_{cacheKey}", true))
				{
					try
					{
						// Without a CoreClient the read goes on without a lock and only logs an
						// error; the synchronous form throws instead.
						if (context.CoreClient == null)
						{
							Log.ForContext<ObjectFabric>()
								.Error("No context.CoreClient. Continue without lock for {Key}", cacheKey);
						}
						else
						{
							using (Log.ForContext<ObjectFabric>().StartActivity(LogEventLevel.Debug, "Async Locking {Key}", cacheKey))
							{
								// Waits with the timeout from GetLockWaitTimeoutMs and the
								// caller's token, so a cancelled token ends the wait.
								lk = await context.CoreClient.WaitMutexAsync(cacheKey, GetLockWaitTimeoutMs(context, cacheKey), ct, false, true).ConfigureAwait(false);
								context.AddToken($"HasLock_{cacheKey}");
								Log.ForContext<ObjectFabric>()
									.Debug("Got lock after awaiting. Re-read for {Key}", cacheKey);
							}
						}
					}
					catch (OperationCanceledException)
					{
						// Cancellation is rethrown as is rather than turned into a TemporaryError
						// result.
						throw;
					}
					catch (Exception e)
					{
						// Any other failure to get the lock leaves a TemporaryError in
						// LastFillResult, shortens the next wait for this key and returns null.
						context.LastFillResult = new FillDataResult(FillDataResultStatusEnum.TemporaryError,
							"Cannot get lock. " + e.Message);
						RememberWaitTimeout(context, cacheKey);
						return null;
					}

					// Re-read after getting the lock, because another holder may have filled the
					// cache meanwhile. The object counts as filled only when useCached allows it;
					// with no cache result the fill target falls back to the fresh instance.
					o ??= dummyObj;
					var fillResult = await PersistentCacheBackend.FillDataAsync(o, context, editMode, additionalParameters, ct).ConfigureAwait(false);
					if (fillResult != null && (fillResult.FilledObject != null || fillResult.Status == FillDataResultStatusEnum.OK))
					{
						filled = useCached;
					}

					o = fillResult?.FilledObject ?? dummyObj;
				}

				// The hints are saved and restored in finally, so the IsSearch flag added for
				// masks does not stay on the context after this read.
				var ihints = context.BackendHints;
				try
				{
					if(hasIdMask)
						context.BackendHints |= BackendHintEnum.IsSearch;
					
					o ??= dummyObj;
					var dualO = o as IDualObject;
					// With a persistent cache, dual objects are marked OnSynchronization before
					// the main read. A filled result makes them Synchronized, NoData makes them
					// NotExists, and any other status makes them Error with the backend's message.
					if (PersistentCacheBackend != null && dualO != null)
						await dualO.SetSyncResultAsync(context, SyncStateEnum.OnSynchronization,null, ct).ConfigureAwait(false);
					
					// Only a non-null FilledObject replaces o; otherwise o stays the cache copy or
					// the fresh instance.
					var op = await Backend.FillDataAsync(o, context, editMode, additionalParameters, ct).ConfigureAwait(false);
					if (op is not null)
					{
						if(op.FilledObject != null)
						{
							filled = true;
							o = op.FilledObject;
							dualO = o as IDualObject;
							if(PersistentCacheBackend != null && dualO != null && dualO.SyncState == SyncStateEnum.OnSynchronization)
								await dualO.SetSyncResultAsync(context, SyncStateEnum.Synchronized,null, ct).ConfigureAwait(false);
						} else if (op.Status == FillDataResultStatusEnum.NoData)
						{
							if(PersistentCacheBackend != null && dualO != null && dualO.SyncState == SyncStateEnum.OnSynchronization)
								await dualO.SetSyncResultAsync(context, SyncStateEnum.NotExists,op.ErrorMessage, ct).ConfigureAwait(false);
						}
						else
						{
							if(PersistentCacheBackend != null && dualO != null && dualO.SyncState == SyncStateEnum.OnSynchronization)
								await dualO.SetSyncResultAsync(context, SyncStateEnum.Error,op.ErrorMessage, ct).ConfigureAwait(false);
						}
						// Example: a TemporaryError status gives true here, a NoData status gives
						// false.
						tempIsData = op.Status == FillDataResultStatusEnum.TemporaryError;
					}
					else
					{
						Log.ForContext<ObjectFabric>().Verbose("fillResult is null");
					}
					// Stored even when null, so callers see the main backend's last answer, or
					// null when it returned none.
					context.LastFillResult = op;
				}
				catch (OperationCanceledException)
				{
					// Cancellation passes through without touching the error shield.
					throw;
				}
				catch (Exception ee)
				{
					// On failure a dual object still OnSynchronization is set to Error with the
					// exception message. With useShield the error is logged, registered with
					// ErrorShield (counting toward the threshold of 3 in 5 minutes) and null
					// returned; otherwise it is rethrown with its original stack through
					// ExceptionDispatchInfo.
					var dualO = o as IDualObject;
					if (dualO != null && dualO.SyncState == SyncStateEnum.OnSynchronization)
						await dualO.SetSyncResultAsync(context, SyncStateEnum.Error,ee.Message, ct).ConfigureAwait(false);
					if (useShield)
					{
						Log.ForContext<ObjectFabric>().Error(ee, "GetObjectInternalAsync(objectType={TypeName}, objectId={ObjectId})", objectType.Name,
							objectId);
						ErrorShield.RegisterError(context, ee, objectType, objectId);
						return null;
					}

					ExceptionDispatchInfo.Capture(ee).Throw();
				}
				finally
				{
					// Anything still OnSynchronization here, for example after a null answer, ends
					// as Error, so no dual object is left marked as in progress.
					var dualO = o as IDualObject;
					if(dualO != null && dualO.SyncState == SyncStateEnum.OnSynchronization)
					{
						await dualO.SetSyncResultAsync(context, SyncStateEnum.Error,"Cannot complete synchronization", ct).ConfigureAwait(false);
					}
					context.BackendHints = ihints;
				}

				if (o != null)
				{
					if (_useDebugLog)
						Log.ForContext<ObjectFabric>().Verbose("Backend return object");
					// Only objects actually filled are written back to the persistent cache, with
					// saveWithoutChildren false.
					if (PersistentCacheBackend != null & filled)
					{
						await PersistentCacheBackend.SaveObjectAsync(o, context, editMode, false, ct).ConfigureAwait(false);
						if (useShield || Backend.IsSlow || _useDebugLog)
							Log.ForContext<ObjectFabric>().Debug("Object {ObjectId}:{TypeName} saved in the PersistentCacheBackend", o.Id, objectType.Name);

						// For a mask id the cached search-id entry for that mask is removed after
						// the object is saved; the synchronous form does not do this.
						if (hasIdMask)
						{
							var hasSearchIdByIdDeleted = await PersistentCacheBackend.DeleteSearchObjectIdAsync(objectType, objectId, context, ct).ConfigureAwait(false);
							if (hasSearchIdByIdDeleted)
								Log.ForContext<ObjectFabric>().Debug("Object {ObjectId}:{TypeName} deleted from the PersistentCacheBackend", objectId, objectType.Name); 
						}
					}
				}
			}

			// All of these together mean the read failed: a cache exists, cached data was not
			// accepted, an object is at hand, it was not filled, and the main backend was read.
			// Non-dual objects become null.
			if ((PersistentCacheBackend != null && !useCached && o != null && !filled) & dbNotExist)
			{
				if (o is IDualObject dualO)
				{
					// If entity is not exists we may raise exception later
					if ((context.BackendHints & BackendHintEnum.WillCheckSyncState) == BackendHintEnum.WillCheckSyncState)
					{
						// With the WillCheckSyncState hint the unfilled dual object is cached in
						// the context, OnAfterLoad runs with its result ignored, and it is
						// returned so the caller can inspect SyncState.
						context[cacheKey] = DataContextExtension.DataContextCacheDisabled(context) || o.IsCacheDisabled ? null : o;
						await o.OnAfterLoadAsync(context, ct).ConfigureAwait(false);
						return o;
					}
					
					Log.ForContext<ObjectFabric>()
						.Debug("Raising BackendException on Object {ObjectId}:{TypeName} after error '{LastSyncError}' and state '{SyncState}'. context.LastFillResult={LastFillResult}",
							objectId, objectType.Name, dualO.LastSyncError, dualO.SyncState, context.LastFillResult);
					// Otherwise BackendException is thrown with the last sync error, or "Sync
					// error" when there is none, carrying the exception from LastFillResult when
					// one was recorded.
					if (context.LastFillResult?.Exception != null)    
						throw new BackendException(dualO.LastSyncError??"Sync error", tempIsData, context.LastFillResult.Exception);
					throw new BackendException(dualO.LastSyncError??"Sync error", tempIsData);
				}
				o = null;
			}
			
			// The context cache ends up with the object, or null when there is no object or
			// caching is disabled for the context or the object.
			context[cacheKey] = DataContextExtension.DataContextCacheDisabled(context) || (o == null || o.IsCacheDisabled) ? null : o;

			if (o != null & filled)
			{
				// OnAfterLoad runs only on filled objects; a false result turns the read into "not
				// found" and clears the context entry again.
				if (!await o.OnAfterLoadAsync(context, ct).ConfigureAwait(false))
				{
					o = null;
					context[cacheKey] = o;
				}
			}
			
			return o;
		}
		finally
		{
			// Runs on every exit, including the early returns inside the try: the mutex is
			// released and the lock token for this key is removed.
			if (lk is not null)
			{
				await lk.DisposeAsync().ConfigureAwait(false);
			}
			context.RemoveToken($"HasLock_{cacheKey}");
		}
	}

	/// <summary>
	/// Synchronous counterpart of GetObjectInternalAsync with the same stages. It differs in these
	/// points: no blank-id guard; a missing CoreClient throws InvalidOperationException; the error
	/// shield is checked after the lock and cache re-read; the sync-disabled branch treats only '%'
	/// as a mask; mask ids do not remove cached search ids; an empty sync error reads "Unknown
	/// synchronization error.".
	/// </summary>
	public IPersistentObject? GetObject_Internal(Type objectType, string objectId, DataContext context, bool editMode,
		bool useShield, object[] additionalParameters)
	{
		if (context == null) throw new ArgumentNullException("context");
		DataContextExtension.CheckCacheUse(context);
		var filled = false;

		IPersistentObject? o = null;

		var cacheKey = this.GetCacheKey(objectType, objectId);

		MutexLock? lk = null;
		try
		{
			if (!DataContextExtension.DataContextCacheDisabled(context))
			{
				// As in the async form, a cached entry is accepted only when CheckId matches the
				// requested id.
				o = context[cacheKey] as IPersistentObject;
				if (o != null && o.CheckId(objectId))
					return o;
				o = null;
			}

			var useCached = PersistentCacheBackend != null && DataContextExtension.UsePersistentCacheRead(context) && !editMode;
			useCached |= DataContextExtension.UseFastRead(context);
			// An id containing '%' or '_' makes the main backend read use the IsSearch hint.
			bool hasIdMask = objectId.IndexOfAny(['%','_'])>=0;
			var dummyObj = BackendBase.CreatePersistentObject(objectType, objectId, editMode);

			// !!! find through cache !!!
			if (PersistentCacheBackend != null)
			{
				if (PersistentCacheBackend is null)
					throw new ApplicationException(
						"Possibly wrong configuration. Persistent Cache Backend is null but named as '" +
						PersistentCacheBackendName + "'");
				// First cache read without the lock; a hit marks the object filled only when
				// useCached is set.
				o = dummyObj;
				var fillResult = PersistentCacheBackend.FillData(o, context, editMode, additionalParameters);
				if (fillResult != null && (fillResult.FilledObject != null || fillResult.Status == FillDataResultStatusEnum.OK))
				{
					if (Backend.IsSlow || _useDebugLog)
						Log.ForContext<ObjectFabric>().Verbose(
							"Object {Id}:{TypeName} loaded from PersistentCacheBackend for objectId {ObjectId}. hasSearchObjectId={HasSearchObjectId}",
							objectId, objectType.Name, objectId, hasIdMask);
					o = fillResult.FilledObject ?? dummyObj;
					filled = useCached;
					context[cacheKey] = DataContextExtension.DataContextCacheDisabled(context) || o.IsCacheDisabled ? null : o;
				}
			}

			// True means "read the main backend"; without a persistent cache every read goes
			// there.
			var dbNotExist = PersistentCacheBackend == null;
			var dualObject = o as IDualObject;

			// Same decision as in the async form: the cached object is kept only if it exists, is
			// not a dual object or is Synchronized, useCached holds and IsUpdateNeeded is false.
			if (!dbNotExist && !DataContextExtension.UseFastRead(context) &&
			    (!(o != null && (dualObject == null || dualObject.SyncState == SyncStateEnum.Synchronized) && useCached)
			     || o.IsUpdateNeeded(context)))
			{
				if (o == null)
				{
					dbNotExist = true;
					Log.ForContext<ObjectFabric>().Verbose("Backend access for {ObjectId}. Reason: No cached result", objectId);
				}
				else if (DataContextExtension.IsForcedRead(context))
				{
					dbNotExist = true;
					Log.ForContext<ObjectFabric>().Verbose("Backend access for {ObjectId}. Reason: Forced read mode", o.Id);
				}
				else if (dualObject != null && SyncStateEnumExtender.IsSyncDisabled(dualObject.SyncState) &&
				         objectId.IndexOf("%", StringComparison.Ordinal) == -1)
				{
					// Dual objects with sync disabled and no '%' in the id keep their cached copy;
					// a Finalized one without an error gets an explanatory error recorded.
					Log.ForContext<ObjectFabric>()
						.Verbose("Backend access disabled for {ObjectId} by current SyncState {SyncState} {LastSyncTime:u}: {LastSyncError} ", objectId,
							dualObject.SyncState, dualObject.LastSyncTime, dualObject.LastSyncError);
					if (dualObject.SyncState == SyncStateEnum.Finalized && string.IsNullOrWhiteSpace(dualObject.LastSyncError))
						dualObject.SetSyncResult(context, SyncStateEnum.Finalized, "Synchronization is disabled due to the finalized state.");
					useCached = true;
				}
				else if (!useCached)
				{
					dbNotExist = true;
					Log.ForContext<ObjectFabric>()
						.Verbose("Backend access for {ObjectId}. Reason: Cached result is disabled by data context", o.Id);
				}
				else if (o.IsUpdateNeeded(context))
				{
					dbNotExist = true;
					Log.ForContext<ObjectFabric>().Verbose("Backend access for {ObjectId}. Reason: Update is requested by object", o.Id);
				}
			}

			var tempIsData = true;
			if (dbNotExist)
			{
				context.LastFillResult = null;

				if (PersistentCacheBackend != null && !context.HasToken($"HasLock_{cacheKey}", true))
				{
					// Unlike the async form, a context without CoreClient stops the read with
					// InvalidOperationException.
					if (context.CoreClient is null)
						throw new InvalidOperationException("CoreClient should be initialized for context");
					try
					{
						using (Log.ForContext<ObjectFabric>().StartActivity(LogEventLevel.Debug, "Locking {Key}", cacheKey))
						{
							// Uses the default CancellationToken, so this wait can only end by
							// getting the lock or by timing out.
							lk = context.CoreClient.WaitMutex(cacheKey, GetLockWaitTimeoutMs(context, cacheKey), default, false, true);
							context.AddToken($"HasLock_{cacheKey}");
							Log.ForContext<ObjectFabric>()
								.Debug("Got lock after awaiting. Re-read for {Key}", cacheKey);
						}
					}
					catch (Exception e)
					{
						// Failure to get the lock is reported as a TemporaryError, the next wait
						// for the key is shortened, and null is returned.
						context.LastFillResult = new FillDataResult(FillDataResultStatusEnum.TemporaryError,
							"Cannot get lock. " + e.Message);
						RememberWaitTimeout(context, cacheKey);
						return null;
					}

					// Re-read from the cache while holding the lock; the object counts as filled
					// only if useCached allows it.
					if (o == null) o = dummyObj;
					var fillResult = PersistentCacheBackend.FillData(o, context, editMode, additionalParameters);
					if (fillResult != null
					    && (fillResult.FilledObject != null
					        || fillResult.Status == FillDataResultStatusEnum.OK))
					{
						filled = useCached;
					}

					o = fillResult?.FilledObject ?? dummyObj;
				}

				// Here the shield check runs after the lock and re-read, so a shielded key still
				// waited for its lock; returning null releases the lock in finally.
				if ((useShield || Backend.IsSlow) && objectType != typeof(ErrorShield))
				{
					if (ErrorShield.GetErrorShieldCount(context, objectType, objectId, TimeSpan.FromMinutes(5)) > 3)
					{
						Log.ForContext<ObjectFabric>().Warning("GetObject for {ObjectId}:{TypeName} protected by error shield",
							objectId, objectType.Name);
						return null;
					}
				}

				// Hints restored in finally, so the IsSearch flag for masks does not stay on the
				// context.
				var ihints = context.BackendHints;
				try
				{
					if(hasIdMask)
						context.BackendHints |= BackendHintEnum.IsSearch;
					if (o == null) o = dummyObj;
					var dualO = o as IDualObject;
					if (PersistentCacheBackend != null && dualO != null)
						dualO.SetSyncResult(context, SyncStateEnum.OnSynchronization,null);
					// Dual objects were marked OnSynchronization just before; the answer moves
					// them to Synchronized, NotExists or Error.
					var op = Backend.FillData(o, context, editMode, additionalParameters);
					if (op is not null)
					{
						if(op.FilledObject != null)
						{
							filled = true;
							o = op.FilledObject;
							dualO = o as IDualObject;
							if(PersistentCacheBackend != null && dualO != null && dualO.SyncState == SyncStateEnum.OnSynchronization)
								dualO.SetSyncResult(context, SyncStateEnum.Synchronized,null);
						} else if (op.Status == FillDataResultStatusEnum.NoData)
						{
							if(PersistentCacheBackend != null && dualO != null && dualO.SyncState == SyncStateEnum.OnSynchronization)
								dualO.SetSyncResult(context, SyncStateEnum.NotExists,op.ErrorMessage);
						}
						else
						{
							if(PersistentCacheBackend != null && dualO != null && dualO.SyncState == SyncStateEnum.OnSynchronization)
								dualO.SetSyncResult(context, SyncStateEnum.Error,op.ErrorMessage);
						}
						tempIsData = op.Status == FillDataResultStatusEnum.TemporaryError;
					}
					context.LastFillResult = op;
				}
				catch (Exception ee)
				{
					var dualO = o as IDualObject;
					if (dualO != null && dualO.SyncState == SyncStateEnum.OnSynchronization)
						dualO.SetSyncResult(context, SyncStateEnum.Error,ee.Message);
					if (useShield)
					{
						Log.ForContext<ObjectFabric>().Error(ee, "GetObject_Internal(objectType={TypeName}, objectId={ObjectId})", objectType.Name,
							objectId);
						ErrorShield.RegisterError(context, ee, objectType, objectId);
						return null;
					}

					// Without the shield the exception is rethrown unchanged after the dual object
					// is set to Error.
					throw;
				}
				finally
				{
					// Any dual object still OnSynchronization, including after a null answer, ends
					// as Error.
					var dualO = o as IDualObject;
					if(dualO != null && dualO.SyncState == SyncStateEnum.OnSynchronization)
						dualO.SetSyncResult(context, SyncStateEnum.Error,"Cannot complete synchronization");
					context.BackendHints = ihints;
				}

				if (o != null)
				{
					if (_useDebugLog)
						Log.ForContext<ObjectFabric>().Verbose("Backend return object");
					// Filled objects are written back to the persistent cache.
					if (PersistentCacheBackend != null & filled)
					{
						PersistentCacheBackend.SaveObject(o, context, editMode, false);
						if (useShield || Backend.IsSlow || _useDebugLog)
							Log.ForContext<ObjectFabric>().Verbose("Object {ObjectId}:{TypeName} saved in the PersistentCacheBackend", o.Id, objectType.Name);
					}
				}
			}

			// A failed read with a cache present: non-dual objects become null, and dual objects
			// are returned under the WillCheckSyncState hint or cause a BackendException.
			if ((PersistentCacheBackend != null && !useCached && o != null && !filled) &&
			   dbNotExist)
			{
				
				if (o is IDualObject dualO)
				{
					// If entity is not exists we may raise exception later
					if ((context.BackendHints & BackendHintEnum.WillCheckSyncState) == BackendHintEnum.WillCheckSyncState)
					{
						context[cacheKey] = DataContextExtension.DataContextCacheDisabled(context) || o.IsCacheDisabled ? null : o;
						o.OnAfterLoad(context);
						return o;
					}
					
					Log.ForContext<ObjectFabric>()
						.Debug("Raising BackendException on Object {ObjectId}:{TypeName} after error '{LastSyncError}' and state '{SyncState}'. context.LastFillResult={LastFillResult}", objectId, objectType.Name,
							dualO.LastSyncError, dualO.SyncState, context.LastFillResult);
					// An empty last error is replaced with a fixed message so the exception always
					// has text.
					var syncError = string.IsNullOrWhiteSpace(dualO.LastSyncError)
						? "Unknown synchronization error."
						: dualO.LastSyncError;
					if (context.LastFillResult?.Exception != null)    
						throw new BackendException(syncError, tempIsData, context.LastFillResult.Exception);
					throw new BackendException(syncError, tempIsData);
				}
				o = null;
			}

			// The context cache holds the result, or null when absent or caching is disabled.
			context[cacheKey] = DataContextExtension.DataContextCacheDisabled(context) || (o == null || o.IsCacheDisabled) ? null : o;

			if (o != null & filled)
			{
				if (!o.OnAfterLoad(context))
				{
					o = null;
					context[cacheKey] = o;
				}
			}
			
			return o;
		}
		finally
		{
			// Releases the mutex and removes this key's lock token on every exit.
			if (lk is not null)
			{
				lk.Dispose();
			}
			context.RemoveToken($"HasLock_{cacheKey}");
		}
	}

	/// <summary>
	/// Asks the main backend for objects only when it can search the type; otherwise the result is
	/// an empty list, not null. The persistent cache is not consulted on this path.
	/// </summary>
	private List<IPersistentObject> SearchObjectsInternal(Type objectType, List<BackendParameter> searchParameters,
		DataContext context, bool editMode, bool useErrorShield)
	{
		if (context == null) throw new ArgumentNullException("context");
		List<IPersistentObject>? list = null;
		if (Backend.CanSearch(objectType))
		{
			try
			{
				list = Backend.SearchObjects(objectType, searchParameters, context, editMode).ToList();
			}
			catch (Exception e)
			{
				Log.ForContext<ObjectFabric>().Error(e,"SearchObjects_Internal");
				throw;
			}

			var objectsToRemove = new List<IPersistentObject>();
			foreach (var o in list)
			{
				var cacheKey = this.GetCacheKey(objectType, o.Id);
				// Each result is put in the context cache before OnAfterLoad runs, so code in
				// OnAfterLoad can already find it there.
				context[cacheKey] = DataContextExtension.DataContextCacheDisabled(context) || o.IsCacheDisabled ? null : o;
				if (!o.OnAfterLoad(context))
				{
					// Rejected objects are collected and removed after the loop, because removing
					// items from a List while enumerating it with foreach throws
					// InvalidOperationException.
					objectsToRemove.Add(o);
					context[cacheKey] = null;
				}
			}
			
			foreach (var o in objectsToRemove)
			{
				list.Remove(o);
			}
		}

		list ??= [];
		return list;
	}

	/// <summary>
	/// Async form of SearchObjectsInternal; cancellation is rethrown without being logged as an
	/// error.
	/// </summary>
	private async Task<List<IPersistentObject>> SearchObjectsInternalAsync(Type objectType,
		List<BackendParameter> searchParameters,
		DataContext context, bool editMode, CancellationToken ct)
	{
		ArgumentNullException.ThrowIfNull(context, nameof(context));
		List<IPersistentObject>? result = null;

		if (Backend.CanSearch(objectType))
		{
			try
			{
				var searchResult = await Backend
					.SearchObjectsAsync(objectType, searchParameters, context, editMode, ct)
					.ConfigureAwait(false);
				result = searchResult.ToList();
			}
			catch (OperationCanceledException)
			{
				throw;
			}
			catch (Exception ex)
			{
				Log.ForContext<ObjectFabric>().Error(ex, "SearchObjectsInternalAsync");
				throw;
			}

			var objectsToRemove = new List<IPersistentObject>();
			foreach (var obj in result)
			{
				var cacheKey = GetCacheKey(objectType, obj.Id);

				context[cacheKey] =
					DataContextExtension.DataContextCacheDisabled(context) || obj.IsCacheDisabled
						? null
						: obj;

				// An object whose OnAfterLoadAsync returns false is dropped from the result and
				// from the context cache.
				if (!await obj.OnAfterLoadAsync(context, ct).ConfigureAwait(false))
				{
					objectsToRemove.Add(obj);
					context[cacheKey] = null;
				}
			}

			foreach (var obj in objectsToRemove)
			{
				result.Remove(obj);
			}
		}

		return result ?? [];
	}

	/// <summary>
	/// The main backend saves first, and only on success is the object written to the persistent
	/// cache, taken out of edit mode unless keepEdit, and stored in the context cache. The result
	/// is the main backend's; the persistent cache result is ignored.
	/// </summary>
	private bool SaveObject_Internal(IPersistentObject persistentObject, DataContext context, bool keepEdit, 
		bool saveWithoutChildren)
	{
		var res = Backend.SaveObject(persistentObject, context, keepEdit, saveWithoutChildren);
		
		if (res)
		{
			if (PersistentCacheBackend != null)
			{
				// The persistent cache copy is always saved with keepEdit false, whatever the
				// caller asked for.
				PersistentCacheBackend.SaveObject(persistentObject, context, false, saveWithoutChildren);
			}

			if (!keepEdit) persistentObject.EndEdit();
			var cacheKey = this.GetCacheKey(persistentObject.GetType(), persistentObject.Id);
			context[cacheKey] = DataContextExtension.DataContextCacheDisabled(context) || persistentObject.IsCacheDisabled ? null : persistentObject;
		}
		return res;
	}
	
	/// <summary>
	/// Async form with the same order: main backend, then persistent cache, then EndEdit and the
	/// context cache, all only after the main save succeeded.
	/// </summary>
	private async Task<bool> SaveObject_InternalAsync(IPersistentObject persistentObject, DataContext context, bool keepEdit, 
		bool saveWithoutChildren, CancellationToken ct)
	{
		var res = await Backend.SaveObjectAsync(persistentObject, context, keepEdit, saveWithoutChildren, ct)
			.ConfigureAwait(false);

		if (res)
		{
			if (PersistentCacheBackend != null)
			{
				await PersistentCacheBackend.SaveObjectAsync(persistentObject, context, false, saveWithoutChildren, ct)
					.ConfigureAwait(false);
			}

			if (!keepEdit) persistentObject.EndEdit();
			var cacheKey = this.GetCacheKey(persistentObject.GetType(), persistentObject.Id);
			context[cacheKey] = DataContextExtension.DataContextCacheDisabled(context) || persistentObject.IsCacheDisabled ? null : persistentObject;
		}

		return res;
	}


	/// <summary>
	/// Updates only the named columns in the main backend and then in the persistent cache. If the
	/// main backend returns false, it falls back to a full save with keepEdit true and without
	/// children, and returns that result instead.
	/// </summary>
	private bool UpdateObjectInternal(IPersistentObject persistentObject, DataContext context, string[] columnNames)
	{
		var res = Backend.UpdateObject(persistentObject, context, columnNames);
		if (res)
		{
			if (PersistentCacheBackend != null)
			{
				PersistentCacheBackend.UpdateObject(persistentObject, context, columnNames);
			}

			var cacheKey = this.GetCacheKey(persistentObject.GetType(), persistentObject.Id);
			context[cacheKey] = DataContextExtension.DataContextCacheDisabled(context) || persistentObject.IsCacheDisabled ? null : persistentObject;
			return true;
		}

		return SaveObject_Internal(persistentObject, context, keepEdit: true, saveWithoutChildren: true);
	}

	/// <summary>
	/// Async form of the column update with the same full-save fallback.
	/// </summary>
	private async Task<bool> UpdateObjectInternalAsync(IPersistentObject persistentObject, DataContext context, string[] columnNames,
		CancellationToken ct)
	{
		var res = await Backend.UpdateObjectAsync(persistentObject, context, columnNames, ct).ConfigureAwait(false);
		if (res)
		{
			if (PersistentCacheBackend != null)
			{
				await PersistentCacheBackend.UpdateObjectAsync(persistentObject, context, columnNames, ct).ConfigureAwait(false);
			}

			var cacheKey = this.GetCacheKey(persistentObject.GetType(), persistentObject.Id);
			context[cacheKey] =
				DataContextExtension.DataContextCacheDisabled(context) || persistentObject.IsCacheDisabled 
					? null : persistentObject;
			return true;
		}

		return await SaveObject_InternalAsync(persistentObject, context, 
			keepEdit: true, saveWithoutChildren: true, ct).ConfigureAwait(false);
	}

	private T SafeUpdateObjectFieldInternal<T>(IPersistentObject persistentObject, DataContext context,
		string columnName, T oldValue, T newValue)
	{
		if (Backend == null) throw new ApplicationException("No Backend for SafeUpdateObjectField");
		// Passes straight to the main backend; since the persistent cache copy is not touched
		// here, fabrics with a persistent cache are rejected with NotSupportedException.
		if (PersistentCacheBackend != null)
			throw new NotSupportedException(
				"SafeUpdateObjectField can be used for objects without persistent cache only.");
		var result = Backend.SafeUpdateObjectField(persistentObject, context, columnName, oldValue, newValue);
		return result;
	}

	/// <summary>
	/// Needs at least one object, since First is called after the main save; the public SaveObjects
	/// returns early for an empty sequence. All context cache keys use the runtime type of the
	/// first object.
	/// </summary>
	private bool SaveObjectsInternal<T>(IEnumerable<T> persistentObjects, DataContext context, bool keepEdit,
		bool suppressErrorLogging, bool saveWithoutChildren) where T : IPersistentObject
	{
		var ppp = persistentObjects as T[] ?? persistentObjects.ToArray();
		// When the main backend's batch save fails, nothing goes to the persistent cache or the
		// context, and false is returned.
		var fl1 = Backend.SaveObjects(ppp, context, keepEdit, saveWithoutChildren);
		if (!fl1) return false;
		var objType = ppp.First().GetType();
		if (PersistentCacheBackend != null)
		{
			PersistentCacheBackend.SaveObjects(ppp, context, false, saveWithoutChildren);
		}

		ppp.ForEach(persistentObject =>
		{
			if (!keepEdit) persistentObject.EndEdit();
			var cacheKey = this.GetCacheKey(objType, persistentObject.Id);
			context[cacheKey] =
				DataContextExtension.DataContextCacheDisabled(context) || persistentObject.IsCacheDisabled 
					? null : persistentObject;
		});
		return true;
	}

	/// <summary>
	/// Whenever the main backend can search the type it is used. If the cache answered null and the
	/// main backend cannot search either, the result is an empty array.
	/// </summary>
	private async Task<string[]> SearchIdsInternalAsync(Type objectType, List<BackendParameter> searchParameters,
		DataContext context, bool editMode, CancellationToken ct)
	{
		string[]? searchResult = null;
		
		// если не может поиск через бэкэнд значит, это object в котором есть кэш объектов. его и спрашиваем
		if (!Backend.CanSearch(objectType) && PersistentCacheBackend != null && PersistentCacheBackend.CanSearch(objectType))
		{
			// The cache result is returned as is, without comparing it with the main backend.
			searchResult = await PersistentCacheBackend.SearchIdsAsync(objectType, searchParameters, context, editMode, ct).ConfigureAwait(false);
		}
		if ((searchResult is null) && Backend.CanSearch(objectType))
		{
			try
			{
				searchResult = await Backend
					.SearchIdsAsync(objectType, searchParameters, context, editMode, ct)
					.ConfigureAwait(false);
			}
			catch (OperationCanceledException)
			{
				throw;
			}
			catch (Exception ex)
			{
				Log.ForContext<ObjectFabric>().Error(ex, "SearchIdsInternalAsync");
				throw;
			}
		}
		return searchResult ?? [];
	}

	/// <summary>
	/// Synchronous form: the persistent cache answers only for types the main backend cannot
	/// search; otherwise the main backend answers, and errors are logged and rethrown.
	/// </summary>
	private string[] SearchIds_Internal(Type objectType, List<BackendParameter> searchParameters, DataContext context,
		bool editMode)
	{
		string[] result = null;
		// если не может поиск через бэкэнд значит, это object в котором есть кэш объектов. его и спрашиваем
		if (!Backend.CanSearch(objectType) && PersistentCacheBackend != null && PersistentCacheBackend.CanSearch(objectType))
		{
			result = PersistentCacheBackend.SearchIds(objectType, searchParameters, context, editMode);
		}

		if ((result is null) && Backend.CanSearch(objectType))
		{
			try
			{
				result = Backend.SearchIds(objectType, searchParameters, context, editMode);
			}
			catch (Exception e)
			{
				Log.ForContext<ObjectFabric>().Error(e,"SearchIds_Internal");
				throw;
			}
		}

		return result ?? [];
	}

	/// <summary>
	/// Same selection as SearchIds_Internal: the cache answers only when the main backend cannot
	/// search, and the result is an empty array when neither can.
	/// </summary>
	private object[][] SearchDistinctIdsInternal(DataContext context, Type objectType, List<BackendParameter> searchParameters, 
		string[] requestedIds)
	{
		object[][] result = null;
		// если не может поиск через бэкэнд значит, это object в котором есть кэш объектов. его и спрашиваем
		if (!Backend.CanSearch(objectType) && PersistentCacheBackend != null && PersistentCacheBackend.CanSearch(objectType))
		{
			result = PersistentCacheBackend.SearchDistinctIds(context, objectType, searchParameters, requestedIds);
		}

		if ((result is null) && Backend.CanSearch(objectType))
		{
			try
			{
				result = Backend.SearchDistinctIds(context, objectType, searchParameters, requestedIds);
			}
			catch (Exception e)
			{
				Log.ForContext<ObjectFabric>().Error(e,"SearchDistinctIdsInternal");
				throw;
			}
		}

		return result ?? [];
	}

	/// <summary>
	/// The persistent cache is tried first and the main backend only if the cache did not fill the
	/// property. A TableMissedException from either ends with the current value: if the cache
	/// filled it the result is true, and if the cache threw the main backend is not tried and the
	/// result is false.
	/// </summary>
	private bool FillDelayed_Internal(IPersistentObject persistentObject, string propertyName, DataContext context)
	{
		var filled = false;

		try
		{
			if (PersistentCacheBackend != null)
			{
				filled = PersistentCacheBackend.FillDelayed(persistentObject, propertyName, context);
			}

			if (!filled)
			{
				filled = Backend.FillDelayed(persistentObject, propertyName, context);
			}
		}
		catch (TableMissedException)
		{
		}

		return filled;
	}

	/// <summary>
	/// The child ids come from the persistent cache; when it returns null or none, the main backend
	/// is asked. Each child is then read through this fabric's read path, without the shield;
	/// failures are logged and skipped.
	/// </summary>
	private List<T> GetAggregatedObjects_Internal<T>(PersistentObject parentObj, DataContext context, bool editMode,
		object[] additionalParameters)
		where T : PersistentObject
	{
		string[]? ids = null;
		if (PersistentCacheBackend != null)
		{
			ids = PersistentCacheBackend.GetAggregatedObjectIds(context, typeof(T), parentObj, editMode);
		}

		if (ids == null || ids.Length == 0)
		{
			ids = Backend.GetAggregatedObjectIds(context, typeof(T), parentObj, editMode);
		}

		var res = this.LoadObjectsByIdList<T>(context, editMode, ids, false, additionalParameters);
		return res;
	}

	/// <summary>
	/// Async form with the same fallback from the cache to the main backend for empty id lists.
	/// </summary>
	private async Task<List<T>> GetAggregatedObjects_InternalAsync<T>(PersistentObject parentObj,
		DataContext context, bool editMode, object[] additionalParameters, CancellationToken ct)
		where T : PersistentObject
	{
		string[]? ids = null;
		if (PersistentCacheBackend != null)
		{
			ids = await PersistentCacheBackend.GetAggregatedObjectIdsAsync(context, typeof(T), parentObj, editMode,ct).ConfigureAwait(false);
		}

		if (ids == null || ids.Length == 0)
		{
			ids = await Backend.GetAggregatedObjectIdsAsync(context, typeof(T), parentObj, editMode, ct).ConfigureAwait(false);
		}

		var res = await this.LoadObjectsByIdListAsync<T>(context, editMode, ids, false, additionalParameters, ct).ConfigureAwait(false);
		return res;
	}

	/// <summary>
	/// Like GetAggregatedObjects_Internal but only builds "TypeName|id" strings from the ids; no
	/// child object is loaded.
	/// </summary>
	private string[] GetAggregatedFullIds_Internal(Type objectType, PersistentObject parentObj, DataContext context,
		bool editMode)
	{
		string[]? ids = null;
		if (PersistentCacheBackend != null)
		{
			ids = PersistentCacheBackend.GetAggregatedObjectIds(context, objectType, parentObj, editMode);
		}

		if (ids == null || ids.Length == 0)
		{
			ids = Backend.GetAggregatedObjectIds(context, objectType, parentObj, editMode);
		}

		var res = ids.Select(id => MakeFullId(objectType, id)).ToArray();
		return res;
	}

	private async Task<string[]> GetAggregatedFullIds_InternalAsync(Type objectType, PersistentObject parentObj,
		DataContext context, bool editMode, CancellationToken ct)
	{
		string[] ids = null;
		if (PersistentCacheBackend != null)
		{
			ids = await PersistentCacheBackend.GetAggregatedObjectIdsAsync(context, objectType, parentObj, editMode,ct).ConfigureAwait(false);
		}

		if (ids == null || ids.Length == 0)
		{
			ids = await Backend.GetAggregatedObjectIdsAsync(context, objectType, parentObj, editMode, ct).ConfigureAwait(false);
		}

		var fullIds = ids.Select(id => MakeFullId(objectType, id)).ToArray();
		return fullIds;
	}

	/// <summary>
	/// A null id list gives an empty list. Results that are null or not a T are left out, and an
	/// exception for one id is logged and skipped so the remaining ids are still loaded.
	/// </summary>
	private List<T> LoadObjectsByIdList<T>(DataContext context, bool editMode, string[] list, bool useErrorShield,
		object[] additionalParameters)
		where T : PersistentObject
	{
		var res = new List<T>();
		if (list == null) return res;
		foreach (var id in list)
		{
			try
			{
				if (GetObject_Internal(typeof(T), id, context, editMode, useErrorShield,
					    additionalParameters) is T o)
				{
					res.Add(o);
				}
			}
			catch (Exception e)
			{
				Log.ForContext<ObjectFabric>().Error(e, "Error on getting object [{ObjectId}]", id);
			}
		}

		return res;
	}

	/// <summary>
	/// Async form; only cancellation stops the loop, other errors are logged per id.
	/// </summary>
	private async Task<List<T>> LoadObjectsByIdListAsync<T>(DataContext context, bool editMode, string[] list,
		bool useErrorShield, object[] additionalParameters, CancellationToken ct) where T : PersistentObject
	{
		var res = new List<T>();
		if (list == null) return res;

		foreach (var id in list)
		{
			try
			{
				var obj = await this.GetObjectInternalAsync(typeof(T), id, context, editMode, useErrorShield,
					additionalParameters, ct).ConfigureAwait(false);
				if (obj is T typedObj)
				{
					res.Add(typedObj);
				}
			}
			catch (OperationCanceledException)
			{
				throw;
			}
			catch (Exception e)
			{
				Log.ForContext<ObjectFabric>().Error(e, "Error on getting object [{ObjectId}]", id);
			}
		}

		return res;
	}

	/// <summary>
	/// Search for fabrics with a persistent cache. The ids come from the main backend when it may
	/// be used, otherwise from the cache. Each id is loaded through GetObject_Internal. Ids the
	/// cache knows but the main backend no longer returns are read once more so the read path can
	/// update them. The LISTID key serves only as the error-shield key for the whole search.
	/// </summary>
	private List<IPersistentObject> SearchObjectsViaIds(Type objectType, List<BackendParameter> searchParameters,
		DataContext context, bool editMode, bool useErrorShield, object[] additionalParameters)
	{
		if (context == null) throw new ArgumentNullException("context");
		var cacheIdsKey = GetIdListCacheKey(objectType, searchParameters);

		try
		{
			string[]? cachedIds = null;

			// The main backend is skipped only when it is slow and the context asks for a fast
			// read; it must also be able to search the type. Example: slow backend with fast read
			// on gives false, and only cached ids are used.
			var useBackendSearch = Backend.CanSearch(objectType) &&
			                       (!Backend.IsSlow || !DataContextExtension.UseFastRead(context));

			if (PersistentCacheBackend != null && PersistentCacheBackend.CanSearch(objectType))
				cachedIds = PersistentCacheBackend.SearchIds(objectType, searchParameters, context, editMode);

			string[] realIds = null;
			if (useBackendSearch)
			{
				if ((useErrorShield || Backend.IsSlow) && objectType != typeof(ErrorShield))
				{
					// More than 3 registered errors for this search key within 5 minutes return an
					// empty list without asking the main backend.
					if (ErrorShield.GetErrorShieldCount(context, objectType, cacheIdsKey, TimeSpan.FromMinutes(5)) > 3)
					{
						Log.ForContext<ObjectFabric>().Warning("SearchObjects for {IdsKey}:{TypeName} protected by error shield",
							cacheIdsKey, objectType.Name);
						return [];
					}
				}

				realIds = Backend.SearchIds(objectType, searchParameters, context, editMode);
			}

			var list = new List<IPersistentObject>(cachedIds != null ? cachedIds.Length : 0);
			// Neither backend can search the type, so there is nothing to load.
			if (realIds == null && cachedIds == null) return list; // non readable object type

			// The main backend's ids take precedence; the cached ids are used only when the main
			// backend was not asked.
			foreach (var id in realIds ?? cachedIds ?? [])
			{
				var o = GetObject_Internal(objectType, id, context, editMode, useErrorShield, additionalParameters);
				if (o != null) list.Add(o);
			}

			// The cached ids came from the cache itself, so there is nothing to compare against.
			if (realIds == null) return list; // no need to sync cache

			if (cachedIds != null && PersistentCacheBackend != null && PersistentCacheBackend.CanSearch(objectType))
			{
				// Example: cached {1,2,3} and main {1,3} give a result of objects 1 and 3, and id
				// 2 is read again with editMode false and no shield, the result being discarded.
				var idsToDelete = cachedIds.Except(realIds);
				foreach (var id in idsToDelete)
				{
					GetObject_Internal(objectType, id, context, false, false, additionalParameters);
				}
			}

			return list;
		}
		catch (Exception e)
		{
			// With the shield the error is logged and registered under the search key and an empty
			// list is returned; without it the exception propagates.
			if (!useErrorShield)
				throw;
			Log.ForContext<ObjectFabric>().Error(e, "SearchObjectsViaIds(objectType={TypeName}, cacheKey={IdsKey})", objectType.Name,
				cacheIdsKey);
			ErrorShield.RegisterError(context, e, objectType, cacheIdsKey);
			return [];
		}
	}

	/// <summary>
	/// Async form of SearchObjectsViaIds with the same steps; cancellation is rethrown before the
	/// shield handling.
	/// </summary>
	private async Task<List<IPersistentObject>> SearchObjectsViaIdsAsync(Type objectType,
		List<BackendParameter> searchParameters, DataContext context, bool editMode, bool useErrorShield,
		object[] additionalParameters, CancellationToken ct)
	{
		if (context == null) throw new ArgumentNullException("context");
		var cacheIdsKey = GetIdListCacheKey(objectType, searchParameters);

		try
		{
			string[] cachedIds = null;

			var useBackendSearch = Backend.CanSearch(objectType) &&
			                       (!Backend.IsSlow || !DataContextExtension.UseFastRead(context));

			if (PersistentCacheBackend != null && PersistentCacheBackend.CanSearch(objectType))
				cachedIds = await PersistentCacheBackend.SearchIdsAsync(objectType, searchParameters, context, editMode, ct)
					.ConfigureAwait(false);

			string[] realIds = null;
			if (useBackendSearch)
			{
				if ((useErrorShield || Backend.IsSlow) && objectType != typeof(ErrorShield))
				{
					if (ErrorShield.GetErrorShieldCount(context, objectType, cacheIdsKey, TimeSpan.FromMinutes(5)) > 3)
					{
						Log.ForContext<ObjectFabric>().Warning("SearchObjects for {IdsKey}:{TypeName} protected by error shield",
							cacheIdsKey, objectType.Name);
						return [];
					}
				}

				realIds = await Backend.SearchIdsAsync(objectType, searchParameters, context, editMode, ct)
					.ConfigureAwait(false);
			}
		
			var result = new List<IPersistentObject>();
			// Both id sources null means the type is not searchable and the result stays empty.
			if (realIds != null || cachedIds != null)
			{
				foreach (var id in realIds ?? cachedIds ?? [])
				{
					var obj = await GetObjectInternalAsync(objectType, id, context, editMode, useErrorShield, additionalParameters, ct)
						.ConfigureAwait(false);
					if (obj != null)
					{
						result.Add(obj);
					}
				}

				if (realIds != null)
				{
					if (cachedIds != null && PersistentCacheBackend != null && PersistentCacheBackend.CanSearch(objectType))
					{
						var idsToDelete = cachedIds.Except(realIds);
						foreach (var id in idsToDelete)
						{
							await GetObjectInternalAsync(objectType, id, context, false, false, additionalParameters, ct)
								.ConfigureAwait(false);
						}
					}
				}
			}

			return result;
		}
		catch (OperationCanceledException)
		{
			throw;
		}
		catch (Exception ex)
		{
			if (useErrorShield)
			{
				Log.ForContext<ObjectFabric>().Error(ex, "SearchObjectsViaIdsAsync(objectType={TypeName}, cacheKey={IdsKey})",
					objectType.Name, cacheIdsKey);
				ErrorShield.RegisterError(context, ex, objectType, cacheIdsKey);
				return [];
			}
			throw;
		}
	}

	/// <summary>
	/// Example: fabric "Main" and type "Ns.Order" with no parameters give
	/// "ObjFabric_Main_Ns.Order_LIST"; with parameters their serialized form is appended after
	/// "_LIST_".
	/// </summary>
	private string GetListCacheKey(Type objectType, List<BackendParameter> searchParameters)
	{
		if (searchParameters == null || searchParameters.Count == 0)
			return GetListCacheKey(objectType);
		var s = BackendParameter.SearchParametersToString(searchParameters);
		return string.Format("ObjFabric_{0}_{1}_LIST_{2}", Name, objectType.FullName, s);
	}

	private string GetListCacheKey(Type objectType)
	{
		return string.Format("ObjFabric_{0}_{1}_LIST", Name, objectType.FullName);
	}

	/// <summary>
	/// Like the LIST key but ending in "LISTID", and it includes the fabric name, so the same
	/// search on two fabrics is counted separately by the error shield.
	/// </summary>
	private string GetIdListCacheKey(Type objectType, List<BackendParameter> searchParameters)
	{
		if (searchParameters == null || searchParameters.Count == 0)
			return GetIdListCacheKey(objectType);
		var s = BackendParameter.SearchParametersToString(searchParameters);
		return string.Format("ObjFabric_{0}_{1}_LISTID_{2}", Name, objectType.FullName, s);
	}

	private string GetIdListCacheKey(Type objectType)
	{
		return string.Format("ObjFabric_{0}_{1}_LISTID", Name, objectType.FullName);
	}

	/// <summary>
	/// Stores the object under its lock id, or clears the entry when the context or the object has
	/// caching disabled.
	/// </summary>
	private void AddObjectToContext_Internal(IPersistentObject persistentObject, DataContext context)
	{
		var cacheKey = this.GetCacheKey(persistentObject.GetType(), persistentObject.Id);
		context[cacheKey] =
			DataContextExtension.DataContextCacheDisabled(context) || persistentObject.IsCacheDisabled ? null : persistentObject;
	}

	/// <summary>
	/// Returns a disposable only when it creates the context itself. Callers write `using var x =
	/// PrepareContext(context, out context)`: a null result makes the using a no-op, so a caller's
	/// context is never disposed, while a temporary one is disposed when the caller returns.
	/// </summary>
	private static IDisposable? PrepareContext(DataContext? contextInput, out DataContext contextToUse)
	{
		if (contextInput != null)
		{
			contextToUse = contextInput;
			return null;
		}

		contextToUse = new DataContext(null);
		return contextToUse;
	}

	/// <summary>
	/// Same contract for async callers; returning the new context as IAsyncDisposable requires
	/// DataContext to implement it, and `await using` on null does nothing.
	/// </summary>
	private static IAsyncDisposable? PrepareContextAsync(DataContext contextInput, out DataContext contextToUse)
	{
		if (contextInput != null)
		{
			contextToUse = contextInput;
			return null;
		}

		contextToUse = new DataContext(null);
		return contextToUse;
	}
}
