/*
 * Records and renders a debug history entry for the check of whether segments with status HX were
 * restored to HK. RecordAsync copies the condition's CurrentExecutionOnly and LastXHours, the
 * booking's HxRecovered time and the check result into a Data payload, and hands it to
 * HistoryItemBase.FastRecordAsync under Id 7156. ShowTitle and ShowDetails later read the same
 * payload back through GetData<Data> to build the text shown for the event.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;


public class HistoryItemRecoveredCheckResult : HistoryItemConditionBase
{
    private const int Id = 7156;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemRecoveredCheckResult()
        : base(Id, WorkHistoryItemClassEnum.Debug)
    {
    }

    /// <summary>
    /// The booking is read only for HxRecovered, so a null time is stored as null and later left
    /// out of the details.
    /// </summary>
    public static Task RecordAsync(DataContext context, RecoveredCondition condition, EVDEFEN.Travel.DataFabric.GdsBooking booking, bool result, CancellationToken ct)
    {
        return HistoryItemBase.FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Debug, null, new Data()
        {
            CurrentExecutionOnly = condition.CurrentExecutionOnly,
            LastXHours = condition.LastXHours,
            LastRecovered = booking.HxRecovered,
            Result = result
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        // A missing payload gives the negative message, because null == true evaluates to false.
        if (data?.Result == true)
            return "Segments with status HX have been restored to status HK.";
        else
            return "No segments with status HX have been restored.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        // Optional lines appear only when their values are set, and times use the "g" pattern in
        // BackofficeCulture. For example, CurrentExecutionOnly true, LastXHours 24 and no
        // LastRecovered give "Check only current session: True" and "Check only for last 24 hours"
        // on two lines. A null payload leaves the first value empty.
        return $"Check only current session: {data?.CurrentExecutionOnly}{(data == null || !data.LastXHours.HasValue ? "" : $"\nCheck only for last {data.LastXHours} hours")}{(data == null || !data.LastRecovered.HasValue ? "" : "\nBooking last recovered: " + data.LastRecovered.Value.ToString("g", GlobalSettings.BackofficeCulture))}";


    }

    public class Data : DataBase
    {
        public bool CurrentExecutionOnly { get; set; }
        public int? LastXHours { get; set; }
        public DateTime? LastRecovered { get; set; }
        public bool Result { get; set; }
    }
}
