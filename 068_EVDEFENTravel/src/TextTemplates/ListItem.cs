namespace EVDEFEN.Travel.TextTemplates;

/// <summary>
/// One element of a variable's List output (read by the documentation engine) holding a single
/// value.
/// </summary>
public class ListItem<T>
{
    public ListItem(T value)
    {
        Value = value;
    }

    public T Value { get; }
}
