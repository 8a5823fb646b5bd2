/*
 * Gives each kind of field found on a ticket screen a fixed integer code, numbered without gaps
 * from 0 to 37.
 */
namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens;

/// <summary>
/// Screen field types
/// </summary>
public enum ScreenFieldTypeEnum
{
    /// <summary>
    /// Zero, so any field or variable of this type that is never assigned reads as Unclassified.
    /// </summary>
    Unclassified = 0,

    TextLine = 1,

    /// <summary>
    /// Empty screen line
    /// </summary>
    EmptyLine = 2,

    ErrorLine = 3,

    CouponCode = 4,

    Next = 5,

    Multidocs = 6,

    Quit = 7,

    Penalty = 8,

    TaxCode = 9,

    TaxAmount = 10,

    AdditionalTaxes = 11,

    Previous = 12,

    Zp1 = 13,

    Zp2 = 14,

    Xf = 15,

    CommissionAmount = 16,

    CommissionPercent = 17,

    DkNumber = 18,

    Tourcode = 19,

    InvoiceNumber = 20,

    FreeText = 21,

    Refund = 22,

    Waiver = 23,

    ManualRefund = 24,

    Fop1Amount = 25,

    Fop1Cash = 26,

    Fop1Check = 27,

    Fop1Card = 28,

    Fop1CardNumber = 29,

    /// <summary>
    /// The Fop2 members repeat the five Fop1 kinds in the same order, each five above its
    /// counterpart; for example, Fop2Card is 33, which is Fop1Card's 28 plus 5.
    /// </summary>
    Fop2Amount = 30,

    Fop2Cash = 31,

    Fop2Check = 32,

    Fop2Card = 33,

    Fop2CardNumber = 34,

    TaxComparision = 35,

    TaxUpdate = 36,

    DomesticInternationalTransborder = 37,
}
