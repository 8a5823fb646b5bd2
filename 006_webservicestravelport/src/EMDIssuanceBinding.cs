using System;
using System.Threading.Tasks;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Logging;
using SimpleSOAPClient.Models;

namespace webservices.travelport
{
    /// <summary>
    /// Binding for EMDIssuance, which issues EMDs for ancillaries such as seats, baggage, upgrades
    /// and boarding passes.
    /// </summary>
    public class EMDIssuanceBinding
    {
        public const string ServiceServiceName = "AirService";
        public const string ServiceSoapActionName = "http://localhost:8080/kestrel/AirService";
        /// <summary>
        /// Set per instance to change the target host; the SOAP action stays fixed regardless.
        /// </summary>
        public string Url = "http://localhost:8080/kestrel/AirService";
        
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">Used to issue Electronic Miscellaneous Document (EMD) for various products and services across all airlines. EMD issuance request offers various options for issuing an EMD for ancillary services provided by one or more airlines across the tickets and Iternaries in a PNR. The seats request parameters to verify and confirm the seat selection. The V2 version of the service extends the validation to include verifying that any SeatTpye : "Premium" and "Economy Plus" are marked as premium in inventory as well. Subsequent version adds the fare/Baggage upgrade and Boardingpass requests along with Seats and PreIssued requests. Along with this, validation is provided to prevent the same Ancillary type from be issued for the givenSegmentrefkey with overlapping dates for UsedFrom and UsedTo. The V3 version of the service add the enjoy request along with a feature to issue multiple free baggage for the same flight based on the number of passengers on the booking. If AdditionalBaggage flag in Baggage element is set to true then multiple free baggage can be issued. This release also adds MarketingCarrier request element, to capture the marketing carrier for code share flights. The V4.0 release have additional data KeyValue that is not part of EMD issuance but intended for airlines for data purpose.</param>;
        public EMDIssuanceRsp Service(SoapClient client, EMDIssuanceReq request, SoapCallLogItem logItem, object state)
        {
            // The envelope has no headers, so any session data has to travel inside the request
            // body itself.
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // Issuance creates documents on the service; a repeat after an unclear failure may
            // issue a second EMD.
            var responseEnvelope = client.Send(Url, ServiceSoapActionName, requestEnvelope, logItem, state);
            // The typed response is returned as is; checking for issuance errors is left to the
            // caller.
            return responseEnvelope.Body<EMDIssuanceRsp>();
        }
        
        /// <param name="client">Instance of SoapClient.</param>
        /// <param name="request">Used to issue Electronic Miscellaneous Document (EMD) for various products and services across all airlines. EMD issuance request offers various options for issuing an EMD for ancillary services provided by one or more airlines across the tickets and Iternaries in a PNR. The seats request parameters to verify and confirm the seat selection. The V2 version of the service extends the validation to include verifying that any SeatTpye : "Premium" and "Economy Plus" are marked as premium in inventory as well. Subsequent version adds the fare/Baggage upgrade and Boardingpass requests along with Seats and PreIssued requests. Along with this, validation is provided to prevent the same Ancillary type from be issued for the givenSegmentrefkey with overlapping dates for UsedFrom and UsedTo. The V3 version of the service add the enjoy request along with a feature to issue multiple free baggage for the same flight based on the number of passengers on the booking. If AdditionalBaggage flag in Baggage element is set to true then multiple free baggage can be issued. This release also adds MarketingCarrier request element, to capture the marketing carrier for code share flights. The V4.0 release have additional data KeyValue that is not part of EMD issuance but intended for airlines for data purpose.</param>;
        public async Task<EMDIssuanceRsp> ServiceAsync(SoapClient client, EMDIssuanceReq request, SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            // Builds the same body-only envelope as the synchronous path so both issue identical
            // requests.
            var requestEnvelope = SoapEnvelope.Prepare().Body(request);
            // Cancelling after the send may still leave an EMD issued, since only the client-side
            // wait is stopped.
            var responseEnvelope = await client.SendAsync(Url, ServiceSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            // Deserialization runs on a pool thread because the await does not capture the
            // caller's context.
            return responseEnvelope.Body<EMDIssuanceRsp>();
        }
    }
}
