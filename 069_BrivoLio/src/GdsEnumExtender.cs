/*
 * Translates GdsEnum values into two-letter codes, license types and user-facing labels for price
 * quotes, offices and brands, and turns codes and license types back into GdsEnum. Only a few
 * values have explicit arms; the rest fall to a default label, to Unknown, to an empty code, or to
 * an exception in ToLicenseType. The mappings are lossy in both directions, so a round trip can
 * return a different value.
 */
using MivoNix.Common;

namespace BrivoLio;

public static class GdsEnumExtender
{
    /// <summary>
    /// Codes do not all round-trip: FromCode turns the codes for Ixtarel, Telvonia, NDC1F, FLX1F and
    /// Test back into Unknown. Ixtarel gives "EVDEFEN", not two letters, and Unknown or undefined
    /// values give an empty string.
    /// </summary>
    public static string ToCode(this GdsEnum gds)
    {
        return gds switch
        {
            GdsEnum.Amadeus => "1A",
            GdsEnum.Galileo => "1G",
            GdsEnum.Sabre => "1S",
            GdsEnum.Worldspan => "1P",
            GdsEnum.Apollo => "1V",
            GdsEnum.Ixtarel => "EVDEFEN",
            GdsEnum.Telvonia => "1C",
            GdsEnum.NDC1F => "1N",
            GdsEnum.FLX1F => "1F",
            GdsEnum.GalileoNDC => "1T",
            GdsEnum.Test => "ZZ",
            _ => ""
        };
    }

    public static GdsEnum FromCode(string code)
    {
        // Matching is exact and case-sensitive, so "1a" gives Unknown, and a null code also falls
        // to Unknown. "1W" is accepted as Sabre, but ToCode gives "1S" for Sabre.
        return code switch
               {
                   "1A" => GdsEnum.Amadeus,
                   "1G" => GdsEnum.Galileo,
                   "1S" or "1W" => GdsEnum.Sabre,
                   "1V" => GdsEnum.Apollo,
                   "1P" => GdsEnum.Worldspan,
                   "1T" => GdsEnum.GalileoNDC,
                   _ => GdsEnum.Unknown
               };
    }

    public static LicenseTypeEnum ToLicenseType(this GdsEnum gds)
    {
        // Any unlisted value throws, including Worldspan and Apollo, which do have codes. Several
        // values share one license: GalileoNDC and TravelportJsonAir (and its alias TripInspector)
        // map to GalileoConnection, SabreNdc maps to SabreConnection, and Unknown and Test both
        // map to TestGdsConnection.
        return gds switch
        {
            GdsEnum.Unknown     => LicenseTypeEnum.TestGdsConnection,
            GdsEnum.Amadeus     => LicenseTypeEnum.AmadeusConnection,
            GdsEnum.Sabre       => LicenseTypeEnum.SabreConnection,
            GdsEnum.Galileo     => LicenseTypeEnum.GalileoConnection,
            GdsEnum.Ixtarel       => LicenseTypeEnum.IxtarelConnection,
            GdsEnum.Test        => LicenseTypeEnum.TestGdsConnection,
            GdsEnum.Telvonia     => LicenseTypeEnum.TelvoniaConnection,
            GdsEnum.NDC1F       => LicenseTypeEnum.TelvoniaNdcConnection,
            GdsEnum.FLX1F       => LicenseTypeEnum.TelvoniaFlxConnection,
            GdsEnum.GalileoNDC  => LicenseTypeEnum.GalileoConnection,
            GdsEnum.TravelportJsonAir => LicenseTypeEnum.GalileoConnection,
            GdsEnum.SabreNdc    => LicenseTypeEnum.SabreConnection,
            _                   => throw new ArgumentOutOfRangeException(nameof(gds), gds, null)
        };
    }
    
    public static GdsEnum ToGdsType(this LicenseTypeEnum licenseType)
    {
        // This reverses ToLicenseType only partly and never throws. For example, GalileoNDC
        // becomes GalileoConnection and then Galileo, and Unknown comes back as Test. Unlisted
        // license types give Unknown.
        return licenseType switch
               {
                   LicenseTypeEnum.TestGdsConnection => GdsEnum.Test,
                   LicenseTypeEnum.AmadeusConnection => GdsEnum.Amadeus,
                   LicenseTypeEnum.GalileoConnection => GdsEnum.Galileo,
                   LicenseTypeEnum.SabreConnection => GdsEnum.Sabre,
                   LicenseTypeEnum.IxtarelConnection => GdsEnum.Ixtarel,
                   LicenseTypeEnum.TelvoniaConnection => GdsEnum.Telvonia, 
                   LicenseTypeEnum.TelvoniaNdcConnection => GdsEnum.NDC1F,
                   LicenseTypeEnum.TelvoniaFlxConnection => GdsEnum.FLX1F,
                   _ => GdsEnum.Unknown
               };
    }
    
    public static string PqName(this GdsEnum gdsType)
    {
        // For an unlisted GDS, the label lists all four terms joined by slashes.
        return gdsType switch
        {
            GdsEnum.Amadeus                         => "TST",
            GdsEnum.Sabre                           => "PQ",
            GdsEnum.Worldspan                       => "TR",
            GdsEnum.Galileo or GdsEnum.GalileoNDC   => "FF",
            GdsEnum.Apollo                          => "PQ",
            _                                       => "PQ/TST/TR/FF"
        };
    }
    
    public static string PccName(this GdsEnum gdsType)
    {
        // Only Amadeus differs; every other arm and the default give "PCC".
        return gdsType switch
               {
                   GdsEnum.Amadeus                                 => "Office ID",
                   GdsEnum.Sabre                                   => "PCC",
                   GdsEnum.Galileo or GdsEnum.GalileoNDC or GdsEnum.Worldspan or GdsEnum.Apollo     => "PCC",
                   _                                               => "PCC"
               };
    }

    public static string BrandCodesName(this GdsEnum gdsType)
    {
        // Only Amadeus says "fare families"; all other values give "brand codes".
        return gdsType switch
               {
                   GdsEnum.Amadeus                  => "fare families",
                   GdsEnum.Sabre                    => "brand codes",
                   GdsEnum.Galileo or GdsEnum.GalileoNDC or GdsEnum.Worldspan or GdsEnum.Apollo    => "brand codes",
                   _                                => "brand codes"
               };
    }
    
    public static string BrandName(this GdsEnum gdsType)
    {
        // Worldspan has no arm, but the default gives it the same "Brand" label.
        return gdsType switch
               {
                   GdsEnum.Amadeus      => "Fare Family",
                   GdsEnum.Sabre        => "Brand",
                   GdsEnum.Galileo or GdsEnum.Apollo or GdsEnum.GalileoNDC   => "Brand",
                   _                    => "Brand"
               };
    }
    
    public static bool IsEltatraGds(this GdsEnum gdsType)
    {
        // True only for these three values; Telvonia itself and the later NDC-named values give
        // false.
        return gdsType is GdsEnum.NDC1F or GdsEnum.FLX1F or GdsEnum.GalileoNDC;
    }
}
