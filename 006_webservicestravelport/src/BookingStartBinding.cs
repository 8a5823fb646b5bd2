/*
 * Sends a booking start request to the shared booking service and returns the typed reply. Unlike
 * the other booking bindings, it takes no session context and sends the envelope without headers,
 * with only the request as body.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class BookingStartBinding {
    public string Url = "http://localhost:8080/kestrel/SharedBookingService";
    public const string ServiceServiceName = "SharedBookingService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";
    public BookingStartRsp Service(SoapClient client, BookingStartReq request, SoapCallLogItem logItem, object state) {
      // No WithHeaders call, so the envelope carries the body alone.
      var requestEnvelope = SoapEnvelope.Prepare().Body(request);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<BookingStartRsp>();
    }
    public async Task<BookingStartRsp> ServiceAsync(SoapClient client, BookingStartReq request, SoapCallLogItem logItem, object state, CancellationToken ct) {
      // Same envelope as Service; the send is awaited with ct forwarded.
      var requestEnvelope = SoapEnvelope.Prepare().Body(request);
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<BookingStartRsp>();
    }
  }
}
