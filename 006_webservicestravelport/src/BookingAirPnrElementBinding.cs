/*
 * Calls the shared booking service's air PNR element operation over SOAP. Both methods put the
 * request in the envelope body with the session context as its one header, send it to Url under a
 * fixed SOAP action through the caller's SoapClient, and read the reply body as the response type.
 * One method blocks; the other awaits with a cancellation token.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class BookingAirPnrElementBinding {
    /// <summary>
    /// Per-instance and writable, so a caller can retarget the endpoint; the SOAP action constant
    /// does not follow it.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SharedBookingService";
    public const string ServiceServiceName = "SharedBookingService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";
    public BookingAirPnrElementRsp Service(SoapClient client, BookingAirPnrElementReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<BookingAirPnrElementRsp>();
    }
    public async Task<BookingAirPnrElementRsp> ServiceAsync(SoapClient client, BookingAirPnrElementReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<BookingAirPnrElementRsp>();
    }
  }
}
