/*
 * Creates a GDS DataContext for a WorkContext, optionally reading without a lock, with
 * cancellation.
 */
using System.Threading.Tasks;
using System.Threading;

using BrivoLio;

namespace EVDEFEN.Web.Services.Agent
{
	public interface IAgentDataContextService
	{
		Task<DataContext> CreateGdsDataContextAsync(WorkContext workContext, bool readWithoutLock, CancellationToken ct);
	}
}
