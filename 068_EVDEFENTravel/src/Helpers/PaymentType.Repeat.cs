/*
 * Payment kind: Unknown 0, Cash 1, Card 2.
 */
namespace EVDEFEN.Travel.Helpers;

public enum PaymentType
{
    Unknown = 0,

    Cash = 1,

    Card = 2
}
