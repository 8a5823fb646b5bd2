namespace EVDEFEN.AnalysisExporter;

/// <summary>
/// Export processor type; the worker keeps a list of these.
/// </summary>
public class AnalysisDataProcessor
{
}
