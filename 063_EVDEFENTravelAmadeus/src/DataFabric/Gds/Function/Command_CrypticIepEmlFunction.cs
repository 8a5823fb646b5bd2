/*
 * Sends the cryptic IEP email command on an Amadeus session, either as plain "IEP-EMLA" or as
 * "IEP-EML-" followed by an address. IepEmlaAsync clears _email, while IepEmlAsync stores the
 * address upper-cased. CallServiceAsync then picks the command from that field, records it as
 * FunctionName, and sends it as the text of a Command_Cryptic message with the session's prepared
 * headers. Both public methods judge success only by whether the reply carries any text, and
 * GetErrorText never reports an error.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Command_CrypticIepEmlFunction : AmadeusFunctionBase<webservices.amadeus.Command_CrypticReply>
    {
        /// <summary>
        /// A null or whitespace value selects the IEP-EMLA form. The public methods set it right
        /// before CallAsync, so calls on one instance must run one after another.
        /// </summary>
        private string? _email;

        public Command_CrypticIepEmlFunction(AmadeusSession session) : base("Command_CrypticIepEml", GdsFunctionTypeEnum.Read, session)
        {
        }

        protected override Task<webservices.amadeus.Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            var commandText = string.IsNullOrWhiteSpace(_email) ? "IEP-EMLA" : "IEP-EML-" + _email;
            FunctionName = commandText;
            var msg = new webservices.amadeus.Command_Cryptic()
            {
                messageAction = new webservices.amadeus.Command_CrypticMessageAction
                {
                    messageFunctionDetails = new webservices.amadeus.Command_CrypticMessageActionMessageFunctionDetails { messageFunction = "F" }
                },
                longTextString = new webservices.amadeus.Command_CrypticLongTextString { textStringDetails = commandText }
            };

            if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");
            var svc = new webservices.amadeus.AmadeusWebServicesBinding
                { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
            ASession.PrepareHeaders(context, out var session, out var transactionFlowLink,
                out var securityHostedUser);
            var sendClient = svc.Command_CrypticAsync(ASession.SessionSoapClient, msg, session,
                transactionFlowLink, securityHostedUser, GetLogItem(context), null, CancellationToken.None);
            return sendClient;
        }

        protected override string? GetErrorText(DataContext context, webservices.amadeus.Command_CrypticReply reply)
        {
            return null;
        }

        public async Task<bool> IepEmlaAsync(DataContext context, CancellationToken ct)
        {
            _email = null;
            var answer = await this.CallAsync(context, ct).ConfigureAwait(false);
            var response = answer?.longTextString?.textStringDetails;
            // Any reply text gives true, whatever it says; a missing reply or missing text gives
            // false.
            return response != null;
        }
        public async Task<bool> IepEmlAsync(DataContext context,string email, CancellationToken ct)
        {
            // ToUpperInvariant throws on a null email. An empty or whitespace email falls back to
            // the IEP-EMLA command in CallServiceAsync.
            _email = email.ToUpperInvariant();
            var answer = await this.CallAsync(context, ct).ConfigureAwait(false);
            var response = answer?.longTextString?.textStringDetails;
            return response != null;
        }
    }
}
