/*
 * Records, as a GdsDataChecks history event, that a lowest-price condition found no current price
 * for a reservation, storing the condition id, GDS, PNR, booking date and the condition's PCC
 * list. The title is fixed text and no details are shown, so the stored data is only kept with the
 * event.
 */
namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemGdsLowestPriceConditionNoCurrentPrice : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
{
    private const Int32 Id = 5001;

    private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.GdsDataChecks;

    public HistoryItemGdsLowestPriceConditionNoCurrentPrice()
        : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, Processor.Conditions.GdsLowestPriceCondition condition,
        DateTime bookDate)
    {
        // The GDS session is passed as the session descriptor and is also the source of the GDS
        // type and current PNR.
        FastRecord(context, Id, ItemClass, sessionDescriptor: gdsSession, new Data()
        {
            ConditionId = condition.Id,
            Gds = gdsSession.GDSType,
            Pnr = gdsSession.CurrentPNR,
            BookDate = bookDate,
            Pccs = condition.CheckOnSeveralPCCs,
        });
    }

    #region UI

    public override String ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        return "No current price for reservation!";
    }

    public override String ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        return null;
    }

    #endregion UI

    public new class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
    {
        public GdsEnum Gds { get; set; }
        public String Pnr { get; set; }
        public DateTime BookDate { get; set; }
        public String[] Pccs { get; set; }
    }
}
