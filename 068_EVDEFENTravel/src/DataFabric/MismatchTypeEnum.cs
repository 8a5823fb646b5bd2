/*
 * Kinds of ticket mismatch: not found, payment type, total, invoice and missing sales info.
 */
namespace EVDEFEN.Travel.DataFabric;

public enum MismatchTypeEnum
{
    NotFound,
    FopType,
    TicketTotal,
    NotInvoiced,
    InvoiceType,
    SalesInfoNotFound
}
