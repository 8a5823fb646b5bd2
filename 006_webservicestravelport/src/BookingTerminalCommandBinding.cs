/*
 * Sends a booking terminal request over SOAP 1.1 to the shared booking endpoint and returns the
 * terminal response read from the reply body. Each method puts the request in the body and the
 * session context in the header before handing the envelope to the client.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class BookingTerminalCommandBinding {

		public const string ServiceServiceName = "SharedBookingService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";


		public string Url = "http://localhost:8080/kestrel/SharedBookingService";

		/// <summary>
		/// Blocks until client.Send returns, then deserializes the response envelope's body as
		/// BookingTerminalRsp.
		/// </summary>
		public BookingTerminalRsp Service(SoapClient client, BookingTerminalReq request,  SessionContext sessionContext, SoapCallLogItem logItem, object state ) {
			SoapHeader[] headers = [sessionContext];
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request).WithHeaders(headers);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<BookingTerminalRsp>();
		}

		public async Task<BookingTerminalRsp> ServiceAsync(SoapClient client, BookingTerminalReq request,  SessionContext sessionContext, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			// The collection expression yields an array holding the session context alone.
			SoapHeader[] headers = [sessionContext];
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request).WithHeaders(headers);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<BookingTerminalRsp>();
		}

	}

}
