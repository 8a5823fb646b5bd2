using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

/// <summary>
/// Answers "UPDATED PNR CURRENTLY IN AAA - FINISH OR IGNORE" by ignoring the pending PNR
/// transaction of the session (PNRCreateRQ IG), so the failed call can be repeated.
/// </summary>
public class IgnoreTransactionCommand : IAdditionalGdsCommand
{
    public string Name => "IG";

    public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
        => ExecuteCommandAsync(context, session, errorText, CancellationToken.None).GetAwaiter().GetResult();

    public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
    {
        var func = new FlxPNRCreateIgnoreTransactionFunction((TelvoniaSession)session);
        if (await func.IgnoreTransactionAsync(context, ct).ConfigureAwait(false))
            return AnalyzeErrorResult.Ok();

        // On failure the ignore function's analyzed error is passed back unchanged.
        return func.AnalyzedError;
    }
}
