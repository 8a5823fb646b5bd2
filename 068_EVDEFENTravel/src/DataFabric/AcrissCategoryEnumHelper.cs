/*
 * Turns a car code string into a readable, comma-separated description by decoding its first four
 * characters by position. The first character goes through this class's category table, and the
 * second, third and fourth go through the type, transmission and fuel-and-condition helpers. Each
 * helper pairs a Decode, which maps a letter to an enum value, with a ToHumanString, which maps
 * that value to a display label. Letters a helper does not list decode to Unknown, and characters
 * after the fourth are ignored.
 */
using System.Text;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.DataFabric
{
    public static class AcrissCategoryEnumHelper
    {
        /// <summary>
        /// Null and empty input both give an empty string, since no branch runs. Example: "CDAR"
        /// decodes to Compact, Acrisst45door, Auto and WithAC, which with the default texts gives
        /// "Compact car, 4-5 door, automatic transmission, A/C". A two-character code such as "CD"
        /// stops after the type, so its result still ends with the ", " appended after that slot.
        /// </summary>
        public static string FromAcrissToDescription(this string acrissStr) {
            if(acrissStr==null) return string.Empty;
            StringBuilder sb = new StringBuilder();
            if (acrissStr.Length > 0) {
                sb.Append(((AcrissCategoryEnum) Decode(acrissStr[0])).ToHumanString());
                sb.Append(" ");
                // "car" is passed to Localize on its own, so it is translated separately from the
                // category label before it.
                sb.Append("car".Localize());
                sb.Append(", ");
            }
            if (acrissStr.Length > 1)
            {
                sb.Append(((AcrissTypeEnum)AcrissTypeEnumHelper.Decode(acrissStr[1])).ToHumanString());
                sb.Append(", ");
            }
            if (acrissStr.Length > 2)
            {
                sb.Append(((AcrissTransmissionEnum)AcrissTransmissionEnumHelper.Decode(acrissStr[2])).ToHumanString());
                sb.Append(", ");
            }
            if (acrissStr.Length > 3)
            {
                sb.Append(((AcrissFuelAndConditionEnum)AcrissFuelAndConditionEnumHelper.Decode(acrissStr[3])).ToHumanString());
            }
            return sb.ToString();
        }


        /// <summary>
        /// Each listed category's English text is passed through Localize. A value outside the
        /// listed members, such as an arbitrary integer cast to the enum, falls to default and
        /// returns its enum name or number.
        /// </summary>
        public static string ToHumanString(this AcrissCategoryEnum val)
        {
            switch (val)
            {
                case AcrissCategoryEnum.Mini:
                    return "Mini".Localize();
                case AcrissCategoryEnum.MiniElite:
                    return "Mini Elite".Localize();
                case AcrissCategoryEnum.Economy:
                    return "Economy".Localize();
                case AcrissCategoryEnum.EconomyElite:
                    return "Economy Elite".Localize();
                case AcrissCategoryEnum.Compact:
                    return "Compact".Localize();
                case AcrissCategoryEnum.CompactElite:
                    return "Compact Elite".Localize();
                case AcrissCategoryEnum.Intermediate:
                    return "Intermediate".Localize();
                case AcrissCategoryEnum.IntermediateElite:
                    return "Intermediate Elite".Localize();
                case AcrissCategoryEnum.Standard:
                    return "Standard".Localize();
                case AcrissCategoryEnum.StandardElite:
                    return "Standard Elite".Localize();
                case AcrissCategoryEnum.Fullsize:
                    return "Fullsize".Localize();
                case AcrissCategoryEnum.FullsizeElite:
                    return "Fullsize Elite".Localize();
                case AcrissCategoryEnum.Premium:
                    return "Premium".Localize();
                case AcrissCategoryEnum.PremiumElite:
                    return "Premium Elite".Localize();
                case AcrissCategoryEnum.Luxury:
                    return "Luxury".Localize();
                case AcrissCategoryEnum.LuxuryElite:
                    return "Luxury Elite".Localize();
                case AcrissCategoryEnum.Oversize:
                    return "Oversize".Localize();
                case AcrissCategoryEnum.Special:
                    return "Special".Localize();
                case AcrissCategoryEnum.Unknown:
                    return "Unknown".Localize();
                default:
                    return val.ToString();
            }
        }

        /// <summary>
        /// Matching is case-sensitive, so 'c' or any unlisted character gives Unknown, which
        /// ToHumanString then renders as "Unknown".
        /// </summary>
        public static AcrissCategoryEnum Decode(char val)
        {
            switch (val)
            {
                case 'M': return AcrissCategoryEnum.Mini;
                case 'N': return AcrissCategoryEnum.MiniElite;
                case 'E': return AcrissCategoryEnum.Economy;
                case 'H': return AcrissCategoryEnum.EconomyElite;
                case 'C': return AcrissCategoryEnum.Compact;
                case 'D': return AcrissCategoryEnum.CompactElite;
                case 'I': return AcrissCategoryEnum.Intermediate;
                case 'J': return AcrissCategoryEnum.IntermediateElite;
                case 'S': return AcrissCategoryEnum.Standard;
                case 'R': return AcrissCategoryEnum.StandardElite;
                case 'F': return AcrissCategoryEnum.Fullsize;
                case 'G': return AcrissCategoryEnum.FullsizeElite;
                case 'P': return AcrissCategoryEnum.Premium;
                case 'U': return AcrissCategoryEnum.PremiumElite;
                case 'L': return AcrissCategoryEnum.Luxury;
                case 'W': return AcrissCategoryEnum.LuxuryElite;
                case 'O': return AcrissCategoryEnum.Oversize;
                case 'X': return AcrissCategoryEnum.Special;
                default: return AcrissCategoryEnum.Unknown;
            }
        }
    }
}
