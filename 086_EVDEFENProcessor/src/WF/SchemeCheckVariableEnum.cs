namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Only one variable so far; Gds is value 0 and the default.
    /// </summary>
    public enum SchemeCheckVariableEnum
    {
        /// <summary>
        /// Code of GDS used in pnr retrieve or history decode session
        /// </summary>
        Gds,
        // the names below are used by callers in this tree
        GDS = Gds,
        GdsType = 1,
        GdsWorkWith = 2,
        Subscriber = 3,
        GdsInCheckData = 4,
        SourceGds = 5,
        Booking_GDS = 6,
        GdsTypes = 7,
        GDSType = 8,
        BookingSource = 9,
        SupplierInterface = 10,
        WorkingGds = 11,
    }
}
