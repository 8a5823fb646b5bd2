/*
 * Awaits the scheme dependency analysis for the data context without resuming on the caller's
 * context, then returns a JObject.
 */
using Newtonsoft.Json.Linq;
using BrivoLio;
using EVDEFEN.Web.Services.Schemes;

namespace EVDEFEN.Web.Services.Neuromediator
{
	public static class NeuromediatorSchemeAnalysisService
	{
		public static async Task<JObject> GetSchemeDependenciesAsync(DataContext context, CancellationToken ct)
		{
			var dependencies = await SchemeAnalysisService.GetSchemeDependenciesAsync(context, ct).ConfigureAwait(false);

			var graph = new JObject();

			return graph;
		}
	}
}
