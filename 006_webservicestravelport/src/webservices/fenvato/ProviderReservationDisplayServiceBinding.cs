/*
 * Fetches provider reservation display details over SOAP and returns them as
 * ProviderReservationDisplayDetailsRsp. Unlike the bindings that take supportedVersions, neither
 * method here calls WithHeaders. The request goes straight into a new envelope body, is posted to
 * Url under the fixed action, and the reply body is converted to the response type.
 */
namespace webservices.fenvato;

public class ProviderReservationDisplayServiceBinding
{
    public const string ServiceServiceName = "ProviderReservationDisplayService";

    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/ProviderReservationDisplayService";

    public String Url = "http://localhost:8080/kestrel/ProviderReservationDisplayService";

    public ProviderReservationDisplayDetailsRsp Service(SimpleSOAPClient.SoapClient client, ProviderReservationDisplayDetailsReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<ProviderReservationDisplayDetailsRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<ProviderReservationDisplayDetailsRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, ProviderReservationDisplayDetailsReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
        // Cancellation reaches only this send. ConfigureAwait(false) lets the body read that
        // follows run without returning to the caller's synchronization context.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<ProviderReservationDisplayDetailsRsp>(responseEnvelope);
    }
}
