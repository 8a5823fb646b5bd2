/*
 * An immutable pair of two strings, a variant value and its base value.
 */
namespace BrivoLio.DbService.Helpers;

public readonly struct MapPair
{
    public string Variant { get; }
    public string Base { get; }

    public MapPair(string variant, string @base)
    {
        Variant = variant;
        Base = @base;
    }
}
