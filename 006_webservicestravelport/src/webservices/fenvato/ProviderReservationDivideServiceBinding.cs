/*
 * Sends a provider reservation divide request in an envelope that carries no added headers. It
 * returns the ProviderReservationDivideRsp parsed from the reply body. The blocking Service and
 * the awaitable ServiceAsync follow identical steps and differ only in how they wait for the
 * reply.
 */
namespace webservices.fenvato;

public class ProviderReservationDivideServiceBinding
{
    public const string ServiceServiceName = "ProviderReservationDivideService";

    /// <summary>
    /// The action and the default Url both name UniversalRecordService rather than the value in
    /// ServiceServiceName. Divide requests are therefore posted to that endpoint unless Url is
    /// reassigned, and the action header keeps this value either way.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/UniversalRecordService";

    public String Url = "http://localhost:8080/kestrel/UniversalRecordService";

    public ProviderReservationDivideRsp Service(SimpleSOAPClient.SoapClient client, ProviderReservationDivideReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<ProviderReservationDivideRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<ProviderReservationDivideRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, ProviderReservationDivideReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<ProviderReservationDivideRsp>(responseEnvelope);
    }
}
