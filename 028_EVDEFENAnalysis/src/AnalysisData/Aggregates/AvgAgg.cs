/*
 * Empty class whose only member is a parameterless constructor; it holds no state.
 */
namespace EVDEFEN.Analysis.AnalysisData.Aggregates
{
    public class AvgAgg
    {
        public AvgAgg() { }
    }
}
