/*
 * Sends a seat assignment request to the shared booking service and returns the typed reply. Both
 * methods wrap the request with the caller's session context as the sole SOAP header and send it
 * to Url with the fixed action through the supplied SoapClient. They forward the log item and
 * state, then read the response body as BookingSeatAssignmentRsp.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class BookingSeatAssignmentBinding {
    /// <summary>
    /// Settable per instance; ServiceSoapActionName stays the same when it changes.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SharedBookingService";
    public const string ServiceServiceName = "SharedBookingService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";
    public BookingSeatAssignmentRsp Service(SoapClient client, BookingSeatAssignmentReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<BookingSeatAssignmentRsp>();
    }
    public async Task<BookingSeatAssignmentRsp> ServiceAsync(SoapClient client, BookingSeatAssignmentReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      // ct is forwarded to SendAsync only.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<BookingSeatAssignmentRsp>();
    }
  }
}
