/*
 * Records a warning that a named threshold check was skipped because a flag forbids comparing
 * against the original price. Record stores the step id and threshold name without a session. The
 * title appends a fixed reason to that name, and the details text is constant.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepSkipThresholdsWithOriginal : HistoryItemStepBase
{
    private const int Id = 3095;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemStartStepSkipThresholdsWithOriginal() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsStartStep step, string skippedThreshold)
    {
        var data = new Data
        {
            StepId = step.Id,
            Name = skippedThreshold
        };

        FastRecord(context, Id, ItemClass, null, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        return data?.Name + ". Threshold check skipped - price comparison disabled by flag.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // Returns fixed text without reading the payload, so every event of this kind shows the
        // same details.
        return  "A restriction flag was previously set to prohibit using the original price for comparisons.";
    }

    public class Data : DataBase
    {
        public string? Name { get; set; }
    }
}
