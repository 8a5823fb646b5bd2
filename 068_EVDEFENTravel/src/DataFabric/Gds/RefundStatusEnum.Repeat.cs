/*
 * Refund state: Unknown 0, Refunded 1, Cancelled 2.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public enum RefundStatusEnum
{
    Unknown,

    Refunded,

    Cancelled
}
