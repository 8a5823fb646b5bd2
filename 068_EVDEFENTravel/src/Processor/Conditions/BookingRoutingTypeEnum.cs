/*
 * Routing kinds a condition can require, from Any 0 to OneWay 5.
 */
namespace EVDEFEN.Travel.Processor.Conditions;

public enum BookingRoutingTypeEnum
{
    Any,

    Domestic,

    DirectNonConnecting,

    IntermediateLanding,

    Specified,

    OneWay
}
