/*
 * Builds a Worldspan cryptic rebook command that moves one or more itinerary segments to new
 * booking classes, sends it through the base terminal call and turns the reply into segment
 * states. SetAsync puts one class on every listed segment, while AssignAsync uses each entry's own
 * BookingClassNew. Both store the command in FunctionName before the call. Replies are parsed with
 * the segment-line pattern of CrypticReadItineraryFunction, and any leading error line is left in
 * ResponseError for the caller to read after the call.
 */
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using webservices.travelport;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticAssignSegmentClassFunction : CrypticFunctionBase
{
    public CrypticAssignSegmentClassFunction(UapiSessionBase session) : base("X", GdsFunctionTypeEnum.CrypticCommandFunction, session)
    {
    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        return null;
    }

    public async Task<CrypticSegmentState[]> SetAsync(DataContext context, string sessionToken, GdsSegmentRebookList rebookList, string classForAll, CancellationToken ct)
    {
        FunctionName = BuildCommand(rebookList, classForAll);
        var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        return ParseResponse(resp);
    }

    public async Task<CrypticSegmentState[]> AssignAsync(DataContext context, string sessionToken, GdsSegmentRebookList rebookList, CancellationToken ct)
    {
        FunctionName = BuildCommand(rebookList, null);
        var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        return ParseResponse(resp);
    }

    /// <summary>
    /// A null or empty reply sets ResponseError to "No response" and yields null. A first line that
    /// does not start with a space is kept as the error text and skipped. Every later line that
    /// matches the segment pattern becomes one state and other lines are dropped, so a reply
    /// holding only an error line gives an empty array.
    /// </summary>
    private CrypticSegmentState[] ParseResponse(string[] resp)
    {
        if (resp == null || resp.Length == 0)
        {
            ResponseError = "No response";
            return null;
        }

        ResponseError = null;
        var i = 0;
        if (resp[0][0] != ' ')
        {
            ResponseError = resp[0];
            i = 1;
        }

        var states = new List<CrypticSegmentState>();

        while (i < resp.Length)
        {
            var match = CrypticReadItineraryFunction.SegmentLineRegex.Match(resp[i]);
            if (!match.Success)
            {
                i++;
                continue;
            }

            var segment = new CrypticSegmentState
            {
                SegNumber = match.Groups["no"].Value, 
                BookingClass = match.Groups["class"].Value, 
                Status = match.Groups["status"].Value, 
                DepartureCode = match.Groups["dep"].Value, 
                ArrivalCode = match.Groups["arr"].Value
            };
            states.Add(segment);

            i++;
        }

        return states.ToArray();
    }

    /// <summary>
    /// Reset by each parse, so it reflects only the latest SetAsync or AssignAsync call.
    /// </summary>
    public string ResponseError { get; set; }

    /// <summary>
    /// Segment numbers are sorted first so that the numbers and the classes stay paired in the same
    /// order. Example: segment 3 to Y and segment 1 to M gives "X1/3#0/M/Y"; with classForAll "K"
    /// the same list gives "X1/3#0/K".
    /// </summary>
    public static string BuildCommand(GdsSegmentRebookList rebookList, string classForAll = null)
    {
        var commandBuilder = new StringBuilder("X");

        var rebookList1 = rebookList.OrderBy((x) => x.SegmentNo).ToArray();
        for (int i = 0; i < rebookList1.Length; i++)
        {
            commandBuilder.Append(rebookList1[i].SegmentNo);
            if (i < rebookList1.Length - 1)
                commandBuilder.Append('/');
        }

        commandBuilder.Append("#0/");

        if (classForAll == null)
        {
            for (int i = 0; i < rebookList1.Length; i++)
            {
                commandBuilder.Append(rebookList1[i].BookingClassNew);
                if (i < rebookList1.Length - 1)
                    commandBuilder.Append('/');
            }
        }
        else
            commandBuilder.Append(classForAll);

        return commandBuilder.ToString();
    }
}
