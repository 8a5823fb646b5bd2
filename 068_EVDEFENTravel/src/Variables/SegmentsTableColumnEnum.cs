/*
 * Segments table columns, one bit each, combined with bitwise OR: Date | From | To is 0x001A. No
 * member is 0.
 */
using System;

namespace EVDEFEN.Travel.Variables
{
    [Flags]
    public enum SegmentsTableColumnEnum
    {
        RowNo = 0x0001,
        Date = 0x0002,
        FlightNo = 0x0004,
        From = 0x0008,
        To = 0x0010,
        Carrier = 0x0020,
        Departure = 0x0040,
        Arrival = 0x0080,
        Status = 0x0100,
        Baggage = 0x0200,
        Seats = 0x0400,
        Co2 = 0x0800,
    }
}
