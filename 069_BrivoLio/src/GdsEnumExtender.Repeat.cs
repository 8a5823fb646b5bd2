/*
 * Translates GdsEnum values to and from short codes and LicenseTypeEnum values, and supplies the
 * wording each system uses for its PQ, PCC and brand terms. Every method is a stateless switch, so
 * they may be called in any order. A value without a case falls to a default branch, which gives
 * an empty string, Unknown, false or a common label, or in ToLicenseType alone, an exception.
 */
using System;
using MivoNix.Common;

namespace BrivoLio
{
    public static class GdsEnumExtender
    {
        /// <summary>
        /// Converts enum to two-char string
        /// </summary>
        public static string ToCode(this GdsEnum gds)
        {
            // Ixtarel returns a full name rather than a two-character code, and any unlisted
            // value returns an empty string.
            switch (gds)
            {
                case GdsEnum.Amadeus: return "1A";
                case GdsEnum.Galileo: return "1G";
                case GdsEnum.Sabre: return "1S";
                case GdsEnum.Worldspan: return "1P";
                case GdsEnum.Apollo: return "1V";
                case GdsEnum.Ixtarel: return "EVDEFEN";
                case GdsEnum.Telvonia: return "1C";
                case GdsEnum.NDC1F: return "1N";
                case GdsEnum.FLX1F: return "1F";
                case GdsEnum.Test: return "ZZ";
                default: return "";
            }
        }

        /// <summary>
        /// Not the inverse of ToCode: "1W" also maps to Sabre, and codes for Ixtarel, Telvonia,
        /// NDC1F, FLX1F and Test come back as Unknown, so a ToCode/FromCode round trip loses those
        /// values.
        /// </summary>
        public static GdsEnum FromCode(string code)
        {
            // Matching is ordinal and case-sensitive, so "1a" gives Unknown. A null code matches
            // no case and also gives Unknown rather than throwing.
            switch (code)
            {
                case "1A": return GdsEnum.Amadeus;
                case "1G": return GdsEnum.Galileo;
                case "1S":
                case "1W": return GdsEnum.Sabre;
                case "1V": return GdsEnum.Apollo;
                case "1P": return GdsEnum.Worldspan;
                default: return GdsEnum.Unknown;
            }
        }

        /// <summary>
        /// Unknown is mapped to the Test license rather than rejected. Worldspan and Apollo have no
        /// case and throw ArgumentOutOfRangeException, even though ToCode gives them codes
        /// (Worldspan gives "1P").
        /// </summary>
        public static LicenseTypeEnum ToLicenseType(this GdsEnum gds)
        {
            switch (gds)
            {
                case GdsEnum.Unknown: return LicenseTypeEnum.Test;
                case GdsEnum.Amadeus: return LicenseTypeEnum.Amadeus;
                case GdsEnum.Sabre: return LicenseTypeEnum.Sabre;
                case GdsEnum.Galileo: return LicenseTypeEnum.Galileo;
                case GdsEnum.Ixtarel: return LicenseTypeEnum.Ixtarel;
                case GdsEnum.Test: return LicenseTypeEnum.Test;
                case GdsEnum.Telvonia: return LicenseTypeEnum.Telvonia;
                case GdsEnum.NDC1F: return LicenseTypeEnum.NDC1F;
                case GdsEnum.FLX1F: return LicenseTypeEnum.FLX1F;
                default: throw new ArgumentOutOfRangeException(nameof(gds), gds, null);
            }
        }

        /// <summary>
        /// Paired with ToLicenseType this does not restore Unknown: Unknown becomes the Test
        /// license, which comes back here as GdsEnum.Test. License values with no case return
        /// Unknown instead of throwing.
        /// </summary>
        public static GdsEnum ToGdsType(this LicenseTypeEnum licenseType)
        {
            switch (licenseType)
            {
                case LicenseTypeEnum.Test: return GdsEnum.Test;
                case LicenseTypeEnum.Amadeus: return GdsEnum.Amadeus;
                case LicenseTypeEnum.Galileo: return GdsEnum.Galileo;
                case LicenseTypeEnum.Sabre: return GdsEnum.Sabre;
                case LicenseTypeEnum.Ixtarel: return GdsEnum.Ixtarel;
                case LicenseTypeEnum.Telvonia: return GdsEnum.Telvonia;
                case LicenseTypeEnum.NDC1F: return GdsEnum.NDC1F;
                case LicenseTypeEnum.FLX1F: return GdsEnum.FLX1F;
                default: return GdsEnum.Unknown;
            }
        }

        /// <summary>
        /// Sabre and Apollo share "PQ"; Unknown and every other unlisted value get the four labels
        /// joined with slashes.
        /// </summary>
        public static string PqName(this GdsEnum gdsType)
        {
            switch (gdsType)
            {
                case GdsEnum.Amadeus: return "TST";
                case GdsEnum.Sabre: return "PQ";
                case GdsEnum.Worldspan: return "TR";
                case GdsEnum.Galileo: return "FF";
                case GdsEnum.Apollo: return "PQ";
                default: return "PQ/TST/TR/FF";
            }
        }

        /// <summary>
        /// Only Amadeus differs; every other case, default included, returns "PCC", so removing a
        /// listed non-Amadeus case would not change the result.
        /// </summary>
        public static string PccName(this GdsEnum gdsType)
        {
            switch (gdsType)
            {
                case GdsEnum.Amadeus: return "Office ID";
                case GdsEnum.Sabre: return "PCC";
                case GdsEnum.Worldspan: return "PCC";
                case GdsEnum.Galileo: return "PCC";
                case GdsEnum.Apollo: return "PCC";
                default: return "PCC";
            }
        }

        /// <summary>
        /// As with PccName, Amadeus is the only value with its own wording, and all others return
        /// "brand codes".
        /// </summary>
        public static string BrandCodesName(this GdsEnum gdsType)
        {
            switch (gdsType)
            {
                case GdsEnum.Amadeus: return "fare families";
                case GdsEnum.Sabre: return "brand codes";
                case GdsEnum.Worldspan: return "brand codes";
                case GdsEnum.Galileo: return "brand codes";
                case GdsEnum.Apollo: return "brand codes";
                default: return "brand codes";
            }
        }

        /// <summary>
        /// Keep in step with BrandCodesName: Amadeus uses the fare-family wording in both, and
        /// every other value uses the brand wording.
        /// </summary>
        public static string BrandName(this GdsEnum gdsType)
        {
            switch (gdsType)
            {
                case GdsEnum.Amadeus: return "Fare Family";
                case GdsEnum.Sabre: return "Brand";
                case GdsEnum.Worldspan: return "Brand";
                case GdsEnum.Galileo: return "Brand";
                case GdsEnum.Apollo: return "Brand";
                default: return "Brand";
            }
        }

        /// <summary>
        /// True only for Telvonia, NDC1F and FLX1F.
        /// </summary>
        public static bool IsEltatraGds(this GdsEnum gdsType)
        {
            // FromCode never returns any of these three values, so a GdsEnum parsed from a code
            // always yields false here.
            return gdsType switch
            {
                GdsEnum.Telvonia => true,
                GdsEnum.NDC1F => true,
                GdsEnum.FLX1F => true,
                _ => false,
            };
        }
    }
}
