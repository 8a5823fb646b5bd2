namespace EVDEFEN.FareRule.Parser;

/// <summary>
/// A marker token whose kind says how far it reaches: a context for the next tokens, alone, the
/// main statement, or a context for the whole text (GlobalContext, which every crawl inherits).
/// </summary>
public abstract class TypedMarkerBase : RegexTokenBase
{
    protected TypedMarkerBase(MarkerTypeEnum markerType)
    {
        MarkerType = markerType;
    }

    public MarkerTypeEnum MarkerType { get; }
}
