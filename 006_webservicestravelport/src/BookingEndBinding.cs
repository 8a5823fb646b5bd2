/*
 * Issues the booking end request of the shared booking service as a SOAP call. A session context
 * is required, since it is the only header placed on the envelope, with the request as the body.
 * In both the blocking and the async variant, the SoapClient's reply body is read back as
 * BookingEndRsp.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class BookingEndBinding {
    /// <summary>
    /// Defaults to the same address as ServiceSoapActionName; assign a different value before
    /// calling to send elsewhere.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SharedBookingService";
    public const string ServiceServiceName = "SharedBookingService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";
    public BookingEndRsp Service(SoapClient client, BookingEndReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<BookingEndRsp>();
    }
    public async Task<BookingEndRsp> ServiceAsync(SoapClient client, BookingEndReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<BookingEndRsp>();
    }
  }
}
