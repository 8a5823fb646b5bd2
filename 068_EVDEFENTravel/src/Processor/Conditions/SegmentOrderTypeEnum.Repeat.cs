/*
 * Segment position filter: any, or the first segment in the first or last leg of the booking.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum SegmentOrderTypeEnum
{
    [Description(@"Любой")]
    Any,

    [Description(@"Первый в Первом или Последнем отрезке бронирования")]
    FirstInOutBound
}
