/*
 * Routing a booking condition can require: any, within one country, nonstop, with an intermediate
 * landing, a specified routing, or OneWay, whose description reads complex routing.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum BookingRoutingTypeEnum
{
    [Description("Любое")]
    Any,

    [Description("Перелёт внутри одного государства")]
    Domestic,

    [Description("Перелет без остановок")]
    DirectNonConnecting,

    [Description("Перелет с промежуточной посадкой")]
    IntermediateLanding,

    [Description("Указанный перелет")]
    Specified,

    [Description("Сложный перелет")]
    OneWay
}
