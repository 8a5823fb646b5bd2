/*
 * Records and shows a history event for a task instance that has been stopped, in the same way as
 * the start item but under id 2011. The Data snapshot holds the instance state and next run at the
 * moment of recording, and ShowTitle turns it back into a title. The title mentions the next run
 * only when one was stored.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Tasks.History;

/// <summary>
/// Stop instance
/// </summary>
public class HistoryItemStopTaskInstance : HistoryItemBase
{
    const int Id = 2011;
    const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStopTaskInstance():base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public class Data
    {
        public WorkItemStateEnum? State { get; set; }
        
        public DateTime? NextRun { get; set; }
    }

    public static void Record(DataContext context, TaskInstance instance)
    {
        
        // The snapshot is taken when the call is made, so later changes to the instance do not
        // change the stored event.
        HistoryItemBase.FastRecord(context, Id, ItemClass,  null, new Data { State = instance.State, NextRun = instance.NextRun});
    }

    /// <summary>
    /// Asynchronous form of Record: the same snapshot of state and next run.
    /// </summary>
    public static Task RecordAsync(DataContext context, TaskInstance instance, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, ItemClass, (object)new Data { State = instance.State, NextRun = instance.NextRun }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A null payload or a null NextRun both lead to "Next run is not scheduled".
        return  data?.NextRun != null ?
            $"Stop instance with state \"{data?.State}\". The next run is scheduled for {data?.NextRun?.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo)}." :
            $"Stop instance with state \"{data?.State}\". Next run is not scheduled.";
    }
}
