/*
 * Records and shows an informational history entry for optimization cancelled in a non-ticketing
 * office where segment changes are disabled. Record takes the GDS type from the session and stores
 * it with the pcc value, and ShowTitle names both through GdsSession.PccName.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal.History;

public class HistoryItemFindBetterValueDisabledAsDisableSegmentChangeOnNonTicketingOffice : HistoryItemBase
{
    private const int Id = 14112;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueDisabledAsDisableSegmentChangeOnNonTicketingOffice() : base(Id, ItemClass)
    {
    }
    
    public static void Record(DataContext context, GdsSession gdsSession, string pcc)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data(gdsSession.GDSType, pcc));
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload gives the generic title, without GDS or pcc.
        return data == null
            ?"Optimization was canceled due to segment change restrictions."
            : $"Optimization in {GdsSession.PccName(data.Gds)} {data.Pcc} was canceled due to segment change restrictions.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        return $@"Cost optimization without the ability to rebook segments is not possible in a non-ticketing office.";
    }

    /// <summary>
    /// Has an explicit constructor marked for both JSON libraries, so the payload can be rebuilt
    /// when the event is shown.
    /// </summary>
    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }

        [Newtonsoft.Json.JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public Data(GdsEnum gds, string pcc)
        {
            Gds = gds;
            Pcc = pcc;
        }
    }
}
