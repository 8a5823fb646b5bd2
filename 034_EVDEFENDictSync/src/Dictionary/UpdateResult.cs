namespace EVDEFEN.DictSync.Dictionary;

/// <summary>
/// A guard's answer to a dictionary upload.
/// </summary>
public class UpdateResult
{
}
