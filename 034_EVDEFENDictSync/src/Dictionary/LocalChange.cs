using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.DictSync.Dictionary;

/// <summary>
/// A change of one dictionary record made on a client, read from its guard.
/// </summary>
public class LocalChange
{
    public string DictName { get; set; }
    public string Client { get; set; }
    public string ObjectId { get; set; }
    public DateTime Timestamp { get; set; }
    public string Author { get; set; }
    public ValueChange[] Changes { get; set; } = [];
}
