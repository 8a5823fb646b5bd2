/*
 * Which segment time a condition uses: any, departure or arrival.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum SegmentTimeTypeEnum
{
    [Description(@"Любое")]
    Any,

    [Description(@"Время отправления")]
    Departure,

    [Description(@"Время прибытия")]
    Arrival
}
