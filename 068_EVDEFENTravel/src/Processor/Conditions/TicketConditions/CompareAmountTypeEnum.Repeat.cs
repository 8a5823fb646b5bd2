/*
 * Which ticket amount is compared: the total, the fare only, or the taxes only.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public enum CompareAmountTypeEnum
{
    [Description("Общая по билету")]
    Total,

    [Description("Только тариф")]
    Fare,

    [Description("Только налоги")]
    Tax
}
