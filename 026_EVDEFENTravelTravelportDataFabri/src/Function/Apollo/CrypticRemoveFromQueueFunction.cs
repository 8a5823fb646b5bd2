/*
 * Removes a booking from a queue with one command built from the placement descriptor. The outcome
 * comes back as text: null means removed; otherwise it is the reply lines or the session's last
 * command error. OnGetErrorText accepts more phrases than RemoveAsync does, so a reply such as
 * 'BOOKING FILE NOT FOUND' is not flagged as an error but is still returned as text.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticRemoveFromQueueFunction : CrypticFunctionBase
    {
        public CrypticRemoveFromQueueFunction(UapiSessionBase session)
            : base("QR", GdsFunctionTypeEnum.ChangeInState, session)
        {
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text == null)
            {
                return "No response.";
            }

            // Any of these phrases, matched case-sensitively anywhere in a line, means no error;
            // 'OFF QUEUE' also contains 'OFF Q'.
            return response.TerminalCommandResponse.Text.Any(x => x.IndexOf("OFF Q", StringComparison.Ordinal) >= 0)
                   || response.TerminalCommandResponse.Text.Any(x => x.IndexOf("BOOKING FILE NOT FOUND", StringComparison.Ordinal) >= 0)
                   || response.TerminalCommandResponse.Text.Any(x => x.IndexOf("NOT ON QUEUE -", StringComparison.Ordinal) >= 0)
                   || response.TerminalCommandResponse.Text.Any(x => x.IndexOf("OFF QUEUE", StringComparison.Ordinal) >= 0) ? null :
                    string.Join("\r\n", response?.TerminalCommandResponse?.Text);
        }

        public async Task<string> RemoveAsync(DataContext context, string sessionToken,
            GdsQueuePlacementId descriptor, CancellationToken ct)
        {
            if (descriptor is null || string.IsNullOrWhiteSpace(descriptor.OfficeId) || !descriptor.QueueNumber.HasValue)
            {
                throw new ArgumentException("GdsQueuePlacementId can't be empty or with empty OfficeId or QueueNumber");
            }

            var command = ApolloCommandBuilder.CreateRemoveFromQueueCommand(_session as UapiSessionBase, descriptor);

            FunctionName = command;
            var resp = await CallTerminalCommandAsync(context, sessionToken, command, ct)
                .ConfigureAwait(false);

            // Only 'OFF Q' counts as success here; an empty reply array falls through and returns
            // an empty string.
            if (resp?.Length > 0)
            {
                if (resp.Any(s => s.IndexOf("OFF Q", StringComparison.Ordinal) >= 0))
                {
                    return null;
                }
            }
            // With no reply at all, the error text stored on the session is returned instead.
            return resp == null ? UapiSession.LastCommandError : string.Join("\n", resp);
        }
    }
}
