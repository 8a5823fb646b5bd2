using BrivoLio;
using EVDEFEN.DictSync.Dictionary.RFIC;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.OptionalService;

/// <param name="Offered">Dit wordt gedefinieerd voor de aangeboden service. Wordt true of false, niet null.</param>
/// <param name="SegmentTattoos">De segmenten waar deze service betrekking op heeft.</param>
/// <param name="ServiceStatus">De status van de service.</param>
/// <param name="OfferId">OfferID</param>
/// <param name="ServiceType">Het type service.</param>
/// <param name="Quantity">De hoeveelheid van de service.</param>
/// <param name="SupplierCode">De airline code van de aanbieder van deze optionale service.</param>
/// <param name="SsrCode">De ssr code</param>
/// <param name="RficCode">De rfic</param>
/// <param name="RficSubcode">De rficsub</param>
/// <param name="Description">Omschrijving van de service. Bedoeld om aan de passagier te laten zien.</param>
/// <param name="TotalPrice">De totale prijs voor de offer.</param>
/// <param name="BaseFare">Het fare deel van de prijs.</param>
/// <param name="TaxTotal">Het taxes deel van de prijs.</param>
/// <param name="IsPrivate">Indicatie of het een RR of SafeSocket NDC service is</param>
public record ServiceOffer(bool? Offered,
    string[] SegmentTattoos,
    string ServiceStatus,
    string OfferId,
    OptionalServiceTypeEnum ServiceType,
    string Quantity,
    string SupplierCode,
    string SsrCode,
    string RficCode,
    string RficSubcode,
    string Description,
    MoneyValue TotalPrice,
    MoneyValue BaseFare,
    MoneyValue TaxTotal,
    bool? IsPrivate);
