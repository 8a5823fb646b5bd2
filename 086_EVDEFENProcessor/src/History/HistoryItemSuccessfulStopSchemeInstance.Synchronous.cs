/*
 * Records and renders the history entry written when a processing session of a scheme instance
 * ends successfully. Record stores the instance's final state and next run time, both read at the
 * moment it is called. ShowTitle reports the state plus the scheduled next run, formatted with the
 * United Kingdom culture, or a note that none is scheduled.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemSuccessfulStopSchemeInstance : HistoryItemBase
{
    private const int Id = 1010;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.StopQueueActionSchedule;

    public HistoryItemSuccessfulStopSchemeInstance() : base(Id, ItemClass)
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
        // A missing payload and a missing next run both select the not-scheduled text.
        string title = data == null || !data.NextRun.HasValue
            ? $"Processing session completed successfully with final state \"{data?.State}\". Next run is not scheduled."
            : $"Processing session completed successfully with final state \"{data?.State}\". The next run is scheduled for {data?.NextRun.Value.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo)}.";
        return title;
    }

    public class Data
    {
        public WorkItemStateEnum State { get; set; }

        public DateTime? NextRun { get; set; }
    }
}
