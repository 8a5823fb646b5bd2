/*
 * Asks the terminal whether a queue, optionally with a category, exists, by sending a QC command
 * and scanning the reply lines for refusal markers.
 */
using webservices.travelport;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticCheckQueueExistenceFunction : CrypticFunctionBase
{
    public CrypticCheckQueueExistenceFunction(UapiSessionBase session) : base("E", GdsFunctionTypeEnum.GeneralFunctions, session)
    {
    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        return null;
    }

    /// <summary>
    /// A categoryId of 0 or less omits the category: queue 5 gives "QC/5", and category 2 gives
    /// "QC/5*C2". A null reply yields false. Otherwise the result is true only when no line
    /// contains any of the three markers, so an empty reply counts as existing.
    /// </summary>
    public async Task<bool> CheckAsync(DataContext context, string sessionToken, string pcc, int queueNumber, int categoryId, CancellationToken ct)
    {
        var cmd = categoryId <= 0
            ? $"QC/{queueNumber}"
            : $"QC/{queueNumber}*C{categoryId}";

        var resp = await CallTerminalCommandAsync(context, sessionToken, cmd, ct).ConfigureAwait(false);

        return resp?.Length >= 0 && 
            resp.All((s) => 
                s.IndexOf("Q NOT ASSIGNED", StringComparison.Ordinal) == -1 && 
                s.IndexOf("CAT NT ASGND", StringComparison.Ordinal) == -1 && 
                s.IndexOf("INVALID ", StringComparison.Ordinal) == -1);
    }
}
