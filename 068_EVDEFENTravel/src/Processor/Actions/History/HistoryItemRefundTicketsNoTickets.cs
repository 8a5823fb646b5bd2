/*
 * Records an info-class event saying the reservation has no documents of the requested kind. The
 * session is passed by name as the external session descriptor rather than by position.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemRefundTicketsNoTickets : HistoryItemBase
{
    private const int Id = 5230;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemRefundTicketsNoTickets()
        : base(Id, ItemClass, SpecialIndicatorEnum.NormalWarning)
    {
    }

    public static HistoryEvent Record(DataContext context, GdsSession? gdsSession, Type? docType = null)
    {
        // Any docType other than GdsEmd, including null, is stored as "tickets". ShowTitle inserts
        // that word into "There are no … in the reservation."
        return Record(context, Id, ItemClass, data: new Data()
        {
            DocType = docType == typeof(GdsEmd) ? "emds" : "tickets"
        }, externalSessionDescriptor: gdsSession);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return "There are no " + data.DocType + " in the reservation.";
    }

    public class Data
    {
        public string? DocType { get; set; }
    }
}
