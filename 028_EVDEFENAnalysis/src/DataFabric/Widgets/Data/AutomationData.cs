/*
 * Holds three nullable automation counters, each null until it is set.
 */
namespace EVDEFEN.Analysis.DataFabric.Widgets.Data;

public class AutomationData
{
    public int? ProcessedObjects { get; set; }
    public int? ProcessedInstances { get; set; }
    public int? Processings { get; set; }
}
