/*
 * Maps the fourth character of a car code to a combined fuel and air-conditioning value, and that
 * value to an English label, for the last slot of FromAcrissToDescription. Unlike the category,
 * type and transmission helpers, these labels are returned as fixed text without going through
 * Localize, so they stay in English whatever the other parts are translated to. Unlisted letters
 * decode to Unknown.
 */
namespace EVDEFEN.Travel.DataFabric
{
    public static class AcrissFuelAndConditionEnumHelper
    {
        /// <summary>
        /// Each label states whether the vehicle has A/C, followed by the fuel or drive where the
        /// code gives one. The returned text goes into the description exactly as written here.
        /// </summary>
        public static string ToHumanString(this AcrissFuelAndConditionEnum val)
        {
            switch (val)
            {
                case AcrissFuelAndConditionEnum.WithAC:
                    return "A/C";
                case AcrissFuelAndConditionEnum.WithoutAC:
                    return "without A/C";
                case AcrissFuelAndConditionEnum.WithACDiesel:
                    return "A/C, diesel fuel";
                case AcrissFuelAndConditionEnum.WithoutACDiesel:
                    return "without A/C, diesel fuel";
                case AcrissFuelAndConditionEnum.HybridWithAC:
                    return "hybrid car with A/C";
                case AcrissFuelAndConditionEnum.HybridWithoutAC:
                    return "hybrid car without A/C";
                case AcrissFuelAndConditionEnum.ElectricWithAC:
                    return "electric car with A/C";
                case AcrissFuelAndConditionEnum.ElectricEithoutAC:
                    return "electric without A/C";
                case AcrissFuelAndConditionEnum.WithAC_LPG:
                    return "A/C, LPG";
                case AcrissFuelAndConditionEnum.WithoutAC_LPG_Gas:
                    return "without A/C, LPG or compressed gas";
                case AcrissFuelAndConditionEnum.WithACHydrogen:
                    return "A/C, hydrogen fuel";
                case AcrissFuelAndConditionEnum.WithoutACHydrogen:
                    return "without A/C, hydrogen fuel";
                case AcrissFuelAndConditionEnum.WithACMulti:
                    return "A/C, multi fuel";
                case AcrissFuelAndConditionEnum.WithoutACMulti:
                    return "without A/C, multi fuel";
                case AcrissFuelAndConditionEnum.WithACPetrol:
                    return "A/C, petrol fuel";
                case AcrissFuelAndConditionEnum.WithoutACPetrol:
                    return "without A/C, petrol fuel";
                case AcrissFuelAndConditionEnum.WithACEthanol:
                    return "A/C, ethanol fuel";
                case AcrissFuelAndConditionEnum.WithoutACEthanol:
                    return "without A/C, ethanol fuel";
                case AcrissFuelAndConditionEnum.Unknown:
                    return "Unknown";

            }
            // Reached only for a value no case matches, since every case returns; the result is
            // the enum's name or number.
            return val.ToString();
        }

        /// <summary>
        /// Case-sensitive lookup: 'V' gives WithACPetrol, which renders as "A/C, petrol fuel".
        /// Lowercase 'v' or any unlisted character gives Unknown. The same letters mean different
        /// things in the other positions, so the caller must pass only the fourth character here.
        /// </summary>
        public static AcrissFuelAndConditionEnum Decode(char val)
        {
            switch (val)
            {
                case 'R': return AcrissFuelAndConditionEnum.WithAC;
                case 'N': return AcrissFuelAndConditionEnum.WithoutAC;
                case 'D': return AcrissFuelAndConditionEnum.WithACDiesel;
                case 'Q': return AcrissFuelAndConditionEnum.WithoutACDiesel;
                case 'H': return AcrissFuelAndConditionEnum.HybridWithAC;
                case 'I': return AcrissFuelAndConditionEnum.HybridWithoutAC;
                case 'E': return AcrissFuelAndConditionEnum.ElectricWithAC;
                case 'C': return AcrissFuelAndConditionEnum.ElectricEithoutAC;
                case 'L': return AcrissFuelAndConditionEnum.WithAC_LPG;
                case 'S': return AcrissFuelAndConditionEnum.WithoutAC_LPG_Gas;
                case 'A': return AcrissFuelAndConditionEnum.WithACHydrogen;
                case 'B': return AcrissFuelAndConditionEnum.WithoutACHydrogen;
                case 'M': return AcrissFuelAndConditionEnum.WithACMulti;
                case 'F': return AcrissFuelAndConditionEnum.WithoutACMulti;
                case 'V': return AcrissFuelAndConditionEnum.WithACPetrol;
                case 'Z': return AcrissFuelAndConditionEnum.WithoutACPetrol;
                case 'U': return AcrissFuelAndConditionEnum.WithACEthanol;
                case 'X': return AcrissFuelAndConditionEnum.WithoutACEthanol;
                default: return AcrissFuelAndConditionEnum.Unknown;
            }
        }

    }
}
