/*
 * Maps GdsSsrAlert change types to one-letter codes and to display labels, and decodes codes back.
 * ToCode and FromCode are inverses: OldSsr↔"O", NewSsr↔"N", Unknown↔null. Any other enum value or
 * code throws InvalidOperationException.
 */
using System;
using EVDEFEN.I18n;


namespace EVDEFEN.Travel.DataFabric.Gds
{
    public static class ChangeTypeEnumExtender
    {
        public static string ToCode(this GdsSsrAlert.ChangeTypeEnum changeType)
        {
            switch (changeType)
            {
                case GdsSsrAlert.ChangeTypeEnum.OldSsr: return "O";
                case GdsSsrAlert.ChangeTypeEnum.NewSsr: return "N";
                case GdsSsrAlert.ChangeTypeEnum.Unknown: return null;
                default:
                    throw new InvalidOperationException($"Cannot encode unexpected {nameof(GdsSsrAlert.ChangeTypeEnum)}.{changeType.ToString()} into string");
            }
        }

        /// <summary>
        /// Enum's own ToString takes precedence in instance-call syntax, so this method runs only
        /// when called as ChangeTypeEnumExtender.ToString(value). For the same reason the
        /// changeType.ToString() in the message calls Enum.ToString and does not recurse.
        /// </summary>
        public static string ToString(this GdsSsrAlert.ChangeTypeEnum changeType)
        {
            switch (changeType)
            {
                case GdsSsrAlert.ChangeTypeEnum.OldSsr: return "Previous SSR";
                case GdsSsrAlert.ChangeTypeEnum.NewSsr: return "New SSR";
                case GdsSsrAlert.ChangeTypeEnum.Unknown: return null;
                default:
                    throw new InvalidOperationException($"Cannot encode unexpected {nameof(GdsSsrAlert.ChangeTypeEnum)}.{changeType.ToString()} into string");
            }
        }

        public static GdsSsrAlert.ChangeTypeEnum FromCode(string code)
        {
            // The match is exact and case-sensitive, so "o" or "" falls through to the throw.
            switch (code)
            {
                case "O": return GdsSsrAlert.ChangeTypeEnum.OldSsr;
                case "N": return GdsSsrAlert.ChangeTypeEnum.NewSsr;
                case null: return GdsSsrAlert.ChangeTypeEnum.Unknown;
            }
            throw new InvalidOperationException("Cannot decode unexpected " + code + " into ChangeTypeEnum");
        }
    }
}
