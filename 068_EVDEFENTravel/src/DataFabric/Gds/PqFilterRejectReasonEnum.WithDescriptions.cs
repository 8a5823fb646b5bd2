/*
 * Reasons a price-quote filter rejects a candidate, each with a Russian description for users. The
 * groups are: missing reference data (the NoReference members), missing data on the candidate
 * (NoPqTotal, NoFareRule), a difference from the reference (the Unequal members,
 * UnmatchedBaggage), ticketing-date limits, and a total above the reference.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

public enum PqFilterRejectReasonEnum
{
    /// <summary>
    /// EmptyInput is 0, so an unassigned field of this type reads as EmptyInput, not as "no
    /// reason".
    /// </summary>
    [Description("Пустой input данных")]
    EmptyInput,

    [Description("Нет сегментов для сравнения")]
    NoReferenceSegment,

    [Description("Не задан резерв для сравнения ПК")]
    NoReferencePq,

    [Description("Сравнение разных классов бронирования")]
    UnequalFarebasis,

    [Description("Сравнение разных брендов")]
    UnequalBrand,

    [Description("Сравнение разных классов фарбазиса")]
    UnequalBookClass,

    [Description("Нет сегментов для сравнения багажей")]
    NoReferenceBaggage,

    [Description("Полное не соответствие бэггажа")]
    UnmatchedBaggage,

    [Description("В PQ сохранённой цены нет стоимости, не с чем сравнивать")]
    NoPqTotal,

    [Description("Сравнение разных кабин")]
    UnequalCabin,

    [Description("Нет референсных данных по FareRule")]
    NoReferenceFareRule,

    [Description("Нет данных FareRule")]
    NoFareRule,

    [Description("Не совпадают данные FareRule")]
    UnequalFareRule,

    [Description("Выход за declaredValidUntilDate")]
    MissedLastTicketingDate,

    [Description("Дата окончания ТВ хуже чем у бронирования")]
    WorseLastTicketingDate,

    [Description("Полная цена выше рефернсной (с Markup и auto*EM)")]
    TotalGreaterReference,
}
