/*
 * Performs one SOAP 1.1 round trip for a hotel PNR element booking request against the shared
 * booking endpoint, in a blocking and an awaitable form.
 */
namespace webservices.travelport {
	using SimpleSOAPClient;
	using SimpleSOAPClient.Helpers;
	using SimpleSOAPClient.Logging;
	using SimpleSOAPClient.Models;
	using System.Threading.Tasks;


	public class BookingHotelPnrElementBinding {

		public const string ServiceServiceName = "SharedBookingService";
		public const string ServiceSoapActionName = "http://localhost:8080/kestrel/SharedBookingService";


		/// <summary>
		/// Public and mutable, unlike the SOAP action constant; both methods read it at call time,
		/// so set it before calling.
		/// </summary>
		public string Url = "http://localhost:8080/kestrel/SharedBookingService";

		public BookingHotelPnrElementRsp Service(SoapClient client, BookingHotelPnrElementReq request,  SessionContext sessionContext, SoapCallLogItem logItem, object state ) {
			// The session context goes into a one-element header array, and WithHeaders attaches
			// it to the envelope whose body is the request.
			SoapHeader[] headers = [sessionContext];
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request).WithHeaders(headers);
			ISoapEnvelope responseEnvelope = client.Send(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state);
			return responseEnvelope.Body<BookingHotelPnrElementRsp>();
		}

		public async Task<BookingHotelPnrElementRsp> ServiceAsync(SoapClient client, BookingHotelPnrElementReq request,  SessionContext sessionContext, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct ) {
			SoapHeader[] headers = [sessionContext];
			var requestEnvelope = SoapEnvelope.Prepare(SoapProtocolVersion.SOAP11).Body(request).WithHeaders(headers);
			ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
			return responseEnvelope.Body<BookingHotelPnrElementRsp>();
		}

	}

}
