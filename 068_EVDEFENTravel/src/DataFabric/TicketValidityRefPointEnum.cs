/*
 * Point from which ticket validity is counted: the issue date, the departure date or the last
 * coupon date.
 */
namespace EVDEFEN.Travel.DataFabric;

public enum TicketValidityRefPointEnum
{
    IssueDate,
    DepartureDate,
    LastCouponDate
}
