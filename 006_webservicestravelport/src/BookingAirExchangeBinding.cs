/*
 * Sends a booking air exchange request to the shared booking endpoint as a SOAP 1.1 call and
 * returns the typed response. It offers a blocking method and an awaitable one that build the same
 * envelope. Both wrap the request as the body, put the session context in the header, post to Url
 * with the fixed SOAP action and read the reply body back.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class BookingAirExchangeBinding {

		public const string ServiceServiceName = "SharedBookingService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";


		/// <summary>
		/// Instance field read on every call, so changing it redirects later requests while the
		/// SOAP action sent stays the constant above.
		/// </summary>
		public string Url = "http://localhost:8080/kestrel/SharedBookingService";

		public BookingAirExchangeRsp Service(SoapClient client, BookingAirExchangeReq request,  SessionContext sessionContext, SoapCallLogItem logItem, object state ) {
			SoapHeader[] headers = [sessionContext];
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request).WithHeaders(headers);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<BookingAirExchangeRsp>();
		}

		public async Task<BookingAirExchangeRsp> ServiceAsync(SoapClient client, BookingAirExchangeReq request,  SessionContext sessionContext, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			SoapHeader[] headers = [sessionContext];
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request).WithHeaders(headers);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<BookingAirExchangeRsp>();
		}

	}

}
