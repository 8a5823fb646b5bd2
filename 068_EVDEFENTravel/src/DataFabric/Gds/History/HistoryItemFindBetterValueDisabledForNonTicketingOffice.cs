/*
 * Defines Info entry 4009 for optimization disabled because the PCC is not a ticketing office.
 * Only the GDS type and the PCC are stored. ShowTitle and ShowDetails each look up the office's
 * country code every time they render, so the country is never part of the stored payload.
 */
#region file 'History/HistoryItemFindBetterValueDisabledForNonTicketingOffice.cs'
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

/// <summary>
/// Office is not a ticketing office
/// </summary>
public class HistoryItemFindBetterValueDisabledForNonTicketingOffice : HistoryItemBase {
    private const int Id = 4009;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


    public class Data {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
    }


    public HistoryItemFindBetterValueDisabledForNonTicketingOffice()
        : base(Id, ItemClass) {
    }


    public static void Record(DataContext context, GdsSession gdsSession, string pcc)
        => FastRecord(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc });


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return "Optimization is disabled";

        // When no office info is found, the country is empty and the title ends with empty
        // parentheses, for example "... ABC1 ()."
        var country = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) ?? string.Empty;

        return $"Optimization is disabled for {GdsSession.PccName(data.Gds)} {data.Pcc} ({country}).";
    }


    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        var country = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) ?? string.Empty;

        return $"Optimization is disabled due to the fact that {GdsSession.PccName(data.Gds)} {data.Pcc} ({country}) is not a ticketing office.";
    }
}
#endregion
