/*
 * Sends one Amadeus cryptic command, fixed and upper-cased at construction, and returns the
 * reply's free text. CallServiceAsync wraps CommandText in a Command_Cryptic SOAP request with
 * headers from ASession, and Call and CallAsync unwrap the text from the base class's typed reply.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Command_CrypticFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
        /// <summary>
        /// The upper-cased command doubles as the function name, so "md" gives "MD". A null command
        /// falls back to the class name and leaves CommandText null.
        /// </summary>
        public Command_CrypticFunction(AmadeusSession session, string command, GdsFunctionTypeEnum functionType)
            : base(command?.ToUpperInvariant() ?? nameof(Command_CrypticFunction), functionType, session, GdsBookingPartEnum.PTD)
        {
            CommandText = command?.ToUpperInvariant();
        }

        public string CommandText { get; }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            var req = new Command_Cryptic()
            {
                messageAction = new Command_CrypticMessageAction() { messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails() { messageFunction = "F" } },
                longTextString = new Command_CrypticLongTextString() { textStringDetails = CommandText }
            };

            // Throws before any request is sent when ASession is null.
            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");

            AmadeusWebServicesBinding soap = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            Session session;
            TransactionFlowLink transactionFlowLink;
            AMA_SecurityHostedUser securityHostedUser;
            // PrepareHeaders supplies the session, transaction flow link and hosted security user
            // headers for this context.
            ASession.PrepareHeaders(context, out session, out transactionFlowLink, out securityHostedUser);
            return soap.Command_CrypticAsync(ASession.SessionSoapClient, req, session, transactionFlowLink, securityHostedUser, GetLogItem(context), null);
        }

        /// <summary>
        /// No error text is produced for any reply; callers read and judge the returned text
        /// themselves.
        /// </summary>
        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            return null;
        }
        /// <summary>
        /// Synchronous wrapper that runs base.Call without cancellation and returns the reply text,
        /// or null when no reply object comes back.
        /// </summary>
        public string Call(DataContext context)
        {
            var answer = base.Call(context, CancellationToken.None);
            return answer?.longTextString.textStringDetails;
        }
        /// <summary>
        /// Calls base.CallAsync explicitly so this string-returning method does not call itself. It
        /// returns the reply text, or null when there is no reply.
        /// </summary>
        public async Task<string> CallAsync(DataContext context, CancellationToken ct)
        {
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            return answer?.longTextString.textStringDetails;
        }
    }
}
