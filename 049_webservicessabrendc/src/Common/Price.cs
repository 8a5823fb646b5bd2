/*
 * Pricing amounts with their tax, surcharge and fee breakdowns, plus price and penalty
 * differentials, as JSON-bound classes. Totals are stored as read and never recomputed from the
 * breakdown arrays, so a TotalAmount need not equal the sum of its parts. Tax is reused by Price,
 * TaxSummary and DifferentialPrice, so changing its keys changes all three payloads.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common;

public class Tax
{
    [JsonPropertyName("amount")]
    public AmountCurrency? Amount { get; set; }

    [JsonPropertyName("countryCode")]
    public string? CountryCode { get; set; }

    [JsonPropertyName("taxCode")]
    public string? TaxCode { get; set; }

    [JsonPropertyName("taxTypeCode")]
    public string? TaxTypeCode { get; set; }

    [JsonPropertyName("description")]
    public string? Description { get; set; }

    /// <summary>
    /// Nullable bools read as true, false or null. Null covers both a missing key and an explicit
    /// JSON null.
    /// </summary>
    [JsonPropertyName("refundable")]
    public bool? Refundable { get; set; }

    [JsonPropertyName("collectionInd")]
    public bool? CollectionInd { get; set; }

    [JsonPropertyName("qualifierCode")]
    public string? QualifierCode { get; set; }

    [JsonPropertyName("qualifierCodeText")]
    public string? QualifierCodeText { get; set; }
}

public class TaxSummary
{
    [JsonPropertyName("totalTaxAmount")]
    public AmountCurrency? TotalTaxAmount { get; set; }

    [JsonPropertyName("allRefundableInd")]
    public bool? AllRefundableInd { get; set; }

    /// <summary>
    /// A JSON null or a missing key leaves this null rather than an empty array, so callers must
    /// check before iterating. The same holds for every array here.
    /// </summary>
    [JsonPropertyName("taxes")]
    public Tax[]? Taxes { get; set; }

}

public class Surcharge
{
    [JsonPropertyName("totalAmount")]
    public AmountCurrency? TotalAmount { get; set; }

    [JsonPropertyName("breakdown")]
    public SurchargeFee[]? Breakdown { get; set; }
}

public class SurchargeFee
{
    [JsonPropertyName("amount")]
    public AmountCurrency? Amount { get; set; }

    [JsonPropertyName("localAmount")]
    public AmountCurrency? LocalAmount { get; set; }

    [JsonPropertyName("description")]
    public string? Description { get; set; }

    [JsonPropertyName("designatorCode")]
    public string? DesignatorCode { get; set; }

    [JsonPropertyName("refundable")]
    public bool? Refundable { get; set; }
}

public class Price
{
    [JsonPropertyName("baseAmount")]
    public AmountCurrency? BaseAmount { get; set; }

    [JsonPropertyName("equivAmount")]
    public AmountCurrency? EquivAmount { get; set; }

    [JsonPropertyName("totalAmount")]
    public AmountCurrency? TotalAmount { get; set; }

    [JsonPropertyName("totalTaxAmount")]
    public AmountCurrency? TotalTaxAmount { get; set; }

    /// <summary>
    /// This uses TaxableAmountCurrency, a different type from the AmountCurrency fields beside it,
    /// so the two are not interchangeable in code.
    /// </summary>
    [JsonPropertyName("totalFeeAmount")]
    public TaxableAmountCurrency? TotalFeeAmount { get; set; }

    [JsonPropertyName("nonRefundableBaseAmount")]
    public AmountCurrency? NonRefundableBaseAmount { get; set; }

    [JsonPropertyName("taxBreakdowns")]
    public Tax[]? TaxBreakdowns { get; set; }

    [JsonPropertyName("surcharges")]
    public Surcharge[]? Surcharges { get; set; }

    [JsonPropertyName("feeBreakdowns")]
    public TicketPriceFee[]? FeeBreakdowns { get; set; }
}

/// <summary>
/// The total sits three levels deep, at diffPrice.price.totalAmount, so each level must be
/// null-checked before reading it.
/// </summary>
public class PriceDifferential
{
    [JsonPropertyName("diffPrice")]
    public DiffPrice? DiffPrice { get; set; }
}

public class DiffPrice
{
    [JsonPropertyName("price")]
    public DifferentialPrice? Price { get; set; } 
}

public class DifferentialPrice
{
    [JsonPropertyName("totalAmount")]
    public AmountCurrency? TotalAmount { get; set; }

    [JsonPropertyName("balanceAmount")]
    public AmountCurrency? BalanceAmount { get; set; }

    [JsonPropertyName("totalTaxAmount")]
    public AmountCurrency? TotalTaxAmount { get; set; }

    [JsonPropertyName("taxBreakdowns")]
    public Tax[]? TaxBreakdowns { get; set; }

    [JsonPropertyName("taxAllRefundableInd")]
    public bool? TaxAllRefundableInd { get; set; }
}

public class PenaltyDifferential
{
    [JsonPropertyName("baseAmount")]
    public AmountCurrency? BaseAmount { get; set; }

    [JsonPropertyName("totalAmount")]
    public AmountCurrency? TotalAmount { get; set; }

    /// <summary>
    /// The key holds an array despite the singular name. A single JSON object here makes
    /// deserialization throw a JsonException.
    /// </summary>
    [JsonPropertyName("taxSummary")]
    public TaxSummary[]? TaxSummary { get; set; }
}
