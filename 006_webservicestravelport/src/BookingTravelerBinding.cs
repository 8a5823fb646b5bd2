/*
 * Sends a booking traveler request to the shared booking service over SOAP. Each method puts the
 * request in the envelope body and the session context in its header, then sends it to Url with
 * the constant SOAP action through the supplied SoapClient. It returns the body read as
 * BookingTravelerRsp.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class BookingTravelerBinding {
    /// <summary>
    /// Writable per instance to target another endpoint; the SOAP action constant stays as is.
    /// </summary>
    public string Url = "http://localhost:8080/kestrel/SharedBookingService";
    public const string ServiceServiceName = "SharedBookingService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";
    public BookingTravelerRsp Service(SoapClient client, BookingTravelerReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<BookingTravelerRsp>();
    }
    public async Task<BookingTravelerRsp> ServiceAsync(SoapClient client, BookingTravelerReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      // ConfigureAwait(false) avoids resuming on the captured context.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<BookingTravelerRsp>();
    }
  }
}
