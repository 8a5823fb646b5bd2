/*
 * Amount scope: the whole booking's total, or one passenger's total.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.WF;

public enum AmountTypeEnum
{
    [Description("Общий на бронь")]
    BookingTotal,

    [Description("Для пассажира")]
    PAXTotal
}
