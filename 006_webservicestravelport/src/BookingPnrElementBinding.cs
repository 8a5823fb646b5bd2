/*
 * Sends a PNR element request to the shared booking service and returns its response. Service and
 * ServiceAsync follow the same three steps: build an envelope with the request body and session
 * context header, send it to Url with the constant SOAP action, and read the body as
 * BookingPnrElementRsp.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class BookingPnrElementBinding {
    public string Url = "http://localhost:8080/kestrel/SharedBookingService";
    public const string ServiceServiceName = "SharedBookingService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";
    public BookingPnrElementRsp Service(SoapClient client, BookingPnrElementReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state) {
      // One-element header array; the session context is the only header this binding adds.
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<BookingPnrElementRsp>();
    }
    public async Task<BookingPnrElementRsp> ServiceAsync(SoapClient client, BookingPnrElementReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      // Awaits without resuming on the caller's synchronization context before reading the body.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<BookingPnrElementRsp>();
    }
  }
}
