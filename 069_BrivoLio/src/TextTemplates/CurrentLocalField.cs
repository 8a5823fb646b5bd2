/*
 * Produces the current date or time as text for template variables, either as wall-clock time in a
 * chosen time zone or in UTC, formatted with the UI culture's date conventions. Each concrete
 * class only fixes a name, a title, a .NET format string and an order string, and passes them to
 * one of two abstract bases. Those bases do all the work when OnGetValue is called. Both bases
 * read an optional whole-hour offset from the variable's raw parameter text and add it before
 * formatting.
 */
using System;
using System.Globalization;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.TextTemplates
{
    /// <summary>
    /// Local variant: the time zone comes from the "VariablesTimeZone" entry of the data context
    /// when that entry holds non-blank text, otherwise from the context's processing-local clock.
    /// </summary>
    public abstract class CurrentLocalFieldBase : SpotVariable
    {
        /// <summary>
        /// Currently acceptable format are DateTimeFormat with uiCultureId
        /// </summary>
        /// <param name="name"></param>
        /// <param name="title"></param>
        /// <param name="format"></param>
        /// <param name="order"></param>
        public CurrentLocalFieldBase(string name, string title, string format, string order) : base("System", name, title, false, order)
        {
            this.Format = format;
        }

        /// <summary>
        /// A standard or custom .NET date format, for example "d" short date, "f" long date with
        /// short time, "O" round-trip, or "yyyy" year only; it is set only by the constructor.
        /// </summary>
        private string Format { get; set; }

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            // Month names, day names and the order of date parts follow the current UI culture, so
            // the same format, such as "d", renders differently per culture.
            var cultureInfo = CultureInfo.CreateSpecificCulture(CultureDomainBase.ContextUICultureId);
            var dateTimeFormat = cultureInfo.DateTimeFormat;

            var hours = 0;

            // The raw parameter text is read as a whole number of hours: "3" shifts the result
            // three hours later and "-2" two hours earlier, while empty or non-integer text such
            // as "1.5" leaves the offset at 0.
            if (int.TryParse(_parametersRawStr, out var tmpHours))
                hours = tmpHours;

            // Only a non-blank string selects this branch; a non-string value or whitespace-only
            // text falls through to the processing-local clock.
            if(context["VariablesTimeZone"] is string tzString && !string.IsNullOrWhiteSpace(tzString))
            {
                DateTime utcDateTime = DateTime.UtcNow;
                // The offset is added in UTC before UtcToTz converts, so the result is the zone's
                // wall-clock time at the shifted instant.
                utcDateTime = utcDateTime.AddHours(hours);
                var localDateTime = utcDateTime.UtcToTz(tzString);

                return localDateTime.ToString(Format, dateTimeFormat);
            }
            else
            {
                // The fallback starts from the context's own local time and adds the offset to
                // that value directly.
                var localDateTime = context.ProcessingLocalNow;
                localDateTime = localDateTime.AddHours(hours);
                return localDateTime.ToString(Format, dateTimeFormat);
            }
        }
    }

    public class CurrentYearField : CurrentLocalFieldBase
    {
        public CurrentYearField() : base("CurrentYear", "Current local date & time (long format)\nPlease note that the time will be displayed in the selected timezone.", "yyyy", "1.6") { }
    }

    public class CurrentLocalLongDateTimeField : CurrentLocalFieldBase
    {
        public CurrentLocalLongDateTimeField() : base("LocalDateTimeLong", "Current local date & time (long format)\nPlease note that the time will be displayed in the selected timezone.", "f", "1.4") { }
    }

    /// <summary>
    /// Of the local fields, only this one and CurrentLocalShortDateField widen Scope to include
    /// Remark.
    /// </summary>
    public class CurrentLocalShortDateTimeField : CurrentLocalFieldBase
    {
        public CurrentLocalShortDateTimeField() : base("LocalDateTimeShort", "Current local date & time (short format)\nPlease note that the time will be displayed in the selected timezone.", "g", "1.3") { }

        /// <summary>
        /// Add scope for use function field incide remarks
        /// </summary>
        public override VariableScope Scope => base.Scope | VariableScope.Remark;
    }

    public class CurrentLocalLongDateField : CurrentLocalFieldBase
    {
        public CurrentLocalLongDateField() : base("LocalDateLong", "Current local date (long format)\nPlease note that the time will be displayed in the selected timezone.", "D", "1.2") { }
    }

    public class CurrentLocalShortDateField : CurrentLocalFieldBase
    {
        public CurrentLocalShortDateField() : base("LocalDateShort", "Current local date (short format)\nPlease note that the time will be displayed in the selected timezone.", "d", "1.1") { }

        /// <summary>
        /// Add scope for use function field incide remarks
        /// </summary>
        public override VariableScope Scope => base.Scope | VariableScope.Remark;
    }

    public class CurrentLocalIsoDateTimeField : CurrentLocalFieldBase
    {
        public CurrentLocalIsoDateTimeField() : base("LocalDateTimeIso", "Current local date & time (ISO format)\nPlease note that the time will be displayed in the selected timezone.", "O", "1.5") { }
    }

    /// <summary>
    /// UTC variant: it parses the offset and formats with the culture exactly as the local base
    /// does, but it never consults a time zone.
    /// </summary>
    public abstract class CurrentUtcFieldBase : SpotVariable
    {
        /// <summary>
        /// Currently acceptable format are DateTimeFormat with uiCultureId
        /// </summary>
        /// <param name="name"></param>
        /// <param name="title"></param>
        /// <param name="format"></param>
        /// <param name="order"></param>
        public CurrentUtcFieldBase(string name, string title, string format, string order) : base("System", name, title, false, order)
        {
            this.Format = format;
        }

        private string Format { get; set; }

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            var hours = 0;

            if (int.TryParse(_parametersRawStr, out var tmpHours))
                hours = tmpHours;

            var cultureInfo = CultureInfo.CreateSpecificCulture(CultureDomainBase.ContextUICultureId);
            var dateTimeFormat = cultureInfo.DateTimeFormat;

            var utcDateTime = DateTime.UtcNow;
            utcDateTime = utcDateTime.AddHours(hours);

            // Because DateTime.UtcNow is of kind Utc, the "O" format used by
            // CurrentUtcIsoDateTimeField ends with a "Z".
            return utcDateTime.ToString(Format, dateTimeFormat);
        }
    }

    public class CurrentUtcLongDateTimeField : CurrentUtcFieldBase
    {
        public CurrentUtcLongDateTimeField() : base("UtcDateTimeLong", "Current UTC date & time (long format)", "f", "2.4") { }
    }

    public class CurrentUtcShortDateTimeField : CurrentUtcFieldBase
    {
        public CurrentUtcShortDateTimeField() : base("UtcDateTimeShort", "Current UTC date & time (short format)", "g", "2.3") { }

        /// <summary>
        /// Add scope for use function field incide remarks
        /// </summary>
        public override VariableScope Scope => base.Scope | VariableScope.Remark;
    }

    public class CurrentUtcLongDateField : CurrentUtcFieldBase
    {
        public CurrentUtcLongDateField() : base("UtcDateLong", "Current UTC date (long format)", "D", "2.2") { }
    }

    public class CurrentUtcShortDateField : CurrentUtcFieldBase
    {
        public CurrentUtcShortDateField() : base("UtcDateShort", "Current UTC date (short format)", "d", "2.1") { }

        /// <summary>
        /// Add scope for use function field incide remarks
        /// </summary>
        public override VariableScope Scope => base.Scope | VariableScope.Remark;
    }

    public class CurrentUtcIsoDateTimeField : CurrentUtcFieldBase
    {
        public CurrentUtcIsoDateTimeField() : base("UtcDateTimeIso", "Current UTC date & time (ISO format)", "O", "2.5") { }
    }
}
