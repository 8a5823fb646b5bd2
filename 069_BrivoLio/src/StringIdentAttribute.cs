namespace BrivoLio;

/// <summary>
/// The string identifier of an enum member as it is stored and exchanged, which may differ from
/// the member name. Truncatable marks identifiers that may be shortened where space is limited.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class StringIdentAttribute : Attribute
{
    public StringIdentAttribute(string ident)
    {
        Ident = ident;
    }

    public string Ident { get; }

    public bool Truncatable { get; set; }
}
