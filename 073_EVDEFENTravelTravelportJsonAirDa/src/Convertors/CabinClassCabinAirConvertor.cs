/*
 * Converts between the GDS cabin enum and the shared cabin class enum in both directions. Both
 * methods map _0 to _4 onto First, Busines, PremiumEcononmy, Economy and NotSpecified, in that
 * order. Any other value is parsed by its name in the target enum, and an ArgumentException is
 * thrown when that fails.
 */
using FenvaTo.RestClient.Models;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;

public static class CabinClassCabinAirConvertor
{
    /// <summary>
    /// An undefined value such as 7 prints as "7", and Enum.TryParse accepts numeric strings, so it
    /// passes through as CabinClassEnum value 7 rather than throwing.
    /// </summary>
    public static CabinClassEnum ToCabinClassEnum(this CabinAirEnum cabin) =>
        cabin switch
        {
            CabinAirEnum._0 => CabinClassEnum.First,
            CabinAirEnum._1 => CabinClassEnum.Busines,
            CabinAirEnum._2 => CabinClassEnum.PremiumEcononmy,
            CabinAirEnum._3 => CabinClassEnum.Economy,
            CabinAirEnum._4 => CabinClassEnum.NotSpecified,
            _ => Enum.TryParse(cabin.ToString(), out CabinClassEnum cabinClass)
                ? cabinClass
                : throw new ArgumentException($"Cannot convert Cabin {cabin} to {nameof(CabinClassEnum)}")
        };

    /// <summary>
    /// This is the exact inverse of ToCabinClassEnum for the five mapped members, so a round trip
    /// returns the input.
    /// </summary>
    public static CabinAirEnum FromCabinClassEnum(this CabinClassEnum cabin) =>
        cabin switch
        {
            CabinClassEnum.First => CabinAirEnum._0,
            CabinClassEnum.Busines => CabinAirEnum._1,
            CabinClassEnum.PremiumEcononmy => CabinAirEnum._2,
            CabinClassEnum.Economy => CabinAirEnum._3,
            CabinClassEnum.NotSpecified => CabinAirEnum._4,
            _ => Enum.TryParse(cabin.ToString(), out CabinAirEnum cabinAir)
                ? cabinAir
                : throw new ArgumentException($"Cannot convert Cabin {cabin} to {nameof(CabinAirEnum)}")
        };
}
