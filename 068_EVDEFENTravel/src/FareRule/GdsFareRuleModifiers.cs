using System;
using System.Linq;

using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.FareRule;

/// <summary>
/// The parts of a pricing, quote or ticket that change which fare rule text the GDS returns: the
/// passenger types, the corporate and tour codes, the IT and round-the-world modifiers.
/// </summary>
public class GdsFareRuleModifiers
{
    public GdsFareRuleModifiers()
    {
        PaxTypes = Array.Empty<string>();
    }

    public GdsFareRuleModifiers(IGdsPricingModifiers source)
    {
        // Each passenger type once, in the order the pricing lists them; none gives an empty list.
        PaxTypes = source.Paxes?
            .Select(x => x.PaxType)
            .Where(x => !string.IsNullOrWhiteSpace(x))
            .Distinct()
            .ToArray() ?? Array.Empty<string>();
        CorporateCodes = source.CorporateCodes;
        TourCode = source.TourCode;
        UseItModifier = source.ItModifier;
        RoundTheWorld = source.RoundTheWorld;
    }

    public string[] PaxTypes { get; set; }

    public string[] CorporateCodes { get; set; }

    public string TourCode { get; set; }

    /// <summary>Ask for IT (inclusive tour) fares instead of the normal and special ones.</summary>
    public bool UseItModifier { get; set; }

    public bool RoundTheWorld { get; set; }

    /// <summary>Ask for the fares in NUC (neutral units of construction) instead of a currency.</summary>
    public bool UseNuc { get; set; }
}
