/*
 * Retrieves a booking display from the shared booking service through one SOAP round trip. Each
 * call wraps the request and the session context header in a new envelope and posts it via the
 * supplied SoapClient. The log item and state go straight to the client, and the body is read back
 * as BookingDisplayRsp.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class BookingDisplayBinding {
    public string Url = "http://localhost:8080/kestrel/SharedBookingService";
    public const string ServiceServiceName = "SharedBookingService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";
    public BookingDisplayRsp Service(SoapClient client, BookingDisplayReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      // logItem and state are not used here beyond being forwarded to the client.
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<BookingDisplayRsp>();
    }
    /// <summary>
    /// Same steps as Service, but awaits SendAsync and forwards ct to it.
    /// </summary>
    public async Task<BookingDisplayRsp> ServiceAsync(SoapClient client, BookingDisplayReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<BookingDisplayRsp>();
    }
  }
}
