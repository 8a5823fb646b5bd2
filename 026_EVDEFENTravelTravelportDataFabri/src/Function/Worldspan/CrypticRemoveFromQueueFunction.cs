/*
 * Removes a booking from a queue with a "QRQ/" command built from a GdsQueuePlacementId, and
 * repairs the descriptor and retries when the reply asks for it. Remove and RemoveAsync run the
 * same loop, synchronously and asynchronously. They differ in one matched phrase: "DATE RANGE
 * REQUIRED FOR" versus "DATE RANGE REQUIRED". OnGetErrorText reports no error for any reply, so
 * each method judges the reply text itself. Changes made to the descriptor during retries stay on
 * the caller's object.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticRemoveFromQueueFunction : CrypticFunctionBase
{
    public CrypticRemoveFromQueueFunction(UapiSessionBase session) : base("QRQ", GdsFunctionTypeEnum.Ignore, session)
    {
    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        return null;
    }

    /// <summary>
    /// Builds the command from office, queue, category and optional date range. A null category is
    /// written as 0. For example, office "ABC1", queue 5, no category and range "2" give
    /// "QRQ/ABC1/5*C0*D2". A range already starting with "D", such as "D2", gives "...*D2".
    /// </summary>
    private string CreateRemoveCommand(GdsQueuePlacementId descriptor)
    {
        var sb = new StringBuilder("QRQ/");
        sb.Append(descriptor.OfficeId);
        sb.Append("/");
        sb.Append(descriptor.QueueNumber);
        sb.Append("*C");
        sb.Append(descriptor.CategoryNumber ?? 0);
        if (!string.IsNullOrWhiteSpace(descriptor.DateRange))
        {
            sb.Append(descriptor.DateRange.StartsWith("D") ? "*" : "*D");
            sb.Append(descriptor.DateRange);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Returns false without sending anything when the descriptor is null, OfficeId is blank or
    /// QueueNumber is missing. It returns true only when some line reads "PNR {Pnr} REMOVED FROM
    /// Q". Each retry rule fires only when its field is in the state the message complains about. A
    /// missing category becomes 0, an unwanted range is cleared, and a missing range becomes "1".
    /// If no rule fires, the loop ends with false.
    /// </summary>
    public bool Remove(DataContext context, string sessionToken, GdsQueuePlacementId descriptor)
    {
        if (string.IsNullOrWhiteSpace(descriptor?.OfficeId) || !descriptor.QueueNumber.HasValue)
            return false;

        bool needRepeat;
        do
        {
            needRepeat = false;
            string command = CreateRemoveCommand(descriptor);
            FunctionName = command;

            string[] resp = CallTerminalCommand(context, sessionToken, command);
            if (resp == null || resp.Length == 0)
                return false;

            if (resp.Any(s => s.IndexOf("PNR " + descriptor.Pnr + " REMOVED FROM Q", StringComparison.Ordinal) >= 0))
                return true;

            if (resp.Any(s => s.IndexOf("CATEGORY NUMBER REQUIRED", StringComparison.Ordinal) >= 0)
                && descriptor.CategoryNumber == null)
            {
                needRepeat = true;
                descriptor.CategoryNumber = 0;
            }

            if (resp.Any(s => s.IndexOf("DOES NOT HAVE DATE RANGES", StringComparison.Ordinal) >= 0)
                && !string.IsNullOrWhiteSpace(descriptor.DateRange))
            {
                needRepeat = true;
                descriptor.DateRange = null;
            }

            if (resp.Any(s => s.IndexOf("DATE RANGE REQUIRED FOR", StringComparison.Ordinal) >= 0)
                && string.IsNullOrWhiteSpace(descriptor.DateRange))
            {
                needRepeat = true;
                descriptor.DateRange = "1";
            }

        } while (needRepeat);
        return false;
    }

    /// <summary>
    /// This is the asynchronous form of Remove, with the same guards, retry rules and result. Its
    /// date-required check matches the shorter phrase "DATE RANGE REQUIRED".
    /// </summary>
    public async Task<bool> RemoveAsync(DataContext context, string sessionToken, GdsQueuePlacementId descriptor, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(descriptor?.OfficeId) || !descriptor.QueueNumber.HasValue)
            return false;

        bool needRepeat;
        do
        {
            needRepeat = false;
            string command = CreateRemoveCommand(descriptor);
            FunctionName = command;

            string[] resp = await CallTerminalCommandAsync(context, sessionToken, command, ct).ConfigureAwait(false);
            if (resp == null || resp.Length == 0)
                return false;

            if (resp.Any(s => s.IndexOf("PNR " + descriptor.Pnr + " REMOVED FROM Q", StringComparison.Ordinal) >= 0))
                return true;

            if (resp.Any(s => s.IndexOf("CATEGORY NUMBER REQUIRED", StringComparison.Ordinal) >= 0) 
                && descriptor.CategoryNumber == null)
            {
                needRepeat = true;
                descriptor.CategoryNumber = 0;
            }

            if (resp.Any(s => s.IndexOf("DOES NOT HAVE DATE RANGES", StringComparison.Ordinal) >= 0) 
                && !string.IsNullOrWhiteSpace(descriptor.DateRange))
            {
                needRepeat = true;
                descriptor.DateRange = null;
            }

            if (resp.Any(s => s.IndexOf("DATE RANGE REQUIRED", StringComparison.Ordinal) >= 0)
                && string.IsNullOrWhiteSpace(descriptor.DateRange))
            {
                needRepeat = true;
                descriptor.DateRange = "1";
            }

        } while (needRepeat);
        return false;
    }
}
