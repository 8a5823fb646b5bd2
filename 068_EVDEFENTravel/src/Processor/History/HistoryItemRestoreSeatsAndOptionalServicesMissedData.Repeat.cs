/*
 * Records an error-class history event noting that the data needed to restore seats and optional
 * services was missing, with two flags saying which kind was absent, and renders one message line
 * per flag that is set.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRestoreSeatsAndOptionalServicesMissedData : HistoryItemBase
{
    private const int Id = 5604;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;


    public HistoryItemRestoreSeatsAndOptionalServicesMissedData() : base(Id, ItemClass)
    {
    }


    /// <summary>
    /// noServices and noSeats are copied unchanged into Data; no other check happens here.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(
        DataContext context, GdsSession session, bool noServices, bool noSeats, CancellationToken ct)
    {
        return RecordAsync(context, Id, ItemClass, session, new Data
        {
            NoServices = noServices,
            NoSeats = noSeats
        }, ct);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Data for restoration does not exist.";


    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var result = new System.Text.StringBuilder();
        // Each flag adds its own line, so both true gives two lines and both false gives an empty
        // string rather than null.
        if (data.NoServices) result.AppendLine("No information on previously booked optional services.");
        if (data.NoSeats) result.AppendLine("No information on previously reserved seats.");
        return result.ToString();
    }


    public class Data
    {
        public bool NoServices { get; set; }
        public bool NoSeats { get; set; }
    }
}
