/*
 * Which carrier a condition compares: any, the marketing carrier the segments were sold under, the
 * carrier actually operating them, or the carrier that issued the tickets or equivalent documents.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum CarrierCodeTypeEnum
{
    [Description("Любой")]
    Any,

    [Description("Перевозчик под чьим кодом продавались сегменты бронирования")]
    Marketing,

    [Description("Сегменты бронирования фактически выполняются указанным перевозчиком")]
    OperatedBy,

    [Description("Перевозчик который выписал билеты или эквивалентные документы на проживание или прокат железнодорожный транспорт")]
    TicketIssuer
}
