/*
 * Creates a vehicle reservation through a single SOAP exchange and returns the
 * VehicleCreateReservationRsp parsed from the reply body. The request becomes the body of a fresh
 * envelope and supportedVersions its sole header. The envelope is then sent to Url under the
 * VehicleService action, and the blocking and awaitable methods differ only in how they wait for
 * the reply.
 */
namespace webservices.fenvato;

public class VehicleReservationServiceBinding
{
    public const string ServiceServiceName = "VehicleService";

    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/VehicleService";

    public String Url = "http://localhost:8080/kestrel/VehicleService";

    public VehicleCreateReservationRsp Service(SimpleSOAPClient.SoapClient client, VehicleCreateReservationReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<VehicleCreateReservationRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<VehicleCreateReservationRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, VehicleCreateReservationReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        // logItem and state are forwarded to SendAsync unchanged, the same as in the blocking
        // path. ct is the one argument that only the awaited path carries.
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<VehicleCreateReservationRsp>(responseEnvelope);
    }
}
