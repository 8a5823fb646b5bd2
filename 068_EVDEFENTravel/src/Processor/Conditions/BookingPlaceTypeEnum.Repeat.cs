/*
 * Which point of a booking a place condition checks: any, departure, arrival or destination; Any
 * is zero.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum BookingPlaceTypeEnum
{
    [Description("Любое")]
    Any,

    [Description("Порт отправления")]
    Departure,

    [Description("Порт прибытия")]
    Arrival,

    [Description("Порт назначения")]
    Destination,

}
