namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Values are implicit and numbered from 0 in declaration order, so inserting or reordering
    /// members changes stored or serialized numbers; append new reasons at the end.
    /// </summary>
    public enum NewMaskReasonEnum : int
    {
        /// <summary>
        /// PNR should not mask, put into a separate listener
        /// </summary>
        NoNeed,

        /// <summary>
        /// Test mode is on
        /// </summary>
        TestMode,

        /// <summary>
        /// Just ignore absence.
        /// Usefull in manual update. Ignore the listener flags.
        /// </summary>
        Absence,

        /// <summary>
        /// An update happend and this booking request should be canceled
        /// </summary>
        Invalid,

        /// <summary>
        /// Make new comparison because of price change only
        /// </summary>
        PriceChange,

        /// <summary>
        /// Masking by schedule
        /// </summary>
        Daily,

        /// <summary>
        /// Changing office, should mask by NewOffice variable
        /// </summary>
        OfficeChange,

        /// <summary>
        /// During stage 1 for pricing in BC3/4 PNRs, the entire farebase list was removed. Thus it's not possible to see the price dropping rule that was applied.
        /// </summary>
        EnforcedFarebasisDropped,
    }
}
