/*
 * Builds a SOAP 1.1 envelope holding a hotel segment booking request and the session context
 * header, sends it through the supplied SoapClient to Url and returns the reply body typed as the
 * hotel segment response. The client, log item and state object are passed straight through to
 * Send or SendAsync, so logging and any per-call state are handled by the caller's client.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class BookingHotelSegmentBinding {

		public const string ServiceServiceName = "SharedBookingService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";


		public string Url = "http://localhost:8080/kestrel/SharedBookingService";

		public BookingHotelSegmentRsp Service(SoapClient client, BookingHotelSegmentReq request,  SessionContext sessionContext, SoapCallLogItem logItem, object state ) {
			SoapHeader[] headers = [sessionContext];
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request).WithHeaders(headers);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<BookingHotelSegmentRsp>();
		}

		/// <summary>
		/// Builds the same envelope as Service, and the token is handed on to SendAsync.
		/// </summary>
		public async Task<BookingHotelSegmentRsp> ServiceAsync(SoapClient client, BookingHotelSegmentReq request,  SessionContext sessionContext, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			SoapHeader[] headers = [sessionContext];
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request).WithHeaders(headers);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<BookingHotelSegmentRsp>();
		}

	}

}
