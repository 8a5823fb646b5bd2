/*
 * Sends an air segment request to the shared booking service and returns the typed reply. The
 * synchronous and async methods build the same envelope, with the request as body and the caller's
 * session context as header. They hand it, with the log item and state object, to the SoapClient.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class BookingAirSegmentBinding {
    public string Url = "http://localhost:8080/kestrel/SharedBookingService";
    public const string ServiceServiceName = "SharedBookingService";
    /// <summary>
    /// Sent as the SOAP action whatever Url holds, so changing Url alone leaves this value as it
    /// is.
    /// </summary>
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";
    public BookingAirSegmentRsp Service(SoapClient client, BookingAirSegmentReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<BookingAirSegmentRsp>();
    }
    public async Task<BookingAirSegmentRsp> ServiceAsync(SoapClient client, BookingAirSegmentReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      // ConfigureAwait(false) means the continuation that reads the body need not resume on the
      // caller's synchronization context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<BookingAirSegmentRsp>();
    }
  }
}
