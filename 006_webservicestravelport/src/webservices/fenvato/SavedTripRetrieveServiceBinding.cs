/*
 * Retrieves a saved trip over SOAP and hands back the reply body typed as SavedTripRetrieveRsp.
 * The request is placed in a new envelope body and supportedVersions is added as the one header.
 * The envelope is then posted to Url under the retrieve action, and both methods perform these
 * steps in the same order.
 */
namespace webservices.fenvato;

public class SavedTripRetrieveServiceBinding
{
    public const string ServiceServiceName = "SavedTripRetrieveService";

    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SavedTripRetrieveService";

    public String Url = "http://localhost:8080/kestrel/SavedTripRetrieveService";

    public SavedTripRetrieveRsp Service(SimpleSOAPClient.SoapClient client, SavedTripRetrieveReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<SavedTripRetrieveRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<SavedTripRetrieveRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, SavedTripRetrieveReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        // ct goes only to SendAsync. ConfigureAwait(false) means the body read below may run on a
        // thread-pool thread instead of the caller's context, so nothing after this await relies
        // on that context.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<SavedTripRetrieveRsp>(responseEnvelope);
    }
}
