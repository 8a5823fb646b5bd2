/*
 * Records why a codeshare condition returned a negative result: either there were no flight
 * segments to check at all, or none of them were codeshare segments. Each RecordAsync stores the
 * condition id and one flag through FastRecordAsync, and ShowTitle picks one of two fixed
 * sentences from that flag.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History.Conditions;
using System.Threading.Tasks;
using System.Threading;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemCodeshareConditionNoSegments : HistoryItemConditionBase
{
    private const int Id = 7134;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
        /// <summary>
        /// Supplied by the caller; true selects the wording about segments departing in the future.
        /// </summary>
        public bool ForFuture {  get; set; }
    }

    public HistoryItemCodeshareConditionNoSegments() : base(Id, ItemClass) { }

    /// <summary>
    /// condition must not be null, since its Id is read while the payload is built.
    /// </summary>
    public static Task RecordAsync(DataContext context, CodeshareCondition condition, bool forFuture, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, null, new Data
        {
            ConditionId = condition.Id,
            ForFuture = forFuture,
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.ForFuture == true ? "There are no flight segments to check with departure in the future. Return negative result." : "There are no flight segments to check. Return negative result.";
    }
}

public class HistoryItemCodeshareConditionNoCodeshareSegments : HistoryItemConditionBase
{
    private const int Id = 7135;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
        /// <summary>
        /// Copied from condition.OnlyFutureSegments at record time, so the title reflects the
        /// setting in force when the entry was written, not a later change.
        /// </summary>
        public bool OnlyFutureSegments { get; set; }
    }

    public HistoryItemCodeshareConditionNoCodeshareSegments() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, CodeshareCondition condition, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, null, new Data
        {
            ConditionId = condition.Id,
            OnlyFutureSegments = condition.OnlyFutureSegments,
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A null payload does not equal true and falls through to the wording without "in the
        // future".
        return data?.OnlyFutureSegments == true ? "There are no codeshare segments with departure in the future. Return negative result." : "There are no codeshare segments. Return negative result.";
    }
}
