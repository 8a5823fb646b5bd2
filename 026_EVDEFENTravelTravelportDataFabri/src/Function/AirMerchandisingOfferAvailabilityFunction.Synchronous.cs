/*
 * Requests the optional service offers available for an existing booking and regroups the reply by
 * segment and traveller. GetOffersAsync builds host reservations from the universal record and
 * stores them in a field that PrepareRequest reads when CallAsync invokes the service. It then
 * hands the reply to ProcessResponse. ProcessResponse resolves each service's type, wraps the
 * service in a ServiceOffer and files it under every segment and traveller pair the service lists.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.OptionalService;
using EVDEFEN.Travel.Rfic;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

public class AirMerchandisingOfferAvailabilityFunction : UapiFunctionBase<AirMerchandisingOfferAvailabilityRsp>
{
    /// <summary>
    /// GetOffersAsync sets this just before CallAsync, and PrepareRequest copies it into the
    /// outgoing request.
    /// </summary>
    private HostReservation[] _hostReservations;

    public AirMerchandisingOfferAvailabilityFunction(UapiSessionBase session) : base("AirMerchandisingOfferAvailability", GdsFunctionTypeEnum.AirMerchandisingOfferAvailability, session)
    {
    }

    protected override async Task<AirMerchandisingOfferAvailabilityRsp> CallServiceAsync(DataContext context)
    {
        var req = PrepareRequest();

        var binding = new AirMerchandisingOfferAvailabilityBinding
        {
            Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last()
        };

        var answer = await binding.ServiceAsync(UapiSession.SessionSoapClient, req, GetLogItem(context));

        return answer;
    }

    protected override string GetErrorText(DataContext context, AirMerchandisingOfferAvailabilityRsp reply)
    {
        if (reply.ResponseMessage == null || reply.ResponseMessage.Length == 0)
            return null;

        // Errors containing "ticket retrieve" are ignored, and so are errors with null text, since
        // a null IndexOf result is never equal to -1.
        var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error && rm.Value?.IndexOf("ticket retrieve") == -1).ToArray();
        var errorMsg = string.Join("\r\n", errors.Select(e => e.Value));

        _logger.Debug("{Name} error message: {Error}", FunctionName, errorMsg);

        var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
        var warnMsg = string.Join("\r\n", warnings.Select(e => $"Warning: {e.Value}"));

        _logger.Debug("{Name} warning messages: {Warn}", FunctionName, warnMsg);

        var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);

        _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infos.Select(e => e.Value)));

        // With no error text the reply counts as successful even if warnings exist; warnings are
        // appended only beneath real errors.
        if (string.IsNullOrWhiteSpace(errorMsg))
            return null;

        return !string.IsNullOrWhiteSpace(warnMsg) ? $"{errorMsg}\r\n{warnMsg}" : errorMsg;
    }

    private AirMerchandisingOfferAvailabilityReq PrepareRequest()
    {
        var request = new AirMerchandisingOfferAvailabilityReq();
        ((BaseReq1)request).PrepareRequest(UapiSession);
        ((BaseReq1)request).RetrieveProviderReservationDetails = true;
        request.HostReservation = _hostReservations;

        return request;
    }

    public async Task<GdsOptionalServicesOffers> GetOffersAsync(DataContext context, UniversalRecord universalRecord, CancellationToken ct)
    {
        var hostReservations = new List<HostReservation>();

        // One host reservation is built per supplier locator of the first record item; for
        // example, two carrier locators under one provider reservation give two entries that share
        // the provider and universal locator codes.
        foreach (var supplierLocator in ((typeBaseAirReservation)universalRecord.Items.First()).SupplierLocator)
        {
            var providerReservation = universalRecord.ProviderReservationInfo.First(x => x.Key == supplierLocator.ProviderReservationInfoRef);

            hostReservations.Add(new HostReservation
            {
                Carrier = supplierLocator.SupplierCode,
                CarrierLocatorCode = supplierLocator.SupplierLocatorCode,
                ProviderCode = providerReservation.ProviderCode,
                ProviderLocatorCode = providerReservation.LocatorCode,
                UniversalLocatorCode = universalRecord.LocatorCode
            });
        }
   
        _hostReservations = hostReservations.ToArray();

        var response = await CallAsync(context, ct);

        return ProcessResponse(context, response);
    }

    private GdsOptionalServicesOffers ProcessResponse(DataContext context, AirMerchandisingOfferAvailabilityRsp response)
    {
        // A reply without optional services yields null rather than an empty offer set, so callers
        // must check for null.
        if (response?.OptionalServices?.OptionalService == null)
            return null;

        // Maps a segment reference to a traveller reference, and then to the offers for that
        // segment and traveller pair.
        var dictionary = new Dictionary<string, Dictionary<string, List<ServiceOffer>>>();

        foreach (var optionalService in response.OptionalServices.OptionalService)
        {
            // Enum.TryParse also accepts numeric text, so a parsed value is checked with
            // IsDefined. If parsing fails or the value is undefined, the type is derived from the
            // issuance reason and service sub code instead.
            if (!Enum.TryParse<OptionalServiceTypeEnum>(optionalService.Type, out var type) || !Enum.IsDefined(typeof(OptionalServiceTypeEnum), type))
                type = Rfisc.Default.GetOptionalServiceTypeFromRfic(optionalService.IssuanceReason, optionalService.ServiceSubCode, context);

            // Services whose type still cannot be resolved are logged and left out of the result,
            // rather than failing the whole reply.
            if (!Enum.IsDefined(typeof(OptionalServiceTypeEnum), type))
            {
                _logger.Error("Unsupported optional service type {ServiceType}", optionalService.Type);
                continue;
            }

            // An offer is flagged available only when its status is exactly "Offered", compared
            // case-sensitively; the raw status text is kept alongside.
            var serviceOffer = new ServiceOffer(optionalService.ServiceStatus == "Offered",
                optionalService.ServiceStatus,
                optionalService.Key,
                type,
                optionalService.Quantity,
                optionalService.SupplierCode,
                optionalService.SSRCode,
                optionalService.IssuanceReason,
                optionalService.ServiceSubCode,
                optionalService.ServiceInfo?.Description == null ? null : string.Join("\n", optionalService.ServiceInfo.Description),
                optionalService.TotalPrice == null ? null : new MoneyValue(optionalService.TotalPrice),
                optionalService.BasePrice == null ? null : new MoneyValue(optionalService.BasePrice),
                optionalService.Taxes == null ? null : new MoneyValue(optionalService.Taxes));

            // The same ServiceOffer instance is added under each segment and traveller pair it
            // lists; for example, data for S1/T1 and S2/T1 puts it in both S1 and S2 under T1.
            foreach (var serviceData in optionalService.ServiceData)
            {
                var segRef = serviceData.AirSegmentRef;
                var pax = serviceData.BookingTravelerRef;

                if (dictionary.TryGetValue(segRef, out var segments))
                {
                    if (segments.TryGetValue(pax, out var offers))
                        offers.Add(serviceOffer);
                    else
                        segments.Add(pax, [serviceOffer]);
                }
                else
                    dictionary.Add(segRef, new() { { pax, [serviceOffer] } });
            }
        }

        // Flattens the nested dictionary into an array of segment offers, each holding
        // per-traveller offer arrays, and keeps the raw reply next to them.
        return new(response, dictionary.Select(x => new SegmentServiceOffers(x.Key, x.Value.Select(y => new PaxServiceOffers(y.Key, y.Value.ToArray())).ToArray())).ToArray());
    }
}
