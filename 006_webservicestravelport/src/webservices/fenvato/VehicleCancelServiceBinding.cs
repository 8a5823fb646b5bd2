/*
 * Cancels a vehicle booking with one SOAP request and returns the reply body as VehicleCancelRsp.
 * Each method wraps the request in a new envelope body, adds supportedVersions as the only header,
 * and posts it to Url under the VehicleService action. Service blocks for the response, while
 * ServiceAsync awaits it.
 */
namespace webservices.fenvato;

public class VehicleCancelServiceBinding
{
    public const string ServiceServiceName = "VehicleService";

    /// <summary>
    /// VehicleReservationServiceBinding uses this same action and default Url. Cancel and create
    /// requests reach one endpoint and differ only in the request type carried in the body.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/VehicleService";

    public String Url = "http://localhost:8080/kestrel/VehicleService";

    public VehicleCancelRsp Service(SimpleSOAPClient.SoapClient client, VehicleCancelReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client, Url, ServiceSoapActionName, requestEnvelope, logItem, state);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<VehicleCancelRsp>(responseEnvelope);
    }

    public async System.Threading.Tasks.Task<VehicleCancelRsp> ServiceAsync(SimpleSOAPClient.SoapClient client, VehicleCancelReq request, SupportedVersions supportedVersions, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state, System.Threading.CancellationToken ct)
    {
        var headers = new SimpleSOAPClient.Models.SoapHeader[] { supportedVersions };
        var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request), headers);
        var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
        return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<VehicleCancelRsp>(responseEnvelope);
    }
}
