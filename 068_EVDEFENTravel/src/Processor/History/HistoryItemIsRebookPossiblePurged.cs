/*
 * Records and renders a trace history entry, id 5048, saying a reservation was purged while a
 * booking condition was evaluated, so the check for a lower fare could not run. Record stores the
 * condition id and the purge date. ShowTitle puts the condition title in front when GetTitle
 * returns one, and ShowDetails prints the date through ToSmartString.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemIsRebookPossiblePurged : HistoryItemConditionBase
{
    private const int Id = 5048;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public HistoryItemIsRebookPossiblePurged() : base(Id, ItemClass) { }

    public new class Data : HistoryItemConditionBase.DataBase
    {
        public DateTime Purged { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, GdsBookingCondition condition, DateTime purged)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data()
        {
            ConditionId = condition.Id,
            Purged = purged
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        var pre = data?.GetTitle(historyEvent.GetScheme(context), 80);
        return pre == null ? "Reservation is purged." : pre + ": Reservation is purged.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload gives no details, rather than a text with a default date.
        return data == null ? null : "Purge date is " + data.Purged.ToSmartString() + ".\nCheck for lower fare is not possible.";
    }
}
}
