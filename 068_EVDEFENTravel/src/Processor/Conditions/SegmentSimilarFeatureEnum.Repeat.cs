/*
 * Flags for the features compared when judging segments similar; combine them with bitwise or, so
 * FlightNumber | Date is 10.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

[Flags, SuppressMessage("ReSharper", "BadControlBracesLineBreaks")]
public enum SegmentSimilarFeatureEnum
{
    /// <summary>
    /// None is zero and hidden from property editors, so HasFlag(None) is always true.
    /// </summary>
    [Description(""), Browsable(false)]
    None = 0,
    /// <summary>
    /// This is a bit of its own, not Origin | Destination (384), so setting it sets neither of
    /// those two.
    /// </summary>
    [Description(@"Пункты отправления/назначения")]
    OriginDestination = 1 << 0,
    [Description(@"Номер рейса")]
    FlightNumber = 1 << 1,
    [Description(@"Класс бронирования")]
    BookingClass = 1 << 2,
    [Description(@"Дата")]
    Date = 1 << 3,
    [Description(@"Время вылета")]
    Time = 1 << 4,
    [Description(@"Статус")]
    Status = 1 << 5,
    [Description(@"Индекс перевозчика под чьим кодом продавались сегменты бронирования")]
    MarketingCarrier = 1 << 6,
    [Description(@"Пункт отправления")]
    Origin = 1 << 7,
    [Description(@"Пункт назначения")]
    Destination = 1 << 8
}
