/*
 * Contract for a named command run on a GDS session with an error text, returning an analysis
 * result, in synchronous and cancellable asynchronous forms.
 */
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public interface IAdditionalGdsCommand
{
    string Name { get; }
    AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText);
    Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct);
}
