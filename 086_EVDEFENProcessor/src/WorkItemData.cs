/*
 * Persists the link between a work item, keyed by its Guid, and one persistent object, keyed by
 * its full id, as a row whose key is that pair. The linked object is loaded lazily by GetItem or
 * GetItemAsync. It is cached in a volatile field guarded by a one-slot semaphore, and it is saved
 * again whenever this row is saved, through the after-save hooks. Static helpers search, delete or
 * test rows by work item id or by item id through ObjectFabric.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor;

[DbBackendTable]
public class WorkItemData : PersistentObject
{
    [DbBackendColumn("Item", IsKey = true, Order = 0, MaxLength = 255)]
    [DbIndex("_item", 1)]
    public string ItemFullId { get; set; } = string.Empty;

    /// <summary>
    /// Used as a mutex by both GetItem and GetItemAsync, so only one caller loads the item at a
    /// time; a SemaphoreSlim is used because the async path has to await the wait.
    /// </summary>
    private readonly SemaphoreSlim _itemLock = new(1, 1);

    /// <summary>
    /// Cached linked object; it is volatile so the unlocked fast-path read in the getters sees a
    /// value written by another thread under the lock.
    /// </summary>
    private volatile IPersistentObject _item;
    
    public WorkItemData() : this(false)
    {
    }

    public WorkItemData(bool editMode) : base(editMode)
    {
        Created = System.DateTime.UtcNow;
    }

    /// <summary>
    /// Builds a new row in edit mode with the item already cached, so the getters return it without
    /// loading, and copies the item's LockId at once.
    /// </summary>
    public WorkItemData(WorkItem workItem, IPersistentObject item) : this(true)
    {
        WorkItemId = workItem.GuidId;
        _item = item;
        ItemFullId = item.FullId;
        ItemLockId = item.LockId;
    }

    /// <summary>
    /// Comes first in the composite key (Order -1, before Item at 0) and is the column GetList and
    /// DeleteAll filter on.
    /// </summary>
    [DbBackendColumn("WorkItemId", IsKey = true, Order = -1, AggregateToParentProperty = "GuidId")]
    public System.Guid WorkItemId { get; private set; }

    [DbBackendColumn("LockId", Order = 1, MaxLength = 255)]
    public string ItemLockId { get; set; }

    [DbBackendColumn(Order = 5)]
    public System.DateTime Created { get; private set; }

    public IPersistentObject GetItem(DataContext context)
    {
        if (_item != null)
            return _item;

        // Double-checked locking: the second null test below catches a load that another thread
        // finished while this one was waiting.
        _itemLock.Wait();
        try
        {
            if (_item == null)
            {
                _item = ObjectFabric.GetObject(ItemFullId, context, EditMode);

                // A row stored without a lock id takes it from the loaded item and is written back
                // once. If no item is found, ItemLockId stays null and _item stays null, so the
                // load and the save repeat on the next call.
                if (ItemLockId == null)
                {
                    ItemLockId = _item?.LockId;
                    Save(context, EditMode);
                }
            }
        }
        finally
        {
            _itemLock.Release();
        }

        return _item;
    }

    public async Task<IPersistentObject> GetItemAsync(DataContext context, CancellationToken ct, bool? editMode = null)
    {
        if (_item != null)
            return _item;

        await _itemLock.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            if (_item == null)
            {
                // An explicit editMode argument overrides the row's own EditMode for this load
                // only, and null keeps the row's mode; the token can also end the lock wait above
                // before the lock is taken.
                _item = await ObjectFabric.GetObjectAsync(ItemFullId, context, editMode ?? EditMode, ct: ct).ConfigureAwait(false);

                if (ItemLockId == null)
                {
                    ItemLockId = _item?.LockId;
                    await base.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
                }
            }
        }
        finally
        {
            _itemLock.Release();
        }

        return _item;
    }

    public override string Id
    {
        // Example: a Guid g and item id "Doc:7" give "g+Doc:7"; the setter splits on '+' and
        // parses the first part back as the Guid.
        get { return $"{WorkItemId}+{ItemFullId}"; }
        protected set
        {
            string[] parts = value.Split('+');
            WorkItemId = System.Guid.Parse(parts[0]);
            ItemFullId = parts[1];
        }
    }

    /// <summary>
    /// The select filter uses both key columns, matching the composite key declared in the column
    /// attributes.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        List<BackendParameter> lst = new();
        lst.Add(new BackendParameter("WorkItemId", WorkItemId));
        lst.Add(new BackendParameter("Item", ItemFullId));

        return lst;
    }

    public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
    {
        // Saving the row also saves its cached item with the same keepEdit flag; an item that was
        // never loaded is not touched.
        _item?.Save(context, keepEdit);
        return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
    }

    public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
    {
        if (_item != null)
            await _item.SaveAsync(context, keepEdit, ct).ConfigureAwait(false);

        return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
    }

    /// <summary>Gets copy of object for editing.</summary>
    public override IPersistentObject StartEdit(DataContext context)
    {
        // The copy gets its own edit copy of the cached item, so the copy's GetItem does not hand
        // out the instance held by this object.
        WorkItemData copy = (WorkItemData)base.StartEdit(context);
        if (copy._item != null)
            copy._item = copy._item.StartEdit(context);

        return copy;
    }

    public static List<WorkItemData> GetList(System.Guid workItemId, DataContext context, bool editMode)
    {
        List<BackendParameter> searchParams = new()
        {
            new BackendParameter("WorkItemId", workItemId)
        };

        // OfType drops any returned objects that are not WorkItemData.
        return ObjectFabric.SearchObjects(typeof(WorkItemData), searchParams, context, editMode).OfType<WorkItemData>().ToList();
    }

    public static bool DeleteAll(System.Guid workItemId, DataContext context)
    {
        List<BackendParameter> searchParams = new()
        {
            new BackendParameter("WorkItemId", workItemId)
        };

        // Returns true when the reported delete count is nonzero.
        return ObjectFabric.DeleteObjects(typeof(WorkItemData), searchParams, context) != 0;
    }

    public static async Task<bool> DeleteAllAsync(System.Guid workItemId, DataContext context, CancellationToken ct)
    {
        List<BackendParameter> searchParams = new()
        {
            new BackendParameter("WorkItemId", workItemId)
        };

        return await ObjectFabric.DeleteObjectsAsync(typeof(WorkItemData), searchParams, context, ct).ConfigureAwait(false) != 0;
    }

    public static bool IsExistsForItem(string itemFullId, DataContext context)
    {
        List<BackendParameter> searchParams = new()
        {
            new BackendParameter("Item", itemFullId)
        };

        return ObjectFabric.IsExist(typeof(WorkItemData), searchParams, context);
    }

    public static List<System.Guid> GetWorkItemIdList(string itemFullId, DataContext context)
    {
        List<BackendParameter> searchParams = new()
        {
            new BackendParameter("Item", itemFullId)
        };

        // Always searches with editMode false and returns one Guid per matching row, so the list
        // is empty when no row refers to the item.
        var items = ObjectFabric.SearchObjects(typeof(WorkItemData), searchParams, context, false).OfType<WorkItemData>().ToList();
        return items.Select(w => w.WorkItemId).ToList();
    }
}
