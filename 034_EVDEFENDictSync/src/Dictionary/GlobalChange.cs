using BelbeRix.Similar;
using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.DictSync.Dictionary;

/// <summary>
/// A change of one center dictionary record, sent to a client.
/// </summary>
public class GlobalChange(string objectId, ObjectChangeTypeEnum changeType, ValueChange[] changes)
{
    public string ObjectId { get; set; } = objectId;
    public ObjectChangeTypeEnum ChangeType { get; set; } = changeType;
    public ValueChange[] Changes { get; set; } = changes;
}
