using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Reflection;
using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.DictSync;

/// <summary>
/// Applies incoming dictionary changes to one dictionary's storage. Properties marked
/// ExcludeFromSync are never set from a change.
/// </summary>
public abstract class ProcessorBase<T> where T : class, IDictItem, new()
{
    protected readonly IDictDataStorage<T> Storage;
    protected readonly ILogger Logger;

    private static readonly PropertyInfo[] SyncProperties = typeof(T)
        .GetProperties(BindingFlags.Public | BindingFlags.Instance)
        .Where(p => p.CanWrite && p.GetCustomAttribute<ExcludeFromSyncAttribute>() == null)
        .ToArray();

    protected ProcessorBase(IDictDataStorage<T> storage, ILogger logger)
    {
        Storage = storage;
        Logger = logger;
    }

    /// <summary>
    /// Name of the dictionary as the sync peers know it.
    /// </summary>
    protected abstract string DictName { get; }

    /// <summary>
    /// Builds a new item with the given id and applies the changes to it.
    /// </summary>
    protected virtual T CreateNew(string objectId, ValueChange[] changes, PropertyInfo[] properties)
    {
        var item = Storage.CreateNewItem(objectId);
        ApplyChanges(item, changes, properties);
        return item;
    }

    protected virtual void ApplyChanges(T item, ValueChange[] changes, PropertyInfo[] properties)
    {
        foreach (var change in changes)
        {
            var prop = properties.FirstOrDefault(x => x.Name == change.PropertyName);
            if (prop == null)
            {
                Logger.LogWarning("{DictName}: no property {PropertyName} to apply a change to", DictName, change.PropertyName);
                continue;
            }
            prop.SetValue(item, change.NewValue == null ? null : DataConverter.FromTransportString(change.NewValue, prop));
        }
    }

    /// <summary>
    /// Applies the changes of one item: an existing item is updated in place, a missing one is
    /// created through CreateNew. Returns whether the item was saved.
    /// </summary>
    public async Task<bool> ApplyChangesAsync(string objectId, ValueChange[] changes, string author, CancellationToken ct)
    {
        var item = await Storage.GetAsync(objectId, ct).ConfigureAwait(false);
        if (item == null)
            item = CreateNew(objectId, changes, SyncProperties);
        else
            ApplyChanges(item, changes, SyncProperties);

        return await Storage.SaveAsync(item, author, ct).ConfigureAwait(false);
    }
}
