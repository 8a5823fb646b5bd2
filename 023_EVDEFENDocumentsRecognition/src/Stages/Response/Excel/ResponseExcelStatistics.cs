/*
 * Counts documents per extraction state and per matching state for a response batch. Both maps
 * start with every listed state at zero, so all of them appear even when unused. The Add methods
 * increment a state's count, or add the state with a count of 1 if it wasn't seeded.
 */
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents;
using EVDEFEN.Documents.Recognition.Stages.Matching.Data;

namespace EVDEFEN.Documents.Recognition.Stages.Response.Excel;

public class ResponseExcelStatistics
{
	public ResponseExcelStatistics()
	{
		Extraction = new Dictionary<ExtractedState, int>
		{
			[ExtractedState.None] = 0,
			[ExtractedState.Error] = 0,
			[ExtractedState.Success] = 0,
			[ExtractedState.Warning] = 0
		};

		Matching = new Dictionary<MatchedState, int>
		{
			[MatchedState.None] = 0,
			[MatchedState.Success] = 0,
			[MatchedState.Failed] = 0,
			[MatchedState.NotFound] = 0
		};
	}

	public Dictionary<ExtractedState, int> Extraction { get; }

	public Dictionary<MatchedState, int> Matching { get; }

	public void AddExtractionState(ExtractedState state)
	{
		if (!Extraction.TryAdd(state, 1))
			Extraction[state]++;
	}

	public void AddMatchingState(MatchedState state)
	{
		if (!Matching.TryAdd(state, 1))
			Matching[state]++;
	}
}
