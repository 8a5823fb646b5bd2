/*
 * Side of a hotel segment: active or passive; Active is zero.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum HotelSegmentTypeEnum
{
    [Description("Активная сторона")]
    Active,

    [Description("Пассивная сторона")]
    Passive
}
