namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

/// <summary>
/// Payment method options.
/// </summary>
public enum PaymentMethodType
{
    /// <summary>
    /// Cash is the first member, so an OrderPaymentRequest whose PaymentMethod is never set pays by
    /// cash.
    /// </summary>
    Cash,
    CreditCard,
    TokenizedCard
}

/// <summary>
/// Payment details for paying a travel order.
/// </summary>
public class OrderPaymentRequest
{
    // Order object fields
    public string OrderID { get; set; }
    public string OwnerCode { get; set; }
    /// <summary>
    /// Starts empty, so OrderPayAsync rejects the request until at least one ID is added.
    /// </summary>
    public List<string> OrderItemIDs { get; set; } = new();

    // PaymentInfo object fields
    public decimal Amount { get; set; }
    public string Currency { get; set; }
    public PaymentMethodType PaymentMethod { get; set; }
    /// <summary>
    /// Required for CreditCard and TokenizedCard and not read for Cash.
    /// </summary>
    public CreditCardInfo CreditCard { get; set; }

    // Optional contact information
    public string Email { get; set; }
    public string Phone { get; set; }
}

/// <summary>
/// Credit card details.
/// </summary>
public class CreditCardInfo
{
    public string CardTypeCode { get; set; }       // Vendor code
    public string CardNumber { get; set; }
    public string CardHolderName { get; set; }     // optional display
    public string ExpiryDate { get; set; }
    public string CVV { get; set; }

    // Billing address
    public string BillingStreet { get; set; }      // Primary street address
    public string BillingCity { get; set; }        // City
    public string BillingPostal { get; set; }      // ZIP/Postal code
    public string BillingCountry { get; set; }     // Country code
}
