namespace EVDEFEN.API.Internal;

/// <summary>
/// How a better-value search ended when it did not get to compare prices.
/// </summary>
public enum FindBetterValueResultLevels
{
    /// <summary>The search ran through.</summary>
    None,

    /// <summary>The price quotes lack data for an evaluation; a reply template has to be sent.</summary>
    ReplyTemplateRequired,

    /// <summary>The search was cancelled.</summary>
    Cancelling
}
