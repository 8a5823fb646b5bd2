/*
 * Creates a hotel reservation with a single SOAP call and returns the HotelCreateReservationRsp
 * read from the reply body. The blocking Service and the awaitable ServiceAsync take the same
 * steps. Each wraps the request in a fresh envelope body, attaches supportedVersions as the sole
 * header, sends it to Url with the fixed action, and deserializes the response body.
 */
namespace webservices.fenvato;

public class HotelReservationServiceBinding
{
    public const string ServiceServiceName = "HotelService";

    /// <summary>
    /// The action string and the default Url match those in HotelCancelServiceBinding. Both
    /// bindings therefore reach one endpoint, and the request type placed in the body is what tells
    /// the two operations apart.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/HotelService";

    public String Url = "http://localhost:8080/kestrel/HotelService";

    public HotelCreateReservationRsp Service(SimpleSOAPClient.SoapClient client, HotelCreateReservationReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<HotelCreateReservationRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<HotelCreateReservationRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, HotelCreateReservationReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<HotelCreateReservationRsp>(responseEnvelope);
    }
}
