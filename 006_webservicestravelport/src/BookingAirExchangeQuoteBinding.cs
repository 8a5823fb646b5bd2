/*
 * Wraps a booking air exchange quote request in a SOAP 1.1 envelope carrying the session context
 * as its one header. It posts the envelope to Url under the shared booking SOAP action and
 * deserializes the response body as the quote response. The synchronous and asynchronous methods
 * differ just in how they call the client, and the async one also passes a cancellation token.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class BookingAirExchangeQuoteBinding {

		public const string ServiceServiceName = "SharedBookingService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";


		public string Url = "http://localhost:8080/kestrel/SharedBookingService";

		public BookingAirExchangeQuoteRsp Service(SoapClient client, BookingAirExchangeQuoteReq request,  SessionContext sessionContext, SoapCallLogItem logItem, object state ) {
			SoapHeader[] headers = [sessionContext];
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request).WithHeaders(headers);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<BookingAirExchangeQuoteRsp>();
		}

		public async Task<BookingAirExchangeQuoteRsp> ServiceAsync(SoapClient client, BookingAirExchangeQuoteReq request,  SessionContext sessionContext, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			SoapHeader[] headers = [sessionContext];
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request).WithHeaders(headers);
			// ConfigureAwait(false) lets the body deserialization after the await run without
			// returning to the caller's synchronization context.
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<BookingAirExchangeQuoteRsp>();
		}

	}

}
