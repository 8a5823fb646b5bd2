/*
 * How a new ticketing date is chosen: an exact date and time, the TTL date, the current date, or a
 * number of days before departure.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Actions;

public enum UpdateTkDateTypeEnum
{
    [Description(@"Конкретная дата и время")]
    ExactDateTime,

    [Description(@"Взять из EVDEFEN.Ticket.DateFromTTL")]
    Ttl,

    [Description(@"Текущая дата")]
    FromCurrentDate,

    [Description(@"Вычислить от даты вылета (указанное количество дней до вылета)")]
    DaysBeforeDeparture,
}
