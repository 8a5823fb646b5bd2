/*
 * Contract for a named command run against a GDS session with an error text. It returns an
 * AnalyzeErrorResult, in both a synchronous form and a cancellable async form.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public interface IAdditionalGdsCommand
{
	string Name { get; }

	AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText);

	Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText,
		CancellationToken ct);
}
