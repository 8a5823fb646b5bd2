/*
 * Which flight segments a check covers: any single one, all of them, or all codeshare segments.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum CheckOptionEnum
{
    [Description("Любой сегмент перелета")]
    AnyFlightSegment,

    [Description("Все сегменты перелета")]
    AllFlightSegments,

    [Description("Все сегменты перелёта состоящие в коде-шэре")]
    AllCodeShareSegments
}
