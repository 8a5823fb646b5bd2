/*
 * Sends the add-elements request in "Ignore" mode with the StopAll function type. It reports
 * success when a reply arrives or when the session is flagged as absent.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_AddMultiElements_Ignore:PNR_AddMultiElementsFunction
{
    public PNR_AddMultiElements_Ignore(AmadeusSession session):base("Ignore", GdsFunctionTypeEnum.StopAll, session, [20])
    {
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, PNR_Reply6 reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        // An inactive conversation counts as success. A null error text makes the comparison
        // false, so it falls through to the base analysis.
        if(errorText?.IndexOf("Inactive conversation", StringComparison.Ordinal) >= 0)
            return AnalyzeErrorResult.Ok();
        else return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    public bool Ignore(DataContext context)
    {
        // NoSession lets a missing session count as ignored even when the reply is null.
        return Call(context, CancellationToken.None) is not null || NoSession;
    }

    public async Task<bool> IgnoreAsync(DataContext context, CancellationToken ct)
    {
        return await CallAsync(context, ct).ConfigureAwait(false) is not null || NoSession;
    }
}
