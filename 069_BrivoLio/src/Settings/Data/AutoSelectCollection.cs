namespace BrivoLio.Settings.Data;

/// <summary>
/// Values offered for automatic selection in one kind of input field, such as e-mail addresses.
/// </summary>
public class AutoSelectCollection
{
    public AutoSelectType Type { get; set; }

    public List<string> Items { get; set; } = new();
}
