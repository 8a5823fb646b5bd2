/*
 * Maps the third character of a car code to a transmission-and-drive value, and that value to a
 * localized label, for FromAcrissToDescription. Decode's switch has no default. Any character
 * other than the six listed leaves the switch and returns Unknown after it.
 */
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.DataFabric
{
    public static class AcrissTransmissionEnumHelper
    {
        /// <summary>
        /// Example: 'B' decodes to Autom4WD, which gives "automatic transmission 4WD" before
        /// localization. Values not listed return their enum name.
        /// </summary>
        public static string ToHumanString(this AcrissTransmissionEnum val)
        {
            switch (val)
            {
                case AcrissTransmissionEnum.Manual:
                    return "manual transmission".Localize();
                case AcrissTransmissionEnum.Manual4WD:
                    return "manual transmission 4WD".Localize();
                case AcrissTransmissionEnum.ManualAWD:
                    return "manual transmission AWD".Localize();
                case AcrissTransmissionEnum.Auto:
                    return "automatic transmission".Localize();
                case AcrissTransmissionEnum.Autom4WD:
                    return "automatic transmission 4WD".Localize();
                case AcrissTransmissionEnum.AutoAWD:
                    return "automatic transmission AWD".Localize();
                case AcrissTransmissionEnum.Unknown:
                    return "Unknown".Localize();
            }
            return val.ToString();
        }

        public static AcrissTransmissionEnum Decode(char val)
        {
            switch (val)
            {
                case 'M': return AcrissTransmissionEnum.Manual;
                case 'N': return AcrissTransmissionEnum.Manual4WD;
                case 'C': return AcrissTransmissionEnum.ManualAWD;
                case 'A': return AcrissTransmissionEnum.Auto;
                case 'B': return AcrissTransmissionEnum.Autom4WD;
                case 'D': return AcrissTransmissionEnum.AutoAWD;
            }
            // Lowercase letters also end up here, because the case labels are uppercase and
            // matching is case-sensitive.
            return AcrissTransmissionEnum.Unknown;
        }
    }
}
