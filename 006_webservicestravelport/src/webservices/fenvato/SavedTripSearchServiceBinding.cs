/*
 * Searches saved trips over SOAP and returns the SavedTripSearchRsp read from the reply body. Both
 * methods build the envelope the same way: the request goes in as the body and supportedVersions
 * as the single header. The envelope is then sent to Url under the search action, with Service
 * blocking and ServiceAsync awaiting the response.
 */
namespace webservices.fenvato;

public class SavedTripSearchServiceBinding
{
    public const string ServiceServiceName = "SavedTripSearchService";

    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SavedTripSearchService";

    public String Url = "http://localhost:8080/kestrel/SavedTripSearchService";

    public SavedTripSearchRsp Service(SimpleSOAPClient.SoapClient client, SavedTripSearchReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        // This path has no CancellationToken, so once the send starts, a blocking call cannot be
        // cancelled through this method.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<SavedTripSearchRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<SavedTripSearchRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, SavedTripSearchReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<SavedTripSearchRsp>(responseEnvelope);
    }
}
