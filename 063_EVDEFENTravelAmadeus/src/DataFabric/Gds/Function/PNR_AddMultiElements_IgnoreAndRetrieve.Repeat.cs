/*
 * Sends the add-elements request in "IgnoreAndRetrieve" mode with StopAll. It has sync and async
 * entry points, and both report true only when a non-null reply comes back.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_AddMultiElements_IgnoreAndRetrieve:PNR_AddMultiElementsFunction
{
    public PNR_AddMultiElements_IgnoreAndRetrieve(AmadeusSession session):base("IgnoreAndRetrieve", GdsFunctionTypeEnum.StopAll, session, [21])
    {
    }

    /// <summary>
    /// Unlike Ignore, a missing session does not count as success here.
    /// </summary>
    public bool IgnoreAndRetrieve(DataContext context)
    {
        return Call(context, CancellationToken.None) is not null;
    }
    public async Task<bool> IgnoreAndRetrieveAsync(DataContext context, System.Threading.CancellationToken ct)
    {
        return await CallAsync(context, ct).ConfigureAwait(false) is not null;
    }
}
