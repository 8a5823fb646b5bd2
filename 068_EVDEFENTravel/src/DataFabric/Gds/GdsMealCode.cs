/*
 * Turns meal codes into readable descriptions using a fixed lookup table. Decode first tries a
 * case-insensitive match of the whole code. If that fails and the code is longer than one
 * character, it reads each character as a single-letter code and joins their descriptions. Any
 * non-blank input yields an object, so only null or blank input returns null.
 */
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsMealCode
    {
        public string code;
        public string description;

        public GdsMealCode(string code, string description)
        {
            this.code = code;
            this.description = description;
        }

        public override string ToString()
        {
            // A null description prints as empty, so an unknown "XYZ" shows as " (XYZ)".
            return string.Format("{0} ({1})", description, code);
        }

        public static GdsMealCode Decode(string code)
        {
            if (string.IsNullOrWhiteSpace(code))
                return null;

            // Tried first so that multi-letter entries such as "CBA" win over splitting into C, B
            // and A.
            var mealCode = _codes.FirstOrDefault(i => code.Equals(i.code, System.StringComparison.OrdinalIgnoreCase));
            if (mealCode == null && code.Length > 1)
            {
                List<string> codes = new List<string>();
                for (int index = 0; index < code.Length; index++)
                {
                    // Only single-character table entries can match here.
                    var codeFound = _codes.FirstOrDefault(
                        n => code[index].ToString().Equals(n.code, System.StringComparison.OrdinalIgnoreCase));
                    if (codeFound != null)
                        codes.Add(codeFound.description);
                }
                // Every character must resolve. For example, "BL" becomes "Breakfast, Lunch", but
                // "BX" fails because X is absent.
                if (codes.Count == code.Length)
                    mealCode = new GdsMealCode(code, string.Join(", ", codes));
            }
            // Unknown codes keep their text with a null description rather than returning null.
            return mealCode ?? new GdsMealCode(code, null);
        }

        private static readonly GdsMealCode[] _codes =
        {
            new GdsMealCode("AP", "American"),
            new GdsMealCode("B", "Breakfast"),
            new GdsMealCode("BP", "Bermuda"),
            new GdsMealCode("C", "Complimentary alcoholic beverages"),
            new GdsMealCode("CB", "Caribbean plan"),
            new GdsMealCode("CBA", "Complimentary drinks"),
            new GdsMealCode("CP", "Continental breakfast"),
            new GdsMealCode("D", "Dinner"),
            new GdsMealCode("EDL", "Cold breakfast"),
            new GdsMealCode("EP", "European"),
            new GdsMealCode("F", "Food for purchase"),
            new GdsMealCode("FDL", "Cold branch"),
            new GdsMealCode("FP", "Family plan"),
            new GdsMealCode("G", "Food-Beverages for purchase"),
            new GdsMealCode("H", "Hot meal"),
            new GdsMealCode("K", "Continental breakfast"),
            new GdsMealCode("L", "Lunch"),
            new GdsMealCode("M", "Meals"),
            new GdsMealCode("MA", "Mod American"),
            new GdsMealCode("MD", "Main and dinner"),
            new GdsMealCode("-", "No meal service"),
            new GdsMealCode("N", "No meal service"),
            new GdsMealCode("O", "Cold meal"),
            new GdsMealCode("P", "Alcoholic beverages for purchase"),
            new GdsMealCode("R", "Refreshments"),
            new GdsMealCode("S", "Snack"),
            new GdsMealCode("V", "Refreshments for purchase")
        };
    }
}
