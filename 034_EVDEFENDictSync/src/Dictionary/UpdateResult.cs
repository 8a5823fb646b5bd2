namespace EVDEFEN.DictSync.Dictionary;

/// <summary>
/// A guard's answer to a dictionary upload.
/// </summary>
public class UpdateResult
{
    // The items the guard could not store, one message each.
    public string[]? ErrorList { get; set; }
}
