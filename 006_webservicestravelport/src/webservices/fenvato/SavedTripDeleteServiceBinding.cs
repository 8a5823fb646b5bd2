/*
 * Deletes a saved trip over SOAP and returns the reply body as SavedTripDeleteRsp. Both methods
 * wrap the request in a fresh envelope, attach supportedVersions as the single header, and post it
 * to Url with the fixed delete action. Service blocks on the reply, while ServiceAsync awaits it
 * and accepts a cancellation token.
 */
namespace webservices.fenvato;

public class SavedTripDeleteServiceBinding
{
    public const string ServiceServiceName = "SavedTripDeleteService";

    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SavedTripDeleteService";

    public String Url = "http://localhost:8080/kestrel/SavedTripDeleteService";

    public SavedTripDeleteRsp Service(SimpleSOAPClient.SoapClient client, SavedTripDeleteReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<SavedTripDeleteRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<SavedTripDeleteRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, SavedTripDeleteReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        // A new one-element array is built on each call. It holds a reference to the caller's
        // supportedVersions object, so changes made to that object before the send show up in the
        // header.
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<SavedTripDeleteRsp>(responseEnvelope);
    }
}
