/*
 * Sends a GetReservationRQ over SOAP and reads the reply body as a GetReservationRS, in a blocking
 * form and an async form. Both forms build the same envelope: the request as the body, with the
 * message header and the security header attached. They then send it to Url with the SOAP action
 * name, passing the log item and state straight to the client. The short async overload passes
 * null state and no cancellation token.
 */
namespace webservices.sabre
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Logging;
    using SimpleSOAPClient.Models;
    using System.Threading;
    using System.Threading.Tasks;
    using WebLogBase;
    
    
    public partial class GetReservationSoapBinding
    {
        
        public const string GetReservationOperationServiceName = "GetReservationService";
        
        /// <summary>
        /// This action name is what both methods pass to the client for each call.
        /// </summary>
        public const string GetReservationOperationSoapActionName = "GetReservationOperation";
        
        /// <summary>
        /// Both methods read this public field at call time, so changing it on an instance
        /// redirects all later calls from that instance.
        /// </summary>
        public string Url = "https://webservices.platform.sabre.com/websvc";
        
        public GetReservationRS GetReservationOperation(SoapClient client, GetReservationRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state)
        {
            // The message header comes first and the security header second.
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            var responseEnvelope = client.Send(Url, GetReservationOperationSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<GetReservationRS>();
        }
        
        public async Task<GetReservationRS> GetReservationOperationAsync(SoapClient client, GetReservationRQ request, MessageHeader messageHeader, Security4 security4, SoapCallLogItem logItem, object state, CancellationToken ct)
        {
            var headers = new SoapHeader[] {
                    messageHeader,
                    security4};
            var requestEnvelope = SoapEnvelope
					.Prepare()
                    .Body(request)
                    .WithHeaders(headers);
            // ConfigureAwait(false) lets the rest of the method run without returning to the
            // caller's synchronization context.
            var responseEnvelope = await client.SendAsync(Url, GetReservationOperationSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<GetReservationRS>();
        }

        /// <remarks>Call form without the state and cancellation arguments.</remarks>
        public global::System.Threading.Tasks.Task<GetReservationRS> GetReservationOperationAsync(global::SimpleSOAPClient.SoapClient client, GetReservationRQ request, MessageHeader messageHeader, Security4 security, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem)
            => GetReservationOperationAsync(client, request, messageHeader, security, logItem, null, global::System.Threading.CancellationToken.None);
    }
}
