/*
 * Takes a booking off a queue by building a queue-remove command from a placement descriptor and
 * checking the reply. CreateRemoveCommand adds the office only when it differs from the session's
 * current PCC, and the category and date range only when a category is set. Remove and RemoveAsync
 * check the descriptor, store the command in FunctionName, send it, and look for a confirmation
 * line. OnGetErrorText accepts "not found" and "not on queue" replies as no error, but the remove
 * methods still return false for them.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticRemoveFromQueueFunction : CrypticFunctionBase
    {
        public CrypticRemoveFromQueueFunction(UapiSessionBase session)
            : base("QR", GdsFunctionTypeEnum.QueueRemove, session)
        {
        }


        #region Async
        protected override string OnGetErrorText(TerminalRsp response)
        {
            // With no reply text, the error is "No response.".
            if (response?.TerminalCommandResponse?.Text == null)
                return "No response.";

            // A reply is accepted when any line contains one of four phrases; otherwise the whole
            // reply is returned, one line per CRLF.
            if (!response.TerminalCommandResponse.Text.Any(x => x.IndexOf(" REMOVED ", StringComparison.Ordinal) >= 0) && 
                !response.TerminalCommandResponse.Text.Any(x => x.IndexOf("BOOKING FILE NOT FOUND", StringComparison.Ordinal) >= 0) && 
                !response.TerminalCommandResponse.Text.Any(x => x.IndexOf("NOT ON QUEUE -", StringComparison.Ordinal) >= 0)
                && !response.TerminalCommandResponse.Text.Any(x => x.IndexOf("OFF QUEUE", StringComparison.Ordinal) >= 0))
            {
                return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }

            return null;
        }

        /// <summary>
        /// For example, office AB12 (not the current PCC), queue 70 and category 5 give
        /// "QR*AB12/70*C05". When the office is the current PCC, this is "QR/70*C05".
        /// </summary>
        private string CreateRemoveCommand(GdsQueuePlacementId descriptor)
        {
            var sb = new StringBuilder("QR");
            if (descriptor.OfficeId != _session.CurrentPCC)
            {
                sb.Append("*");
                sb.Append(descriptor.OfficeId);
            }
            sb.Append("/");
            sb.Append(descriptor.QueueNumber);
            if (descriptor.CategoryNumber != null)
            {
                sb.Append("*C");
                // The category is padded to two digits, so 5 becomes "05".
                sb.Append(((int)descriptor.CategoryNumber).ToString("D2"));
                if (!string.IsNullOrWhiteSpace(descriptor.DateRange))
                {
                    // A range that already starts with "D" gets only "*", and any other range gets
                    // "*D"; a range without a category is ignored.
                    sb.Append(descriptor.DateRange.StartsWith("D") ? "*" : "*D");
                    sb.Append(descriptor.DateRange);
                }
            }
            return sb.ToString();
        }

        [Obsolete("Synchronous method will be removed")]
        public bool Remove(DataContext context, string sessionToken, GdsQueuePlacementId descriptor)
        {
            // A null descriptor, a blank office or a missing queue number gives false, and no
            // command is sent.
            if (string.IsNullOrWhiteSpace(descriptor?.OfficeId) || descriptor.QueueNumber == null)
                return false;
            var commandString = CreateRemoveCommand(descriptor);
            FunctionName = commandString;

            string[] resp = CallTerminalCommand(context, sessionToken, commandString);
            if (resp != null && resp.Length != 0)
            {
                // Success needs either a line naming this descriptor's Pnr as removed from the
                // queue, or any line with "OFF QUEUE".
                if (resp.Any(s => s.IndexOf($"PNR {descriptor.Pnr} REMOVED FROM Q", StringComparison.Ordinal) >= 0) 
                    || resp.Any(s => s.IndexOf("OFF QUEUE", StringComparison.Ordinal) >= 0))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Follows the same checks and success rule as Remove, but sends the command asynchronously
        /// and can be cancelled.
        /// </summary>
        public async Task<bool> RemoveAsync(DataContext context, string sessionToken, GdsQueuePlacementId descriptor, CancellationToken ct)
        {
            if (string.IsNullOrWhiteSpace(descriptor?.OfficeId) || descriptor.QueueNumber == null)
                return false;
            string commandString = CreateRemoveCommand(descriptor);
            FunctionName = commandString;

            string[] resp = await CallTerminalCommandAsync(context, sessionToken, commandString, ct).ConfigureAwait(false);
            if (resp != null && resp.Length != 0)
            {
                if (resp.Any(s => s.IndexOf($"PNR {descriptor.Pnr} REMOVED FROM Q", StringComparison.Ordinal) >= 0)
                    || resp.Any(s => s.IndexOf("OFF QUEUE", StringComparison.Ordinal) >= 0))
                    return true;
            }

            return false;
        }
        #endregion

    }
}
