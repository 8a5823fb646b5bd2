/*
 * Declares an empty DataFabric class with no members or behaviour.
 */
namespace EVDEFEN.Analysis.AnalysisData;

public class DataFabric
{
}
