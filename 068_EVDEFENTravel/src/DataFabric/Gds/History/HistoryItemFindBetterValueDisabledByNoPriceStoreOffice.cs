/*
 * Defines Info entry 4007, recorded when no office can be determined for creating a stored price.
 * Its GDS-and-PCC payload and its title logic match the no-office entry. It differs only in its id
 * and in ShowDetails, which names the office kind and the quote kind through GdsSession helpers
 * for the stored GDS.
 */
#region file 'History/HistoryItemFindBetterValueDisabledByNoPriceStoreOffice.cs'
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

/// <summary>
/// No office for stored price creation
/// </summary>
public class HistoryItemFindBetterValueDisabledByNoPriceStoreOffice : HistoryItemBase {
    private const int Id = 4007;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


    public class Data {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
    }


    public HistoryItemFindBetterValueDisabledByNoPriceStoreOffice()
        : base(Id, ItemClass) {
    }


    public static void Record(DataContext context, GdsSession gdsSession, string pcc)
        => FastRecord(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc });


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        // A missing payload produces a title without the office, and ShowDetails returns null in
        // the same case.
        if (data == null)
            return "Optimization is disabled";

        return $"Optimization is disabled for {GdsSession.PccName(data.Gds)} {data.Pcc}.";
    }


    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        return $"Cannot determine {GdsSession.PccName(data.Gds)} for {GdsSession.PqName(data.Gds)} creation.";
    }
}
#endregion
