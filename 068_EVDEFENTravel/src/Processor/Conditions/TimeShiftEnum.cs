using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    ///     Time shift flag of segments.
    /// </summary>
    public enum TimeShiftEnum
    {
        /// <summary>
        ///     Shift is not specified.
        /// </summary>
        [BackendEnumDescription("Shift is not specified.")]
        Any = 0,

        /// <summary>
        ///     Shift to earlier direction.
        /// </summary>
        [BackendEnumDescription("Shift to earlier direction.")]
        [AdditionalBackendEnum("Earlier", "E", nameof(ToEarlier))]
        ToEarlier = 800,

        /// <summary>
        ///     Shift to later direction.
        /// </summary>
        [BackendEnumDescription("Shift to later direction.")]
        [AdditionalBackendEnum("Later", "L", nameof(ToLater))]
        ToLater = 801,
    }

    public static class TimeShiftEnumHelper
    {
        /// <summary>
        /// Any means either direction, so it reads "before or after". Each of the three known
        /// values is localized.
        /// </summary>
        public static string ToHumanString(this TimeShiftEnum value)
        {
            switch (value)
            {
                case TimeShiftEnum.Any:
                    return "before or after".Localize();
                case TimeShiftEnum.ToEarlier:
                    return "before".Localize();
                case TimeShiftEnum.ToLater:
                    return "after".Localize();
            }

            // Values outside the declared members fall back to ToString and are not localized.
            return value.ToString();
        }
    }
}
