/*
 * Maps the second character of a car code to a body or vehicle type, and that value to a localized
 * label, for the second slot of FromAcrissToDescription. Both methods are plain switches that must
 * stay in step member by member. Decode returns Unknown for any unlisted or lowercase character,
 * and ToHumanString returns the enum name for any value it does not list.
 */
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    public static class AcrissTypeEnumHelper
    {
        /// <summary>
        /// The English text in each case is the input given to Localize. Editing a label therefore
        /// changes what Localize receives as well as the fallback wording. Separators such as "2-3"
        /// versus "2/4" are distinct labels and should not be merged.
        /// </summary>
        public static string ToHumanString(this AcrissTypeEnum val)
        {
            switch (val)
            {
                case AcrissTypeEnum.Acriss23door:
                    return "2-3 door".Localize();
                case AcrissTypeEnum.Acriss24door:
                    return "2/4 door".Localize();
                case AcrissTypeEnum.Acrisst45door:
                    return "4-5 door".Localize();
                case AcrissTypeEnum.WagonEstate:
                    return "wagon/estate".Localize();
                case AcrissTypeEnum.PassengerVan:
                    return "passenger van".Localize();
                case AcrissTypeEnum.LimousineSedan:
                    return "limousine/sedan".Localize();
                case AcrissTypeEnum.Sport:
                    return "sport".Localize();
                case AcrissTypeEnum.Convertible:
                    return "convertible".Localize();
                case AcrissTypeEnum.Suv:
                    return "SUV".Localize();
                case AcrissTypeEnum.OpenAirAllTerrain:
                    return "open air all terrain".Localize();
                case AcrissTypeEnum.Special:
                    return "special".Localize();
                case AcrissTypeEnum.RegularCar:
                    return "regular car".Localize();
                case AcrissTypeEnum.ExtendedCar:
                    return "extended car".Localize();
                case AcrissTypeEnum.SpecialOfferCar:
                    return "special offer car".Localize();
                case AcrissTypeEnum.Coupe:
                    return "coupe".Localize();
                case AcrissTypeEnum.Monospace:
                    return "monospace".Localize();
                case AcrissTypeEnum.RecreationalVehicle:
                    return "recreational vehicle".Localize();
                case AcrissTypeEnum.MotorHome:
                    return "motor home".Localize();
                case AcrissTypeEnum.Acriss2WheelVehicle:
                    return "2 wheel vehicle".Localize();
                case AcrissTypeEnum.Roadster:
                    return "roadster".Localize();
                case AcrissTypeEnum.Crossover:
                    return "crossover".Localize();
                case AcrissTypeEnum.CommercialVanTruck:
                    return "commercial van/truck".Localize();
                case AcrissTypeEnum.Unknown:
                    return "Unknown".Localize();
            }
            return val.ToString();
        }

        /// <summary>
        /// The same letter means different things depending on its position in the code. For
        /// example, 'C' is Compact in the first position, "2/4 door" here, ManualAWD in the third
        /// and ElectricEithoutAC in the fourth. The caller therefore picks the helper by index.
        /// Examples here: 'F' gives Suv, rendered "SUV", and 'K' gives CommercialVanTruck.
        /// </summary>
        public static AcrissTypeEnum Decode(char val)
        {
            switch (val)
            {
                case 'B': return AcrissTypeEnum.Acriss23door;
                case 'C': return AcrissTypeEnum.Acriss24door;
                case 'D': return AcrissTypeEnum.Acrisst45door;
                case 'W': return AcrissTypeEnum.WagonEstate;
                case 'V': return AcrissTypeEnum.PassengerVan;
                case 'L': return AcrissTypeEnum.LimousineSedan;
                case 'S': return AcrissTypeEnum.Sport;
                case 'T': return AcrissTypeEnum.Convertible;
                case 'F': return AcrissTypeEnum.Suv;
                case 'J': return AcrissTypeEnum.OpenAirAllTerrain;
                case 'X': return AcrissTypeEnum.Special;
                case 'P': return AcrissTypeEnum.RegularCar;
                case 'Q': return AcrissTypeEnum.ExtendedCar;
                case 'Z': return AcrissTypeEnum.SpecialOfferCar;
                case 'E': return AcrissTypeEnum.Coupe;
                case 'M': return AcrissTypeEnum.Monospace;
                case 'R': return AcrissTypeEnum.RecreationalVehicle;
                case 'H': return AcrissTypeEnum.MotorHome;
                case 'Y': return AcrissTypeEnum.Acriss2WheelVehicle;
                case 'N': return AcrissTypeEnum.Roadster;
                case 'G': return AcrissTypeEnum.Crossover;
                case 'K': return AcrissTypeEnum.CommercialVanTruck;
                default: return AcrissTypeEnum.Unknown;
            }
        }
    }
}
