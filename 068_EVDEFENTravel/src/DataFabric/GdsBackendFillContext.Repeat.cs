/*
 * Tracks the persistent objects being processed, with one object per LockId.
 */
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric;

public class GdsBackendFillContext
{
    public bool AddProcessingObject(IPersistentObject obj)
    {
        // TryAdd keeps the first object for a LockId and returns false on duplicates.
        // ReplaceProcessingObject overwrites instead.
        return _objects.TryAdd(obj.LockId, obj);
    }

    public IPersistentObject? Get(IPersistentObject obj)
    {
        return _objects.GetValueOrDefault(obj.LockId);
    }

    public bool HasProcessingObject(IPersistentObject persistentObject)
    {
        return _objects.ContainsKey(persistentObject.LockId);
    }

    public void ReplaceProcessingObject(IPersistentObject obj)
    {
        _objects[obj.LockId] = obj;
    }

    private readonly Dictionary<string, IPersistentObject> _objects = new Dictionary<string, IPersistentObject>();
}
