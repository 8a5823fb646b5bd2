/*
 * Sends a Travelport Universal API air merchandising fulfillment request that books optional
 * services against an existing universal record. ReserveSeatsAsync derives one host reservation
 * per supplier locator and stores it, along with the segments, travelers and services, in instance
 * fields. It then calls CallAsync, and PrepareRequest reads those fields to build the request
 * inside CallServiceAsync. The reply's universal record is cached on the session, and GetErrorText
 * turns the reply's response messages into an error string or null.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

public class AirMerchandisingFulfillmentFunction : UapiFunctionBase<AirMerchandisingFulfillmentRsp>
{
    /// <summary>
    /// ReserveSeatsAsync fills these four fields and PrepareRequest reads them, so they carry the
    /// public call's inputs to the request built when the service is invoked.
    /// </summary>
    private HostReservation[] _hostReservations;
    private AirSegment[] _airSegments;
    private SearchTraveler[] _searchTravellers;
    private OptionalService[] _optionalServices;

    public AirMerchandisingFulfillmentFunction(UapiSessionBase session) : base("AirMerchandisingFulfillment", GdsFunctionTypeEnum.AirMerchandisingFulfillment, session)
    {
    }

    protected override async Task<AirMerchandisingFulfillmentRsp> CallServiceAsync(DataContext context)
    {
        var req = PrepareRequest();

        var binding = new AirMerchandisingFulfillmentBinding
        {
            Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last()
        };

        var answer = await binding.ServiceAsync(UapiSession.SessionSoapClient, req, new SupportedVersions(), GetLogItem(context), null, CancellationToken.None);

        // Caches the returned record under the locator of the provider reservation whose provider
        // code matches the session's GDS code; the locator is null when nothing matches or the
        // reply carries no record.
        UapiSession.SetCachedBookResponse(context,
            answer?.UniversalRecord?.ProviderReservationInfo.FirstOrDefault(x => x.ProviderCode == _session.GdsCode)?.LocatorCode,
            answer?.UniversalRecord);

        return answer;
    }

    protected override string GetErrorText(DataContext context, AirMerchandisingFulfillmentRsp reply)
    {
        if (reply.ResponseMessage == null || reply.ResponseMessage.Length == 0)
            return null;

        // Errors whose text contains "ticket retrieve" are dropped, and so are errors with null
        // text, because a null IndexOf result never equals -1.
        var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error && rm.Value?.IndexOf("ticket retrieve") == -1).ToArray();
        var errorMsg = string.Join("\r\n", errors.Select(e => e.Value));

        _logger.Debug("{Name} error message: {Error}", FunctionName, errorMsg);

        var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
        var warnMsg = string.Join("\r\n", warnings.Select(e => $"Warning: {e.Value}"));

        _logger.Debug("{Name} warning messages: {Warn}", FunctionName, warnMsg);

        var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);

        _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infos.Select(e => e.Value)));

        // Warnings alone never produce an error: with no error text the method returns null, and
        // warnings are appended below the errors only when both exist.
        if (string.IsNullOrWhiteSpace(errorMsg))
            return null;

        return !string.IsNullOrWhiteSpace(warnMsg) ? $"{errorMsg}\r\n{warnMsg}" : errorMsg;
    }

    private AirMerchandisingFulfillmentReq PrepareRequest()
    {
        var request = new AirMerchandisingFulfillmentReq();
        ((BaseReq1)request).PrepareRequest(UapiSession);
        ((BaseReq1)request).RetrieveProviderReservationDetails = true;
        request.HostReservation = _hostReservations;
        request.AirSolution = new AirSolution
        {
            AirSegment = _airSegments,
            SearchTraveler = _searchTravellers
        };
        request.OptionalServices = new OptionalServices
        {
            OptionalService = _optionalServices
        };

        return request;
    }

    public async Task<AirMerchandisingFulfillmentRsp> ReserveSeatsAsync(DataContext context, UniversalRecord universalRecord, AirSegment[] airSegments,
        SearchTraveler[] searchTravelers, OptionalService[] optionalServices, CancellationToken ct)
    {
        var hostReservations = new List<HostReservation>();

        // Only the record's first item is read, cast to an air reservation; First throws if the
        // record has no items or if no provider reservation matches a supplier locator's
        // reference.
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
        _airSegments = airSegments;
        _searchTravellers = searchTravelers;
        _optionalServices = optionalServices;

        return await CallAsync(context, ct);
    }
}
