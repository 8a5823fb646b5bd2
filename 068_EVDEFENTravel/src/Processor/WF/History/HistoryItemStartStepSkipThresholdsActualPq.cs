/*
 * Records a debug entry saying a named threshold check was skipped because the price quote or
 * quotes were created today and are actual. Record stores the step id, threshold name and quote
 * name without a session, and ShowTitle builds its wording from those two names.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepSkipThresholdsActualPq : HistoryItemStepBase
{
    private const int Id = 3192;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemStartStepSkipThresholdsActualPq() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsStartStep step, string skippedThreshold, string pqName)
    {
        var data = new Data
        {
            StepId = step.Id,
            Name = skippedThreshold,
            PqName = pqName
        };

        FastRecord(context, Id, ItemClass, null, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // The singular form is used only when PqName is non-null and does not end in 's'. "PQ"
        // gives "- PQ was created today and actual.", while "PQs", a null name or a null payload
        // gives the "all ... were" form, with "masks" as the fallback.
        if (data?.PqName?.EndsWith('s') == false)
            return data?.Name + ". Threshold check skipped - "
                   + (data?.PqName ?? "mask")
                   + " was created today and actual.";

        return data?.Name + ". Threshold check skipped - all "
               + (data?.PqName ?? "masks")
               + " were created today and active.";
    }

    public class Data : DataBase
    {
        public string? Name { get; set; }
            
        public string? PqName { get; set; }
    }
}
