/*
 * Records and renders an Error-class history event for a PNR that could not be placed on a queue.
 * Record stores the PCC, queue number, queue category and the exception itself through FastRecord.
 * ShowTitle and ShowDetails read them back.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFatalStopNotificationError : HistoryItemBase
{
    private const int Id = 4225;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemFatalStopNotificationError() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The session goes to FastRecord but is not part of the payload, and unlike the other error
    /// events no GDS type is stored.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, string pcc, int queueNumber, string queueCategoryId, System.Exception ex)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                Pcc = pcc,
                QueueNumber = queueNumber,
                QueueCategoryId = queueCategoryId,
                Exception = ex
            });
    }

    public class Data
    {
        public string Pcc { get; set; }
        public int QueueNumber { get; set; }
        public string QueueCategoryId { get; set; }
        public System.Exception Exception { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        if (pr == null) return "Cannot place PNR to queue.";
        // For example, Pcc "AB1", queue 12 and category "C" give "Cannot place PNR to queue
        // AB1/12:C.".
        return $"Cannot place PNR to queue {pr.Pcc}/{pr.QueueNumber}:{pr.QueueCategoryId}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        // Only the exception message is shown, not its type or stack trace.
        return pr?.Exception.Message;
    }
}
