/*
 * Records that processing completed, naming who completed it and when the next run is due, and
 * puts both into a single title line.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

public class HistoryItemCompleted : HistoryItemBase
{
    public class Data
    {
        public required string Source { get; set; }

        public DateTime NextRunUtc { get; set; }
    }

    #region Static

    private const int Id = 1043;
    private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)50;

    public static void Record(DataContext context, string source, DateTime nextRunUtc)
    {
        FastRecord(context, Id, ItemClass, null, new Data { Source = source, NextRunUtc = nextRunUtc });
    }

    #endregion

    public HistoryItemCompleted() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A missing payload or a null Source also drops the next-run part, because NextRunUtc is
        // shown only alongside the source.
        return data?.Source is not null
            ? $"Completed by \"{data.Source}\". The next run is scheduled for {DateTimeHelper.ToSmartStringUtc(data.NextRunUtc, CultureDomain.UnitedKingdomCultureInfo)}."
            : "Completed.";
    }
}
