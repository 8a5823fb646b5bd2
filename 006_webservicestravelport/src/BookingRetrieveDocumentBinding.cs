/*
 * Sends a document retrieval request to the shared booking endpoint as a SOAP 1.1 call and reads
 * back the typed response. Unlike the session-bound booking calls, neither method takes a session
 * context, so the envelope carries the request body with no SOAP header added here.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class BookingRetrieveDocumentBinding {

		public const string ServiceServiceName = "SharedBookingService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";


		/// <summary>
		/// Read at each call; assign it before calling to target another host, since the SOAP
		/// action constant does not follow it.
		/// </summary>
		public string Url = "http://localhost:8080/kestrel/SharedBookingService";

		public BookingRetrieveDocumentRsp Service(SoapClient client, BookingRetrieveDocumentReq request,  SoapCallLogItem logItem, object state ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<BookingRetrieveDocumentRsp>();
		}

		public async Task<BookingRetrieveDocumentRsp> ServiceAsync(SoapClient client, BookingRetrieveDocumentReq request,  SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<BookingRetrieveDocumentRsp>();
		}

	}

}
