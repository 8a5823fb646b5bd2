namespace EVDEFEN.DictSync.Transfer;

/// <summary>
/// A change of one property of a dictionary item as it travels between sync peers: the property
/// name and its new value in transport (string) form. A null value means the property is cleared.
/// </summary>
public class ValueChange
{
    public ValueChange()
    {
    }

    public ValueChange(string propertyName, string? newValue)
    {
        PropertyName = propertyName;
        NewValue = newValue;
    }

    public ValueChange(string propertyName, string? oldValue, string? newValue) : this(propertyName, newValue)
    {
        OldValue = oldValue;
    }

    public string PropertyName { get; set; }

    public string? OldValue { get; set; }

    public string? NewValue { get; set; }
}
