/*
 * Maps an SSR alert change type to a one-letter code and back, and to a display label. ToCode and
 * FromCode are inverses, with Unknown paired to null. Any input outside that pairing throws.
 */
using System;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public static class ChangeTypeEnumExtender
    {
        /// <summary>
        /// Example: NewSsr gives "N", and FromCode turns that back into NewSsr; Unknown gives null
        /// rather than a letter.
        /// </summary>
        public static string ToCode(this GdsSsrAlert.ChangeTypeEnum changeType)
        {
            switch (changeType)
            {
                case GdsSsrAlert.ChangeTypeEnum.OldSsr:
                    return "O";
                case GdsSsrAlert.ChangeTypeEnum.NewSsr:
                    return "N";
                case GdsSsrAlert.ChangeTypeEnum.Unknown:
                    return null;
                // Reached only by values cast from an undefined number, such as (ChangeTypeEnum)7;
                // the message's changeType.ToString() binds to Enum's own method and prints "7".
                default: // Not allowed
                    throw new InvalidOperationException($"Cannot encode unexpected {nameof(GdsSsrAlert.ChangeTypeEnum)}.{changeType.ToString()} into string");
            }
        }

        /// <summary>
        /// Enum already has an instance ToString, so value.ToString() binds to that one; this label
        /// is reached through a static call on the extender.
        /// </summary>
        public static string ToString(this GdsSsrAlert.ChangeTypeEnum changeType)
        {
            switch (changeType)
            {
                case GdsSsrAlert.ChangeTypeEnum.OldSsr:
                    return "Previous SSR";
                case GdsSsrAlert.ChangeTypeEnum.NewSsr:
                    return "New SSR";
                case GdsSsrAlert.ChangeTypeEnum.Unknown:
                    return null;
                default: // Not allowed
                    throw new InvalidOperationException($"Cannot encode unexpected {nameof(GdsSsrAlert.ChangeTypeEnum)}.{changeType.ToString()} into string");
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "o" or an empty string throws, and only null gives
        /// Unknown.
        /// </summary>
        public static GdsSsrAlert.ChangeTypeEnum FromCode(string code)
        {
            switch (code)
            {
                case "O":
                    return GdsSsrAlert.ChangeTypeEnum.OldSsr;
                case "N":
                    return GdsSsrAlert.ChangeTypeEnum.NewSsr;
                case null:
                    return GdsSsrAlert.ChangeTypeEnum.Unknown;
                default:
                    throw new InvalidOperationException($"Cannot decode unexpected {code} into {nameof(GdsSsrAlert.ChangeTypeEnum)}");
            }
        }
    }

}
