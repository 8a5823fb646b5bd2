/*
 * Takes a booking off a GDS queue with three terminal commands in turn: the queue-open command
 * built from the placement descriptor, then QR, then QXI. FunctionName is rewritten before each
 * call. OnGetErrorText and ResponseIsOk read it, together with the stored Descriptor, to decide
 * which reply counts as success. QXI is sent from a finally block, so it follows even when an
 * earlier step fails or throws, and its reply is never treated as an error. A failure of the open
 * or QR step is recorded on the session under the open command and returned as text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Caching.CacheMedia;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Pnr;


namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticRemoveFromQueueExtendedFunction : CrypticFunctionBase
    {
        public CrypticRemoveFromQueueExtendedFunction(UapiSessionBase session)
            : base("QR", GdsFunctionTypeEnum.ChangeInState, session)
        {
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            // The closing QXI reply is accepted whatever it says, so it cannot add an error of its
            // own.
            if (FunctionName == "QXI")
            {
                return null;
            }

            if (response?.TerminalCommandResponse?.Text == null)
            {
                return "No response.";
            }

            return ResponseIsOk(response.TerminalCommandResponse.Text) ?
                null : 
                string.Join("\r\n", response?.TerminalCommandResponse?.Text);
        }
        protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.TerminalRsp reply, DataContext context, 
            string errorShortMessage = null, string errorDescription = null)
        {
            // Blank text means OnGetErrorText found the reply acceptable; any other text yields a
            // NoRepeat result carrying that text.
            if (string.IsNullOrWhiteSpace(errorText))
            {
                return AnalyzeErrorResult.Ok();
            }

            return AnalyzeErrorResult.NoRepeat(errorText);
        }

        private bool ResponseIsOk(string[] resp)
        {
            // If the descriptor has a PNR that appears in the current command, success needs a
            // line starting with that PNR. Otherwise any of the queue-status phrases, or a line
            // that begins with six word characters and then '/', is enough. Example: with Pnr
            // ABC123 and a command containing it, a line 'ABC123/...' passes but a lone 'OFF
            // QUEUE' does not.
            return Descriptor.Pnr != null && FunctionName.IndexOf(Descriptor.Pnr) >= 0 ? 
                resp.Any(x => x.StartsWith(Descriptor.Pnr)) : 
                (resp.Any(x => x.IndexOf("OFF Q", StringComparison.Ordinal) >= 0)
                 || resp.Any(x => x.IndexOf("NOT ON QUEUE", StringComparison.Ordinal) >= 0)
                 || resp.Any(x => x.IndexOf("OFF QUEUE", StringComparison.Ordinal) >= 0)
                 || resp.Any(x => x.IndexOf("FIN OR IGN", StringComparison.Ordinal) >= 0)
                 || resp.Any(x => x.IndexOf("IGND", StringComparison.Ordinal) >= 0)
                 || resp.Any(x => x.IndexOf("AGNT ACT REQ", StringComparison.Ordinal) >= 0)
                 || resp.Any(x => Regex.IsMatch(x, @"^\w{6}\/")));
        }


        private GdsQueuePlacementId Descriptor { get; set; }

        public async Task<string> RemoveAsync(DataContext context, string sessionToken,
            GdsQueuePlacementId descriptor, CancellationToken ct)
        {
            if (descriptor is null || string.IsNullOrWhiteSpace(descriptor.OfficeId) || !descriptor.QueueNumber.HasValue)
            {
                throw new ArgumentException("GdsQueuePlacementId can't be empty or with empty OfficeId or QueueNumber");
            }

            // Stored before the first call so ResponseIsOk can look for the PNR in the open
            // command.
            Descriptor = descriptor;
            var command = ApolloCommandBuilder.CreateOpenPnrInQueueCommand(_session, descriptor);

            FunctionName = command;
            var resp = await CallTerminalCommandAsync(context, sessionToken, command, ct)
                .ConfigureAwait(false);
            AnalyzeErrorResult removeError = null;
            try
            {
                // QR is sent only when the open step left no error message.
                if (string.IsNullOrWhiteSpace(ErrorMessage))
                {
                    FunctionName = "QR";
                    resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
                        .ConfigureAwait(false);
                    if (!string.IsNullOrWhiteSpace(ErrorMessage))
                    {
                        removeError = AnalyzedError;
                    }
                }
                else
                {
                    removeError = AnalyzedError;
                }
            }
            finally
            {
                FunctionName = "QXI";
                resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
                    .ConfigureAwait(false);
            }

            if (removeError != null)
            {
                // The error is filed under the open command even when QR was the step that failed.
                UapiSession.SetLastCommandError(command, removeError);
            }

            // The open or QR error comes first; without it, the error left by the last call is returned.
            return removeError?.ErrorMsg ?? ErrorMessage;
        }
    }
}
