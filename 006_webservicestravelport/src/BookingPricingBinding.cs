/*
 * Requests booking pricing from the shared booking service over SOAP, with a blocking and a
 * cancellable async entry point. Each call builds a fresh envelope, so the binding holds no
 * per-call state besides Url.
 */
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;

namespace webservices.travelport {
  public class BookingPricingBinding {
    public string Url = "http://localhost:8080/kestrel/SharedBookingService";
    public const string ServiceServiceName = "SharedBookingService";
    public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";
    public BookingPricingRsp Service(SoapClient client, BookingPricingReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      // The request becomes the envelope body and the session context its header; the reply is
      // then read from the body as BookingPricingRsp.
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
      return responseEnvelope.Body<BookingPricingRsp>();
    }
    public async Task<BookingPricingRsp> ServiceAsync(SoapClient client, BookingPricingReq request, SessionContext sessionContext, SoapCallLogItem logItem, object state, CancellationToken ct) {
      var headers = new SoapHeader[] {
        sessionContext,
      };
      var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
      // The cancellation token goes to SendAsync; nothing else here checks it.
      var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
      return responseEnvelope.Body<BookingPricingRsp>();
    }
  }
}
