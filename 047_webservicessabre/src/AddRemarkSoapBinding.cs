/*
 * Turns an AddRemarkRQ into a SOAP call and the reply into AddRemarkRS, in blocking and task-based
 * forms that take the same steps. The request becomes the envelope body, the message header and
 * then the security header are attached, and the envelope is sent to Url under the action
 * constant. Url is the only instance state and is read on every call.
 */
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.sabre
{
    public class AddRemarkSoapBinding
    {

        public const string AddRemarkRQServiceName = "AddRemarkService";

        /// <summary>
        /// This value goes out as the action of both calls. Being const, it is copied into
        /// referencing assemblies when they compile, so they pick up a change only after a rebuild.
        /// </summary>
        public const string AddRemarkRQSoapActionName = "AddRemarkLLSRQ";

        public string Url = "https://webservices.platform.sabre.com/websvc";

        public AddRemarkRS AddRemarkRQ(SimpleSOAPClient.SoapClient client, AddRemarkRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = ClientHelpers.Send(client, Url, AddRemarkRQSoapActionName, requestEnvelope, logItem, state);
            return responseEnvelope.Body<AddRemarkRS>();
        }

        public async System.Threading.Tasks.Task<AddRemarkRS> AddRemarkRQAsync(SimpleSOAPClient.SoapClient client, AddRemarkRQ request, MessageHeader messageHeader, Security2 security2, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            var headers = new SoapHeader[] { messageHeader, security2 };
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            // ConfigureAwait(false) lets the body read on the next line run without returning to
            // the caller's synchronization context.
            var responseEnvelope = await client.SendAsync(Url, AddRemarkRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return responseEnvelope.Body<AddRemarkRS>();
        }
    }
}
