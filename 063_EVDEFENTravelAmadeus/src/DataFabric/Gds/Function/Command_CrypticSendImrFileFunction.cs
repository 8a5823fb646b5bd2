/*
 * Sends the Amadeus cryptic entry "BT/RT" as a Command_Cryptic SOAP request and judges whether the
 * reply text means success. CallServiceAsync builds the request and sends it with the session's
 * headers, GetErrorText classifies the reply text, and CallAsync reduces the base call's result to
 * a boolean.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

#pragma warning disable CS8632

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Sends the IMR file via the Cryptic command "BT/RT".
    /// </summary>
    public class Command_CrypticSendImrFileFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
        public Command_CrypticSendImrFileFunction(AmadeusSession session) : base("BT/RT", GdsFunctionTypeEnum.Update, session)
        {
        }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            // Message function "F" is set together with the cryptic text that is sent.
            var args = new Command_Cryptic()
            {
                messageAction = new Command_CrypticMessageAction()
                {
                    messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails()
                    {
                        messageFunction = "F"
                    }
                },
                longTextString = new Command_CrypticLongTextString()
                {
                    textStringDetails = "BT/RT"
                }
            };

            if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");
            // The endpoint is rebuilt on each call from the backend base URL plus the WSAP path.
            var service = new AmadeusWebServicesBinding { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
            // Session, transaction and security headers come from the shared session for this
            // context, so they match the session that the SOAP client uses.
            ASession.PrepareHeaders(context, out var sessionHeader, out var transactionId, out var securityHeader);

            return service.Command_CrypticAsync(ASession.SessionSoapClient, args, sessionHeader, transactionId, securityHeader, GetLogItem(context), (object)null);
        }

        protected override string? GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            // "OK" / "SENT" / the current PNR indicate success; anything else is an error
            var success = new[] { "OK", "SENT", ASession.CurrentPNR };
            // Yields null when either the reply or its text is missing, which ends in "unknown
            // error".
            var response = reply?.longTextString?.textStringDetails;

            // Matching is by substring and ignores case, so a reply such as "ok sent" returns
            // null, while any other text is returned as the error.
            if (response != null)
            {
                // If the response contains "OK", "SENT" or the current PNR, treat as success
                if (success.Any(s => response.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                    return null;

                // Return the response as the error description
                return response;
            }

            return "unknown error";
        }

        public async Task<bool> CallAsync(DataContext context, CancellationToken ct)
        {
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            // Returns true only when the base call yields a non-null reply.
            return answer != null;
        }
    }
}
