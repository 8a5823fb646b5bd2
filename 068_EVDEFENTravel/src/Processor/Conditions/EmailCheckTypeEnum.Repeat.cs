/*
 * Where an email condition looks: the agency database, the agency database with sender and
 * recipient matching, or the booking itself.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions;

public enum EmailCheckTypeEnum
{
    [Description("В базе данных агентства")]
    EmailExists,

    [Description("В базе данных агентства; регистрат отправителя и адрес получателя совпадают")]
    SpecificEmailExists,

    [Description("В бронировании")]
    EmailExistsInGds
}
