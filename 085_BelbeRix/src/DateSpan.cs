/*
 * Holds a calendar span as separate year, month, week and day counts, with no normalisation
 * between them. ToString writes the "Y:n M:n W:n D:n" form that Parse and the string constructor
 * read back. ToHumanString builds a localised, pluralised phrase from the non-zero parts, joined
 * with separators from PluralStrings.
 */
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;

namespace BelbeRix
{
    [TypeConverter(typeof(DateSpanConverter))]
    public partial struct DateSpan
    {
        public DateSpan(int years, int months, int weeks, int days) : this()
        {
            Years = years;
            Months = months;
            Weeks = weeks;
            Days = days;
        }
        
        public DateSpan(DateSpan dateSpan) : this()
        {
            Years = dateSpan.Years;
            Months = dateSpan.Months;
            Weeks = dateSpan.Weeks;
            Days = dateSpan.Days;
        }

        /// <summary>
        /// Throws ArgumentException when the text does not match the Parse format.
        /// </summary>
        public DateSpan(string s) : this(Parse(s))
        {
        }

        public int Years { get; set; }
        public int Months { get; set; }
        public int Weeks { get; set; }
        public int Days { get; set; }

        public override string ToString()
        {
            return string.Format("Y:{0} M:{1} W:{2} D:{3}", this.Years, this.Months, this.Weeks, this.Days);
        }

        /// <summary>
        /// Each count must be one to three digits with no sign, and the match is not anchored, so
        /// text around the pattern is ignored; values from 0 to 999 round-trip through ToString.
        /// </summary>
        [GeneratedRegex(@"Y:(\d{1,3})\ M:(\d{1,3})\ W:(\d{1,3})\ D:(\d{1,3})")]
        private static partial Regex ParseRegex();

        public static DateSpan Parse(string s)
        {
            var m = ParseRegex().Match(s);
            if (!m.Success) throw new ArgumentException("Cannot parse '" + s + "' to DateSpan");
            var r = new DateSpan(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value), int.Parse(m.Groups[4].Value));
            return r;
        }

        /// <summary>
        /// Non-zero parts are appended in the order years, months, weeks, days. Before each part
        /// after the first, TimeSpanSeparatorLast is used if no later part is non-zero, and
        /// TimeSpanSeparator1 otherwise. For 1 year, 2 months, 0 weeks and 3 days the result is
        /// year, Separator1, months, SeparatorLast, days. An all-zero span yields an empty string.
        /// </summary>
        public string ToHumanString(string lang = "en")
        {
            var list = new StringBuilder();
            if (this.Years != 0) list.Append(PluralStrings.GetPluralString(lang, "year", this.Years, "N0", false));
            if (this.Months != 0)
            {
                if (list.Length != 0)
                {
                    if(this.Weeks != 0 || this.Days != 0)
                        list.Append(PluralStrings.TimeSpanSeparator1(lang));
                    else
                        list.Append(PluralStrings.TimeSpanSeparatorLast(lang));
                }

                list.Append(PluralStrings.GetPluralString(lang, "month", this.Months, "N0", false));
            }

            if (this.Weeks != 0)
            {
                if (list.Length != 0)
                {
                    if(this.Days != 0)
                        list.Append(PluralStrings.TimeSpanSeparator1(lang));
                    else
                        list.Append(PluralStrings.TimeSpanSeparatorLast(lang));
                }
                list.Append(PluralStrings.GetPluralString(lang, "week", this.Weeks, "N0", false));
            }

            if (this.Days != 0)
            {
                // Days is always the last part, so it only ever gets the final separator.
                if (list.Length != 0) list.Append(PluralStrings.TimeSpanSeparatorLast(lang));
                list.Append(PluralStrings.GetPluralString(lang, "day", this.Days, "N0", false));
            }

            return list.ToString();
        }
    }


}
