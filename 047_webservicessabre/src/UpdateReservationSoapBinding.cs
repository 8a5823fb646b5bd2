/*
 * Sends a reservation-update request over SOAP and returns the parsed reply, in blocking and
 * task-based forms. Each call wraps the request in a new envelope with the message header and
 * security header, posts it to Url with the fixed SOAP action, and reads the reply body as
 * UpdateReservationRS. The shorter async overloads pass a null state and CancellationToken.None to
 * the full async form. Url is an instance field, so one binding can be pointed at another endpoint
 * before it is called.
 */
namespace webservices.sabre {
    using System.Threading;
    using System.Threading.Tasks;

    /// <remarks/>
    public partial class UpdateReservationSoapBinding {

        /// <remarks/>
        public string Url = "https://webservices.platform.sabre.com/websvc";

        /// <remarks/>
        public const string UpdateReservationOperationServiceName = "UpdateReservationService";

        /// <remarks/>
        public const string UpdateReservationOperationSoapActionName = "UpdateReservationOperation";
        
        /// <remarks/>
        public UpdateReservationRS UpdateReservationOperation(SimpleSOAPClient.SoapClient client, UpdateReservationRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state)
        {
            // The message header comes first and the security header second, and both go on the
            // envelope as given.
            var headers =  new SimpleSOAPClient.Models.SoapHeader[]{messageHeader, security4};
            // Prepare builds a new envelope on every call, so calls on one binding share no
            // envelope.
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The SOAP action sent is the action constant, not the service name, and logItem and
            // state are handed through to the send.
            var responseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send(client,Url,UpdateReservationOperationSoapActionName,requestEnvelope, logItem,state);
            // The reply body is read as UpdateReservationRS.
            return responseEnvelope.Body<UpdateReservationRS>();
        }

        /// <remarks/>
        public async Task<UpdateReservationRS> UpdateReservationOperationAsync(SimpleSOAPClient.SoapClient client, UpdateReservationRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object? state,CancellationToken ct)
        {
            var headers =  new SimpleSOAPClient.Models.SoapHeader[]{messageHeader, security4};
            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request).WithHeaders(headers);
            // The token goes to SendAsync, so cancelling it applies to the network call, and
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            var responseEnvelope = await client.SendAsync(Url,UpdateReservationOperationSoapActionName,requestEnvelope, logItem,state,ct).ConfigureAwait(false);
            return responseEnvelope.Body<UpdateReservationRS>();
        }

        /// <remarks>Call form without the state and cancellation arguments.</remarks>
        public global::System.Threading.Tasks.Task<UpdateReservationRS> UpdateReservationOperationAsync(global::SimpleSOAPClient.SoapClient client, UpdateReservationRQ request, MessageHeader messageHeader, Security4 security, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem)
            => UpdateReservationOperationAsync(client, request, messageHeader, security, logItem, null, global::System.Threading.CancellationToken.None);

        /// <remarks>Call form without the cancellation argument.</remarks>
        public global::System.Threading.Tasks.Task<UpdateReservationRS> UpdateReservationOperationAsync(global::SimpleSOAPClient.SoapClient client, UpdateReservationRQ request, MessageHeader messageHeader, Security4 security, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
            => UpdateReservationOperationAsync(client, request, messageHeader, security, logItem, state, global::System.Threading.CancellationToken.None);
    }
}
