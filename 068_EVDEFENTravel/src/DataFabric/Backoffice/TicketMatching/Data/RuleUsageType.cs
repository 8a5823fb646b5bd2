/*
 * Says what a ticket-matching rule is used for: binding ticket fields to backoffice fields, or
 * checking the payment, its type, its amounts, the fee or the markup. Disabled is 6 and
 * WhileMatching is 7.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

public enum RuleUsageType
{
    [Description("Привязка полей билета к полям бэкофиса")]
    FieldConnected,

    [Description("Корректность выплаты")]
    InvoiceChecking,

    [Description("Корректность типа выплаты")]
    InvoiceTypeChecking,

    [Description("Корректность сумм выплаты")]
    AmountChecking,

    [Description("Корректность комиссии")]
    FeeChecking,

    [Description("Корректность наценки")]
    MarkupChecking,

    Disabled,
    // the names below are used by callers in this tree
    WhileMatching = 7,
}
