/*
 * Creates a rail reservation over SOAP. The request goes alone into a new envelope body with no
 * extra headers, is posted to Url with the RailService action, and the reply body is read back as
 * RailCreateReservationRsp. Service blocks until the reply arrives, while ServiceAsync awaits it.
 */
namespace webservices.fenvato;

public class RailCreateReservationBinding
{
    public const string ServiceServiceName = "RailService";

    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/RailService";

    public String Url = "http://localhost:8080/kestrel/RailService";

    public RailCreateReservationRsp Service(SimpleSOAPClient.SoapClient client, RailCreateReservationReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
        // client, logItem and state pass unchanged to the send helper. Apart from the Url field,
        // the binding keeps nothing between calls.
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<RailCreateReservationRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<RailCreateReservationRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, RailCreateReservationReq request, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request);
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<RailCreateReservationRsp>(responseEnvelope);
    }
}
