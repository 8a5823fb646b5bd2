/*
 * Flags naming the coupon parameters a comparison checks. Each named member is one bit, so any mix
 * can be combined with bitwise or, and Undefined (zero) means nothing is checked. The members are
 * not listed in bit order: SegmentStatus is bit 0, AlternativeRoute bit 8, and the Arrival pair
 * bits 19 and 20.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.Processor.Conditions;

[Flags, SuppressMessage(@"ReSharper", @"BadControlBracesLineBreaks")]
public enum ComparedCouponParametersEnum
{
    [Description("Не указан (не проверяется)")]
    Undefined = 0,

    [Description("Код авиакомпании")]
    MarketingCarrier = 1 << 1,

    [Description("Номер рейса")]
    FlightNumber = 1 << 2,

    [Description("Класс бронирования")]
    ClassOfService = 1 << 3,

    [Description("Время отправления")]
    DepartureTime = 1 << 4,

    [Description("Дата отправления")]
    DepartureDate = 1 << 5,

    /// <summary>
    /// Each place has a ButNotCity and a City bit, matching the point alone or the point together
    /// with its city. A caller may set either bit or both.
    /// </summary>
    [Description("Пункт отправления (не город)")]
    DepartureButNotCity = 1 << 6,

    [Description("Пункт отправления (вместе с городом)")]
    DepartureCity = 1 << 7,

    [Description("Сегмент удалён")]
    SegmentRemoved = 1 << 9,

    [Description("Пункт прибытия (не город)")]
    ArrivalButNotCity = 1 << 19,

    [Description("Пункт прибытия (вместе с городом)")]
    ArrivalCity = 1 << 20,

    [Description("Окончание перелёта (не город)")]
    EndButNotCity = 1 << 10,

    [Description("Окончание перелёта (вместе с городом)")]
    EndCity = 1 << 11,

    [Description("Пункт назначения (не город)")]
    DestinationButNotCity = 1 << 12,

    [Description("Пункт назначения (вместе с городом)")]
    DestinationCity = 1 << 13,

    [Description("Конечный пункт (не город)")]
    ReturnButNotCity = 1 << 14,

    [Description("Конечный пункт (вместе с городом)")]
    ReturnCity = 1 << 15,

    [Description("Пункт первого отправления (не город)")]
    OriginButNotCity = 1 << 16,

    [Description("Пункт первого отправления (вместе с городом)")]
    OriginCity = 1 << 17,

    /// <summary>
    /// Increase and decrease of the connection count are separate bits, so asking for any change in
    /// the count needs both.
    /// </summary>
    [Description("Количество connection-а")]
    ConnectionNumberIncreased = 1 << 21,

    [Description("Количество connection-а снизилось")]
    ConnectionNumberDecreased = 1 << 22,

    [Description("Статус сегмента бронирования")]
    SegmentStatus = 1 << 0,

    [Description("Альтернативный маршрут")]
    AlternativeRoute = 1 << 8,

    [Description("Противоречивая история")]
    BrokenHistory = 1 << 23,

    /// <summary>
    /// All sets every bit from 0 to 23, giving 16777215. That includes bit 18, which no member
    /// names, so check the shifts, not the order in the source, before you choose a bit for a new
    /// member.
    /// </summary>
    [Description("Все параметры")]
    All = MarketingCarrier | FlightNumber | ClassOfService | DepartureTime | DepartureDate | DepartureButNotCity
        | DepartureCity | ArrivalButNotCity | ArrivalCity | EndButNotCity | EndCity | DestinationButNotCity | DestinationCity | ReturnButNotCity | ReturnCity
        | OriginButNotCity | OriginCity | SegmentStatus | AlternativeRoute | ConnectionNumberIncreased | ConnectionNumberDecreased | BrokenHistory
        | SegmentRemoved | (1 << 18)
}
