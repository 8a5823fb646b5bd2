/*
 * Cancels a hotel booking through one SOAP round trip and returns the reply as HotelCancelRsp.
 * Service blocks and ServiceAsync awaits, but both build the same message. Each puts the request
 * in the body of a new envelope, adds supportedVersions as its one header, posts it to Url under
 * the fixed SOAP action, and reads the reply body back as the typed response.
 */
namespace webservices.fenvato;

public class HotelCancelServiceBinding
{
    public const string ServiceServiceName = "HotelService";

    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/HotelService";

    /// <summary>
    /// Url is a public instance field, so each binding object can point at its own endpoint.
    /// ServiceSoapActionName is a constant, so it stays the same when Url is reassigned.
    /// </summary>
    public String Url = "http://localhost:8080/kestrel/HotelService";

    public HotelCancelRsp Service(SimpleSOAPClient.SoapClient client, HotelCancelReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<HotelCancelRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<HotelCancelRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, HotelCancelReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        // ct goes only to SendAsync, so building the envelope and reading the reply body cannot be
        // cancelled through it.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<HotelCancelRsp>(responseEnvelope);
    }
}
