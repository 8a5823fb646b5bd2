namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// The helpers for enumeration <see cref="ScheduleChangeIntervalCompareOperationEnum"/>.
    /// </summary>
    public static class ScheduleChangeIntervalCompareOperationEnumHelper
    {
        /// <summary>
        /// Returns a human readable string for the specified value of interval scheduler change.
        /// </summary>
        /// <param name="value">The value of the interval compare operation enumeration.</param>
        /// <returns>A human readable string.</returns>
        public static string ToHumanString(this ScheduleChangeIntervalCompareOperationEnum value)
        {
            switch (value)
            {
                case ScheduleChangeIntervalCompareOperationEnum.MaxLess: return "Maximum schedule change is less than";
                case ScheduleChangeIntervalCompareOperationEnum.MaxMore: return "Maximum schedule change is more than";
                case ScheduleChangeIntervalCompareOperationEnum.MinLess: return "Minimal schedule change is less than";
                case ScheduleChangeIntervalCompareOperationEnum.MinMore: return "Minimal schedule change is more than";
                // Unlike the four Min/Max entries, this option compares no interval and only tests
                // whether an unprocessed change exists.
                case ScheduleChangeIntervalCompareOperationEnum.HasChange: return "PNR has unprocessed schedule change";
                case ScheduleChangeIntervalCompareOperationEnum.Unselected: return "No schedule change check specified";
            }
            // Values without a case here, such as flag combinations or values added later, fall
            // back to the enum member name, so the result is never null.
            return value.ToString();
        }
    }
}
