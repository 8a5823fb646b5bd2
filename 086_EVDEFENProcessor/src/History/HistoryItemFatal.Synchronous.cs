/*
 * Records a critical error that stopped processing, storing the problem text with the given
 * session descriptor. Record returns the created event, and display shows a fixed title with the
 * problem text as details.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemFatal : HistoryItemBase
{
    public class Data
    {
        public required string Problem { get; set; }
    }

    #region Static

    private const int Id = 1066;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public static HistoryEvent Record(DataContext context, IExternalSessionDescriptor gdsSession, string problem)
    {
        var data = new Data
        {
            Problem = problem
        };

        // Record is used here rather than FastRecord, so the caller receives the HistoryEvent.
        return Record(context, Id, ItemClass, gdsSession, data);
    }

    #endregion

    public HistoryItemFatal() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Processing stopped due to critical error.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Problem;
    }
}
