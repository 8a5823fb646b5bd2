using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    private static readonly Regex CommissionElementRegex =
        new(@"^(?:(?<pax>PAX|INF)\s*)?(?:\*(?<type>[A-Z])\*)?(?<value>\d+(?:\.\d+)?)(?<amount>A)?(?:[/\s]|$)", RegexOptions.Compiled);

    /// <summary>
    /// Reads an FM (commission) element's free text as Amadeus shows it: an optional "PAX" or
    /// "INF" passenger type, an optional "*X*" type marker (M = manual) and the value, with a
    /// trailing "A" for an amount and a percentage otherwise. "PAX *M*5" is a manual 5%, "INF
    /// *M*10.50A" a manual amount of 10.50 for an infant. Segment (ST) and passenger (PT)
    /// references come from the element. Null when the element has no such text.
    /// </summary>
    public static BookCommission? ParseCommissionElement(PNR_ReplyDataElementsMasterDataElementsIndiv el)
    {
        var text = el?.otherDataFreetext?.FirstOrDefault()?.longFreetext;
        if (string.IsNullOrWhiteSpace(text))
            return null;
        var m = CommissionElementRegex.Match(text.Trim());
        if (!m.Success)
            return null;

        var value = decimal.Parse(m.Groups["value"].Value, CultureInfo.InvariantCulture);
        var isAmount = m.Groups["amount"].Success;
        var refs = el!.referenceForDataElement ?? [];
        return new BookCommission(
            refs.Where(r => r.qualifier == "ST").Select(r => r.number).ToArray(),
            refs.Where(r => r.qualifier == "PT").Select(r => r.number).ToArray(),
            isAmount ? value : null,
            isAmount ? null : value,
            m.Groups["type"].Success ? m.Groups["type"].Value : null,
            m.Groups["pax"].Value == "INF");
    }
}
