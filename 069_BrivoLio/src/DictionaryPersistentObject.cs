/*
 * Base for persisted dictionary objects that adds a local flag and edit, delete and sync audit
 * columns, and lets a DataContext override the fabric name an object reports. Static helpers take
 * a per-type mutex through the context's core client, read or search under it, and turn any
 * failure into null. GetUpdateRegulations looks a type's full name up in the maintenance settings'
 * sync-source table and returns a DictUpdateRegulations.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using MivoNix.Client;
using BrivoLio.Settings;
using BelbeRix;

namespace BrivoLio;

public abstract class DictionaryPersistentObject : PersistentObject
{
    /// <summary>
    /// Context key that SetFabricSource writes and GetFabricName reads before it falls back to the
    /// base lookup.
    /// </summary>
    public const string DictSyncFabric = "DictSyncFabric";

    protected DictionaryPersistentObject() : this(false)
    {
    }

    protected DictionaryPersistentObject(bool forEdit) : base(forEdit)
    {
    }

    /// <summary>
    /// Stored in column Local, converted to string, with a default of false; AddLocalItemAsync
    /// copies this flag into each new item it creates.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Local", MaxLength = 100, ConvertTo = typeof(string), Order = 1000, Default = false)]
    public bool IsLocal { get; set; }

    [DataMember]
    [DbBackendColumn("DictEditedBy", MaxLength = 100, Order = 1010)]
    public string? DictEditedBy
    {
        get;
        set;
    }

    [DataMember]
    [DbBackendColumn("DictEdited", Order = 1011, Default = null)]
    public DateTime? DictEdited
    {
        get;
        set;
    }

    [DataMember]
    [DbBackendColumn("DictDeletedBy", MaxLength = 100, Order = 1020)]
    public string? DictDeletedBy
    {
        get;
        set;
    }

    [DataMember]
    [DbBackendColumn("DictDeleted", Order = 1021, Default = null)]
    public DateTime? DictDeleted
    {
        get;
        set;
    }

    [DataMember]
    [DbBackendColumn("DictSynced", Order = 1022, Default = null)]
    public DateTime? DictSynced
    {
        get;
        set;
    }


    /// <summary>
    /// If the context contains the key, its value wins; a value that isn't a string becomes null
    /// through the as-cast. Only a null context or a context without the key uses the base name.
    /// </summary>
    public override string? GetFabricName(DataContext? context)
    {
        return context?.ContainsKey(DictSyncFabric) == true ? context[DictSyncFabric] as string : base.GetFabricName(context);
    }

    public override bool IsStaticFabric => false;

    /// <summary>
    /// Создает таск с новым объектом
    /// </summary>
    public Task<T> AddLocalItemAsync<T>(DataContext context, string editedBy, CancellationToken ct) where T : DictionaryPersistentObject, new()
    {
        // The item is built in memory only: it is put in edit mode, stamped with the caller's name
        // and the current UTC time, and returned in an already completed task without being saved.
        var claimObject = new T();
        claimObject.EditMode = true;
        claimObject.IsLocal = IsLocal;
        claimObject.DictEditedBy = editedBy;
        claimObject.DictEdited = DateTime.UtcNow;

        return Task.FromResult(claimObject);
    }

    public static void SetFabricSource(DataContext context, string fabricName)
    {
        context[DictSyncFabric] = fabricName;
    }

    public static void ResetSource(DataContext context)
    {
        context[DictSyncFabric] = null;
    }

    /// <summary>
    /// The id depends only on the type, so all callers working on one dictionary type contend for
    /// the same mutex.
    /// </summary>
    public static string GetSyncLockId<T>() where T : DictionaryPersistentObject =>
        GetSyncLockId(typeof(T));

    public static string GetSyncLockId(Type t) =>
        $"DictSync_{t.GetFullName()}";

    public static Task<MutexLock> LockForSync<T>(DataContext context, CancellationToken ct)
        where T : DictionaryPersistentObject => LockForSync(context, typeof(T), ct);

    public static Task<MutexLock> LockForSync(DataContext context, Type t, CancellationToken ct)
    {
        // Fails at once when the context has no core client; the lock-and-read helpers catch this
        // and return null.
        if (context.CoreClient is null) throw new NullReferenceException("Core Client is null");

        return context.CoreClient.WaitMutexAsync(GetSyncLockId(t), 10000, ct, false, true);
    }

    public static async Task<T?> GetValueWithLockAsync<T>(DataContext context, string id, CancellationToken ct) where T : DictionaryPersistentObject
    {
        MutexLock? lockObj = null;
        try
        {
            
            lockObj = await LockForSync<T>(context, ct).ConfigureAwait(false);

            var o = await ObjectFabric.GetObjectAsync<T>(id, context, false, ct).ConfigureAwait(false);
            return o;
        }
        catch (Exception e)
        {
            // Every failure, whether from taking the lock, reading or cancellation, is logged at
            // Debug with the lock id and mapped to null. A null result therefore doesn't tell the
            // caller which of these happened.
            Log.Debug(e, "Cannot get lock {LockId}", GetSyncLockId<T>());
            return null;
        }
        finally
        {
            if (lockObj is not null)
                await lockObj.DisposeAsync();
        }
    }

    public static async Task< List<T>?> SearchValuesWithLockAsync<T>(DataContext context, List<BackendParameter> parameters,  CancellationToken ct) where T : DictionaryPersistentObject
    {
        try
        {
            // await using releases the lock after the search finishes, and also when it throws.
            await using var lockObj = await LockForSync<T>(context, ct).ConfigureAwait(false);

            var o = await ObjectFabric.SearchObjectsAsync<T>(parameters, context, false, ct).ConfigureAwait(false);
            return o;
        }
        catch (Exception e)
        {
            Log.Debug(e, "Cannot get lock {LockId}", GetSyncLockId<T>());
            return null;
        }
    }

    public static DictUpdateRegulations? GetUpdateRegulations(Type? type)
    {
        if (type?.FullName == null) return null;

        // Гарантированно обновляемые словари всегда должны быть!
        if (MaintenanceSettings.DictionarySyncSources?.ContainsKey(type.FullName) != true) return new DictUpdateRegulations(null);

        // A type missing from DictionarySyncSources, or a null table, gets a null source and so
        // counts as master. A listed type gets its configured fabric name, and IsSlaveSyncReady
        // then depends on that fabric being registered.
        return new DictUpdateRegulations(MaintenanceSettings.DictionarySyncSources[type.FullName]);
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class DictSyncAttribute : Attribute
{
    public DictSyncAttribute(bool toLocal = false)
    {
        ToLocal = toLocal;
    }
    public bool ToLocal { get; }
}
