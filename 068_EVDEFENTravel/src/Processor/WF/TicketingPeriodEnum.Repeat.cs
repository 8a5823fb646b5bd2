namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Implicit values from 0; All is the default and applies no date bound.
    /// </summary>
    public enum TicketingPeriodEnum : int
    {
        All,

        /// <summary>
        /// From start of today till now
        /// </summary>
        Today,

        /// <summary>
        /// From 00:00:00 to 23:59:59 of yesterday
        /// </summary>
        Yesterday,

        /// <summary>
        /// From 7 days ago 00:00:00 today now
        /// </summary>
        Last7,

        /// <summary>
        /// From 30 days ago 00:00:00 today now
        /// </summary>
        Last30,

        /// <summary>
        /// From 90 days ago 00:00:00 today now
        /// </summary>
        Last90,

        /// <summary>
        /// From start of the month xx:xx:xx today
        /// </summary>
        ThisMonth,

        /// <summary>
        /// ThisWeek, LastMonth and LastWeek were appended after ThisMonth, so their numbers are 8,
        /// 9 and 10.
        /// </summary>
        ThisWeek,

        LastMonth,

        LastWeek,
    }
}
