/*
 * Records and renders an Error-class history event for a pricing request that got no usable
 * answer, keeping the GDS type, the PCC and the error text. Record and RecordAsync store the same
 * payload, ShowTitle adds the office country and ShowDetails prints the stored error.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueNoAnswer : HistoryItemBase
{
    private const int Id = 4014;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    #region Implementation of abstract members
    public HistoryItemFindBetterValueNoAnswer() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public string Error { get; set; }
    }

    /// <summary>
    /// Returns the created event to the caller; RecordAsync hands it back through a task.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string error)
    {
        return Record(context, Id, ItemClass, gdsSession, data: new Data { Gds = gdsSession.GDSType, Pcc = pcc, Error = error });
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string error, CancellationToken ct)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, data: new Data { Gds = gdsSession.GDSType, Pcc = pcc, Error = error }, ct: ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        string? countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        // Unreadable data falls back to GDS 0 and a blank PCC; an unknown office leaves the
        // parentheses empty.
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({countryCode}): Pricing result failure.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // Concatenating a null error leaves only the fixed first line.
        return "No correct XML response to request for price.\n" + data?.Error;
    }
    #endregion
}
