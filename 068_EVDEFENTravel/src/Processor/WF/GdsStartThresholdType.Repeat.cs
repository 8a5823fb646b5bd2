/*
 * Base a threshold is measured from: the original or the current booking total, or the original
 * total for a given passenger type or the current total for any passenger.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.WF;

public enum GdsStartThresholdType
{
    [Description(@"Начальная Стоимость бронирования")]
    OriginalBookingTotal,

    [Description(@"Начальная Стоимость бронирования для определенного типа пассажира")]
    OriginalAnyPaxTotal,

    [Description(@"Текущая Стоимость бронирования")]
    CurrentBookingTotal,

    [Description(@"Текущая Стоимость бронирования для любого пассажира")]
    CurrentAnyPaxTotal
}
