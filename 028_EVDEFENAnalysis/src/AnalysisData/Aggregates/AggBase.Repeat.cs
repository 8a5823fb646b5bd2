/*
 * Declares an empty AggBase class with no members or behaviour.
 */
namespace EVDEFEN.Analysis.AnalysisData.Aggregates;

public class AggBase
{
}
