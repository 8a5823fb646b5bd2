namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// NoNeed is 0, so an unset reason equals the no-pricing-needed case.
    /// </summary>
    public enum NewMaskReasonEnum
    {
        /// <summary>
        /// New mask is absent because no pricing needed
        /// </summary>
        NoNeed,

        /// <summary>
        /// Simulate successful mask (Test Mode)
        /// </summary>
        TestMode,

        /// <summary>
        /// No PQ in booking
        /// </summary>
        Absence,

        /// <summary>
        /// 1. Gds Not Support
        /// 2. Distance between segments exceeds the threshold.
        /// 3. Booking/first travel date exceeds the threshold.
        /// </summary>
        Invalid,

        /// <summary>
        /// There is already existing the mask for current configuration, but no optimization needed
        /// </summary>
        PriceChange,

        /// <summary>
        /// Simulate mask because of Daily processing
        /// </summary>
        Daily,

        /// <summary>
        /// OfficeChange and EnforcedFarebasisDropped follow Daily, with values 6 and 7.
        /// </summary>
        OfficeChange,

        EnforcedFarebasisDropped,
        // the names below are used by callers in this tree
        None = 8,
    }
}
