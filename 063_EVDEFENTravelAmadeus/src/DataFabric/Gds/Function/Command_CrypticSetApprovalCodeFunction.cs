using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

#pragma warning disable CS8632

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Sets the approval code on the Amadeus PNR by sending a Cryptic command
    /// built from the form-of-payment line and the approval code.
    /// </summary>
    public class Command_CrypticSetApprovalCodeFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
        /// <summary>
        /// Holds the command text for the next call, so one instance should not run two SetAsync
        /// calls at once.
        /// </summary>
        private string? _command;

        /// <summary>
        /// The base name is only a placeholder pattern, and CallServiceAsync replaces it with the
        /// real command.
        /// </summary>
        public Command_CrypticSetApprovalCodeFunction(AmadeusSession session)
            : base("xx//Nxxxxxx", GdsFunctionTypeEnum.Reuse, session)
        {
        }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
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
                    textStringDetails = _command!  // set by SetAsync before the call
                }
            };

            // Overwrites the placeholder name so the log shows the exact command that was sent.
            FunctionName = _command;

            if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");
            var service = new AmadeusWebServicesBinding { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };
            ASession.PrepareHeaders(context, out var sessionHeader, out var transactionId, out var securityHeader);

            return service.Command_CrypticAsync(ASession.SessionSoapClient, args, sessionHeader, transactionId, securityHeader, GetLogItem(context), (object)null);
        }

        protected override string? GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            var response = reply?.longTextString?.textStringDetails;
            // Only a redisplayed PNR (its "RP/" header line) counts as success; any other text,
            // such as an error message from the system, is returned as the error.
            if (response != null)
                return response.IndexOf("RP/", StringComparison.Ordinal) >= 0 ? null : response;
            return "unknown error";
        }

        /// <summary>
        /// Sends {fpLine}//N{approvalCode} to set the approval code on the live Amadeus PNR.
        /// Returns true if Amadeus accepted the command (redisplayed the PNR).
        /// </summary>
        public async Task<bool> SetAsync(DataContext context, string fpLine, string approvalCode, CancellationToken ct)
        {
            // For example, fpLine "FP1" with approvalCode "123456" gives "FP1//N123456"; neither
            // part is validated or trimmed.
            _command = fpLine + "//N" + approvalCode;
            var answer = await base.CallAsync(context, ct).ConfigureAwait(false);
            var response = answer?.longTextString?.textStringDetails;
            // A reply GetErrorText rejected is not returned, so text here means the code was
            // accepted.
            return response != null;
        }
    }
}
