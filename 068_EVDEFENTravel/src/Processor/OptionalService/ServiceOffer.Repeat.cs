/*
 * Holds one optional-service offer as a positional record, where SsrCode and ServiceType are the
 * only members that cannot be null.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.OptionalService;

public record ServiceOffer(
    bool? Offered,
    string? ServiceStatus,
    string? OfferId,
    OptionalServiceTypeEnum ServiceType,
    string? Quantity,
    string? SupplierCode,
    string SsrCode,
    string? RficCode,
    string? RficSubcode,
    string? Description,
    MoneyValue? TotalPrice,
    MoneyValue? BaseFare,
    MoneyValue? TaxTotal);
