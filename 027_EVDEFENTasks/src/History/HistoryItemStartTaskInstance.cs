/*
 * Records and shows a history event for a task instance that has been started. Record and
 * RecordAsync take a snapshot of the instance's state and next run time in a Data object and hand
 * it to the base FastRecord methods under the fixed Id and Info class. ShowTitle reads that Data
 * back from a stored event and builds a title that mentions the next run only when one was saved.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Tasks.History;

/// <summary>
/// Start instance
/// </summary>
public class HistoryItemStartTaskInstance: HistoryItemBase
{
    /// <summary>
    /// The same id goes to the base constructor and to every record call, so stored events and this
    /// display class are matched by it.
    /// </summary>
    const int Id = 2016;
    const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartTaskInstance():base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public class Data
    {
        public WorkItemStateEnum? State { get; set; }
        
        public DateTime? NextRun { get; set; }
    }

    public static void Record(DataContext context, TaskInstance instance)
    {
        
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

        // If the payload cannot be read, data is null, so NextRun is null and the second branch
        // prints empty state quotes.
        return  data?.NextRun != null ?
            $"Start instance with state \"{data?.State}\". The next run is scheduled for  {data?.NextRun?.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo)}." :
            $"Start instance with state \"{data?.State}\". Next run is not scheduled.";
    }
}
