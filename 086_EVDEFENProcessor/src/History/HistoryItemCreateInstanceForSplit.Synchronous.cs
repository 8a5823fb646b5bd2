/*
 * Records that a new processing instance was created for a split reservation. It stores the PNR
 * and the new instance's guid and shows them as the title and the details.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemCreateInstanceForSplit : HistoryItemBase
{
    public class Data
    {
        public required string Pnr { get; set; }

        public Guid InstanceId { get; set; }
    }

    #region Static

    private const int Id = 1056;
    private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)50;

    public static void Record(DataContext context, SchemeInstance instance, string pnr)
    {
        FastRecord(context, Id, ItemClass, null, new Data
        {
            Pnr = pnr,
            InstanceId = instance.GuidId
        });
    }

    #endregion

    public HistoryItemCreateInstanceForSplit() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without a payload the title uses generic wording. With a payload the PNR is concatenated
        // in even when it is null, which gives empty quotes.
        return data is null
            ? "Processing instance is created for split reservation."
            : "Processing instance is created for split PNR '" + data.Pnr + "'.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload still gives the label, followed by an empty id.
        return $"Instance id: {data?.InstanceId}";
    }
}
