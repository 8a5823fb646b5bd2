/*
 * Creates a saved trip with one SOAP request and returns the SavedTripCreateRsp taken from the
 * reply body. Service and ServiceAsync build the same envelope. The request becomes the body and
 * supportedVersions the only header, and the envelope is sent to Url under the
 * SavedTripCreateService action. The two methods differ only in whether the caller blocks or
 * awaits.
 */
namespace webservices.fenvato;

public class SavedTripCreateServiceBinding
{
    public const string ServiceServiceName = "SavedTripCreateService";

    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SavedTripCreateService";

    public String Url = "http://localhost:8080/kestrel/SavedTripCreateService";

    public SavedTripCreateRsp Service(SimpleSOAPClient.SoapClient client, SavedTripCreateReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        // The calls nest from the inside out. Prepare starts an envelope, Body places the request
        // in it, and WithHeaders then adds the header array, so the finished envelope carries both
        // body and header when it is sent.
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<SavedTripCreateRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<SavedTripCreateRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, SavedTripCreateReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<SavedTripCreateRsp>(responseEnvelope);
    }
}
