/*
 * Sends the fixed cryptic entry "WRA/RT" to the Amadeus service as a Command_Cryptic request and
 * reads the free-text reply. CallServiceAsync builds the request and SOAP headers from the shared
 * session. GetErrorText turns the reply text into either an error or success. CallAsync reports
 * whether any reply text came back at all.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Command_CrypticWraRtFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
        public Command_CrypticWraRtFunction(AmadeusSession session) : base("WRA/RT", GdsFunctionTypeEnum.WriteSingle, session, GdsBookingPartEnum.PNR)
        {
        }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            // The message function "F" and the entry text are constant, so every call sends the
            // same request and nothing from the context goes into its body.
            var request = new Command_Cryptic
            {
                messageAction = new Command_CrypticMessageAction
                {
                    messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails
                    {
                        messageFunction = "F"
                    }
                },
                longTextString = new Command_CrypticLongTextString
                {
                    textStringDetails = "WRA/RT"
                }
            };
            if (ASession == null)
            {
                throw new ApplicationException("_session is not AmadeusSession");
            }

            var service = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            Session header;
            TransactionFlowLink header2;
            AMA_SecurityHostedUser header3;
            ASession.PrepareHeaders(context, out header, out header2, out header3);
            return service.Command_CrypticAsync(ASession.SessionSoapClient, request, header, header2, header3,
                GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            var response = reply?.longTextString?.textStringDetails;
            if (response != null)
            {
                // A reply mentioning printing, matched ignoring case, counts as success and
                // returns null. Any other text is passed on as the error text, and a reply with no
                // text gives "unknown error".
                if (response.IndexOf("SENT TO SYSTEM FOR PRINTING", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return null;
                }

                return response;
            }

            return "unknown error";
        }

        public async Task<bool> CallAsync(DataContext context, CancellationToken ct)
        {
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            var response = answer?.longTextString?.textStringDetails;

            // True whenever the reply carries text, even text that GetErrorText reported as an
            // error.
            return response != null;
        }
    }
}
