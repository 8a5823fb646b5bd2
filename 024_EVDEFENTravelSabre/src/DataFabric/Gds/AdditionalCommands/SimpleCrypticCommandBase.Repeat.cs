/*
 * Base for commands whose whole action is sending Name as a cryptic command. Each call builds a
 * CustomCrypticCommandFunction of type W over the session cast to SabreSession, runs it, and
 * returns that function's AnalyzedError. Subclasses only supply Name, and the sync and async paths
 * differ only in awaiting the run.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands;

public abstract class SimpleCrypticCommandBase : IAdditionalGdsCommand
{
    public abstract string Name { get; }

    public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
    {
        var fun = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.W, Name, session as SabreSession);
        fun.CustomCommand(context);

        return fun.AnalyzedError;
    }

    public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
    {
        var fun = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.W, Name, session as SabreSession);
        await fun.CustomCommandAsync(context, ct).ConfigureAwait(false);

        return fun.AnalyzedError;
    }
}
