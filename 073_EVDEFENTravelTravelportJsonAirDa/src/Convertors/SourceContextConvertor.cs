/*
 * Maps a Locator's source fields to SourceTypeEnum by case-insensitive name match against
 * SourceContext, using Source only when SourceContext is null; when nothing matches, the result is
 * Unknown.
 */
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;

public static class SourceContextConvertor
{
    public static SourceTypeEnum ToSourceContextEnum(this Locator locator)
    {
        if (locator.SourceContext == null && locator.Source != null)
        {
            // Source is compared with the enum name minus its leading underscore, so "1g" matches
            // _1G, whereas a SourceContext must include the underscore.
            if (string.Equals(locator.Source, SourceTypeEnum._1G.ToString().Trim('_'),
                    StringComparison.InvariantCultureIgnoreCase)) return SourceTypeEnum._1G;
        }
        foreach (var sourceTypeEnum in Enum.GetValues<SourceTypeEnum>())
        {
            if(sourceTypeEnum == SourceTypeEnum.Unknown) continue;
            if (string.Equals(sourceTypeEnum.ToString(), locator.SourceContext, StringComparison.InvariantCultureIgnoreCase)) return sourceTypeEnum;
        }
        return SourceTypeEnum.Unknown;
    }
}
public enum SourceTypeEnum { _1G, OrderId, VendorLocator, Unknown }
