/*
 * Turns a saved report config id into a readable label, loading the object through the fabric.
 */
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Reports.V2.DataFabric;

public class SavedReportConfigNameDecoder : IObjectNameDecoder
{
    public string GetObjectHumanName(DataContext context, string objectId)
    {
        var obj = ObjectFabric.GetObject<SavedReportConfig>(objectId, context);
        // If the lookup finds nothing, only the id is shown, e.g. "Report config 42".
        return obj != null ? $"Report config {obj.Id} - '{obj.Name}'" : "Report config " + objectId;
    }
    public string ShortTypeName => DiagnosticHelper.ShortName(typeof(SavedReportConfig));
}
