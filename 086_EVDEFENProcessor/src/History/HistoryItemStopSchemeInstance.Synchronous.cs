/*
 * Records and renders the history entry written when a scheme instance stops. Record stores the
 * instance's state and next run time. ShowTitle shows the state and then either the scheduled next
 * run, formatted with the United Kingdom culture, or a note that none is scheduled.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemStopSchemeInstance : HistoryItemBase
{
    private const int Id = 1009;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.StopQueueActionSchedule;

    public HistoryItemStopSchemeInstance() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, SchemeInstance instance)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            State = instance.State,
            NextRun = instance.NextRun
        });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // A missing payload takes the not-scheduled branch, and the state then prints as empty.
        string title = data == null || !data.NextRun.HasValue
            ? $"Stop instance with state \"{data?.State}\". Next run is not scheduled."
            : $"Stop instance with state \"{data?.State}\". The next run is scheduled for {data?.NextRun.Value.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo)}.";
        return title;
    }

    public class Data
    {
        public WorkItemStateEnum State { get; set; }

        public DateTime? NextRun { get; set; }
    }
}
