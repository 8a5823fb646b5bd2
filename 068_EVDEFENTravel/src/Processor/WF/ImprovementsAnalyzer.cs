using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Reads the booking's improvement proposals to tell whether an offline change answered one of
	/// them.
	/// </summary>
	public static class ImprovementsAnalyzer
	{
		/// <summary>
		/// True when the system had proposed an improvement for the booking that is still open or
		/// was carried out: a change whose time cannot be placed is then taken as the answer to it.
		/// </summary>
		public static Task<bool> IsSuggestionEventAsync(IEnumerable<ImprovementProposalSummary> suggestions)
		{
			var result = suggestions?.Any(s => s != null && s.Detected?.Count > 0 && (s.IsActive || s.Realized)) == true;
			return Task.FromResult(result);
		}
	}
}
