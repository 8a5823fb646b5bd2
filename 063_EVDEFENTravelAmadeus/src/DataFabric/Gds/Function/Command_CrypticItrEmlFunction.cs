/*
 * Sends one cryptic ITR-EML command through the Amadeus SOAP binding and reports whether the reply
 * carried any text. ItrEmlaAsync and ItrEmlAsync first set the _email field and then call the base
 * CallAsync. CallServiceAsync reads that field to build the command text, so the field must be set
 * before each call, and it is shared by every call on one instance.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Command_CrypticItrEmlFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
	    private string _email;

        public Command_CrypticItrEmlFunction(AmadeusSession session)
            : base("Command_CrypticItrEml", GdsFunctionTypeEnum.Command_Cryptic, session)
        {
        }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
	        // A blank or null _email gives "ITR-EMLA"; otherwise the upper-cased address is
	        // appended, so for email "x" the text is "ITR-EML-X". FunctionName is then set to the
	        // exact command sent.
	        string commandText = string.IsNullOrWhiteSpace(_email) ? "ITR-EMLA": "ITR-EML-" + _email;
	        FunctionName = commandText;

	        var request = new Command_Cryptic
            {
                messageAction = new Command_CrypticMessageAction
                {
                    messageFunctionDetails =
                        new Command_CrypticMessageActionMessageFunctionDetails {messageFunction = "F"}
                },
                longTextString = new Command_CrypticLongTextString()
                {
                    textStringDetails = commandText
                }
            };

            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");

            var ws = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };
            ASession.PrepareHeaders(context, out var headers1, out var headers2, out var headers3);
            return ws.Command_CrypticAsync(ASession.SessionSoapClient, request, headers1, headers2, headers3, GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            // No error text is ever taken from the reply here; callers judge success only by
            // whether reply text exists.
            return null;
        }

        public async Task<bool> ItrEmlaAsync(DataContext context, CancellationToken ct)
        {
	        _email = null;
			Command_CrypticReply answer = await CallAsync(context, ct).ConfigureAwait(false);
            var response = answer?.longTextString?.textStringDetails;

            // True whenever the reply and its long text are present. The content is not inspected,
            // so even an empty string counts as true.
            return response != null;
        }

        public async Task<bool> ItrEmlAsync(DataContext context, string email, CancellationToken ct)
        {
	        // email must be non-null, since ToUpperInvariant is called on it directly.
	        _email = email.ToUpperInvariant();
			Command_CrypticReply answer = await CallAsync(context, ct).ConfigureAwait(false);
            var response = answer?.longTextString?.textStringDetails;

            return response != null;
        }
    }
}
