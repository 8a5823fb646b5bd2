/*
 * Refunds an EMD in full with one Amadeus cryptic command sent over the session's SOAP client.
 * RefundEmdAsync builds the TRF.../EMD/FULL text into CommandText, CallAsync sends it through
 * CallServiceAsync, and GetErrorText hands the base class any reply lacking "REFUND PROCESSED" as
 * error text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Command_CrypticEmdRefundFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
        public Command_CrypticEmdRefundFunction(AmadeusSession session)
            : base("Command_CrypticRefundFunction", GdsFunctionTypeEnum.Output, session, GdsBookingPartEnum.EPD)
        { }

        /// <summary>
        /// Set by RefundEmdAsync and read by CallServiceAsync when the request is built.
        /// </summary>
        private string CommandText { get; set; }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            var req = new Command_Cryptic()
            {
                messageAction = new Command_CrypticMessageAction() { messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails() { messageFunction = "F" } },
                longTextString = new Command_CrypticLongTextString() { textStringDetails = CommandText }
            };
            // FunctionName becomes the command text for this call.
            FunctionName = CommandText;

            if (ASession == null)
                throw new System.ApplicationException("_session is not AmadeusSession");

            AmadeusWebServicesBinding soap = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            Session session;
            TransactionFlowLink transactionFlowLink;
            AMA_SecurityHostedUser securityHostedUser;
            ASession.PrepareHeaders(context, out session, out transactionFlowLink, out securityHostedUser);
            return soap.Command_CrypticAsync(ASession.SessionSoapClient, req, session, transactionFlowLink, securityHostedUser, GetLogItem(context), null);
        }

        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            // Contains is ordinal and case-sensitive. A reply holding "REFUND PROCESSED" returns
            // null, any other text is returned as is, and a missing reply or missing text gives
            // "unknown error".
            var answer = reply?.longTextString?.textStringDetails;
            if (answer?.Contains("REFUND PROCESSED") == true)
                return null;

            return answer ?? "unknown error";
        }

        /// <summary>
        /// Refunds EMD in full with a single command, without waiver handling
        /// </summary>
        public async Task<bool> RefundEmdAsync(DataContext context, string emdNo, CancellationToken ct)
        {
            // The hyphen rule matches the other refund functions: "1234567890123" gives
            // "TRF123-4567890123/EMD/FULL". A hyphen-free number shorter than three characters
            // makes Substring throw.
            CommandText = "TRF" + (emdNo.IndexOf("-", System.StringComparison.Ordinal) >= 0 ? emdNo : emdNo.Substring(0, 3) + "-" + emdNo.Substring(3)) + "/EMD/FULL";
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // Only a null reply gives false. The reply text is not checked here, so any non-null
            // answer returns true.
            if (answer == null )
            {
                return false;
            }

            return true;
        }
    }

}
