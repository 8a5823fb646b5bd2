/*
 * Registers persistent objects under their LockId, so each lock id maps to at most one object
 * during processing.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric;

public class GdsBackendFillContext
{
	private readonly Dictionary<string, IPersistentObject> _objects = new Dictionary<string, IPersistentObject>();

	/// <summary>
	/// Returns false and keeps the existing object when that LockId is already registered.
	/// </summary>
	public bool AddProcessingObject(IPersistentObject obj)
	{
		return _objects.TryAdd(obj.LockId, obj);
	}

	public IPersistentObject Get(IPersistentObject obj)
	{
		return _objects.GetValueOrDefault(obj.LockId);
	}

	public bool HasProcessingObject(IPersistentObject persistentObject)
	{
		return _objects.ContainsKey(persistentObject.LockId);
	}

	public void ReplaceProcessingObject(IPersistentObject prevObj, IPersistentObject newObj)
	{
		// Also removes the entry holding prevObj by reference, whose key may differ from its
		// current LockId, and any entry under newObj's id, before storing newObj.
		string[] array = _objects.Where((KeyValuePair<string, IPersistentObject> p) => p.Value == prevObj || p.Value.LockId == prevObj.LockId || p.Value.LockId == newObj.LockId).Select((KeyValuePair<string, IPersistentObject> p) => p.Key).ToArray();
		for (int i = 0; i < array.Length; i++)
		{
			_objects.Remove(array[i]);
		}
		_objects[newObj.LockId] = newObj;
	}

	public void ReplaceProcessingObject(IPersistentObject obj)
	{
		// Overwrites unconditionally, unlike AddProcessingObject.
		_objects[obj.LockId] = obj;
	}
}
