/*
 * Modifies a saved trip through a single SOAP exchange and returns the SavedTripModifyRsp
 * deserialized from the reply body. Each method places the request in a fresh envelope body, adds
 * supportedVersions as the sole header, and sends it to Url with the modify action. Only the
 * blocking or awaited wait for the reply differs between them.
 */
namespace webservices.fenvato;

public class SavedTripModifyServiceBinding
{
    public const string ServiceServiceName = "SavedTripModifyService";

    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SavedTripModifyService";

    /// <summary>
    /// Both Service and ServiceAsync read this field when they send. Assigning a new address
    /// therefore redirects every later call on this instance, while the SOAP action stays the
    /// constant above.
    /// </summary>
    public String Url = "http://localhost:8080/kestrel/SavedTripModifyService";

    public SavedTripModifyRsp Service(SimpleSOAPClient.SoapClient client, SavedTripModifyReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<SavedTripModifyRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<SavedTripModifyRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, SavedTripModifyReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<SavedTripModifyRsp>(responseEnvelope);
    }
}
