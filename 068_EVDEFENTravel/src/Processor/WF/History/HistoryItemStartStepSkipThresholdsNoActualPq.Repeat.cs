/*
 * Records a debug entry saying a named threshold check was skipped because the price quote or
 * quotes are not actual or not from today. Record stores the step id, threshold name and quote
 * name without a session, and ShowTitle picks singular or plural wording from the quote name.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepSkipThresholdsNoActualPq : HistoryItemStepBase
{
    private const int Id = 3193;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemStartStepSkipThresholdsNoActualPq() : base(Id, ItemClass)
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

        // Only a non-null name that does not end in 's' takes the singular form, so "PQ" gives "-
        // PQ is not actual and/or not from today.". A null payload or name falls through to the
        // plural form, with "masks" as the fallback.
        if (data?.PqName?.EndsWith('s') == false)
            return data?.Name + ". Threshold check skipped - "
                   + (data?.PqName ?? "mask")
                   + " is not actual and/or not from today.";

        return data?.Name + ". Threshold check skipped - not all "
               + (data?.PqName ?? "masks")
               + " are current and up-to-date.";
    }

    public class Data : DataBase
    {
        public string? Name { get; set; }

        public string? PqName { get; set; }
    }
}
