/*
 * Holds the result of reshopping an order for a refund. It has flags for void, delete and refund,
 * per-item refund lines, and order-level totals for the original fare, the penalty, the amounts
 * due, and the amounts refunded or deducted.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class OrderReshopForRefundResult
{
    public string OrderID { get; set; }

    public string ShoppingResponseID { get; set; }

    public string OfferID { get; set; }

    public string OwnerID { get; set; }

    public bool IsVoid { get; set; }

    public bool IsDelete { get; set; }

    public bool IsRefund { get; set; }

    public RefundItem[] RefundItems { get; set; }

    public MoneyValue OriginalBaseFareTotal { get; set; }
    public MoneyValue OriginalTaxesTotal { get; set; }

    /// <summary>
    /// Backing field that stays null until a grand total is set explicitly; it is protected, so
    /// subclasses can tell the two cases apart.
    /// </summary>
    protected MoneyValue _OriginalGrandTotal;
    public MoneyValue OriginalGrandTotal
    {
        // Falls back to base fare plus taxes when no grand total was set. For example, 100 base
        // and 20 taxes read as 120. Setting null restores the fallback. The sum uses MoneyValue's
        // + operator, which decides how null operands and currencies are handled.
        get => _OriginalGrandTotal ?? (OriginalBaseFareTotal + OriginalTaxesTotal);
        set => _OriginalGrandTotal = value;
    }

    public MoneyValue PenaltyAmountTotal { get; set; }
    public MoneyValue ReshopDueByAirlineTotal { get; set; }
    public MoneyValue ReshopDueByPassengerTotal { get; set; }
    public MoneyValue ReshopDueTaxesTotal { get; set; }
    public MoneyValue ToBeRefundedTotal { get; set; }
    public MoneyValue ToBeDeductedTotal { get; set; }

    /// <summary>
    /// Extends the accept-reshop item with per-passenger-type amounts and two tax lists, AllTaxes
    /// and RefundTaxes.
    /// </summary>
    public class RefundItem : NdcAcceptReshopFunction.OfferItemPaxes
    {
        public string PqTattoo { get; set; }

        public string PaxType { get; set; }

        public int PaxQuantity { get; set; }

        public MoneyValue OriginalBaseItemTotal { get; set; }

        public MoneyValue OriginalTaxesItemTotal { get; set; }

        public MoneyValue PenaltyAmountItemTotal { get; set; }

        public MoneyValue ReshopDueByAirlineItemTotal { get; set; }

        public MoneyValue ReshopDueByPassengerItemTotal { get; set; }

        public MoneyValue ReshopDueTaxesItemTotal { get; set; }

        public GdsTax[] AllTaxes { get; set; }

        public GdsTax[] RefundTaxes { get; set; }
    }
}
