using EVDEFEN.I18n;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// Which type of scheduler % SchedulerSettings is used.
    /// </summary>
    public enum SchedulerTypeEnum : byte
    {
        /// <summary>
        /// No member is zero, so default(SchedulerTypeEnum) matches none of these types.
        /// </summary>
        CustomPeriod = 1,
        Holidays = 2,
        BusinessDays = 3
    }
}
