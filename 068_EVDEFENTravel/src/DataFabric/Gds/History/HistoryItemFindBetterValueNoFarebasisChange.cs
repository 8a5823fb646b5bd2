/*
 * Records and renders an Info-class history event stating that repricing changed no fare basis and
 * the result is to be ignored. Only the GDS type and PCC are stored, through either Record or
 * RecordAsync, and ShowTitle turns them into a one-line message with the office country.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueNoFarebasisChange : HistoryItemBase
{
    private const int Id = 4054;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #region Implementation of abstract members
    public HistoryItemFindBetterValueNoFarebasisChange() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
    }

    public static void Record(
        DataContext context,
        GdsSession gdsSession,
        string pcc)
    {
        FastRecord(context, Id, ItemClass, gdsSession, data: new Data { Gds = gdsSession.GDSType, Pcc = pcc });
    }

    public static Task RecordAsync(
        DataContext context,
        GdsSession gdsSession,
        string pcc, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, data: new Data { Gds = gdsSession.GDSType, Pcc = pcc }, ct: ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // An unknown office falls back to an empty country string; unreadable data falls back to
        // GDS 0 and a blank PCC.
        string? countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({countryCode}): No changes in farebasises. Ignore it.";
    }

    /// <summary>
    /// No details are given; the title carries the whole message.
    /// </summary>
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        return null;
    }
    #endregion
}
