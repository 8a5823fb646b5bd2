/*
 * Defines Info entry 4008, recorded when a found rebooking uses booking classes that failed
 * earlier. Record stores the GDS type from the session, the PCC, the full rebook list and the
 * rejected changes. ShowTitle resolves the office's country code at display time. ShowDetails
 * lists the rebooking, then one line per rejected class change.
 */
#region file 'History/HistoryItemFindBetterValueDisabledByOutcastedClasses.cs'
using System.Linq;
using WebLogBase;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

/// <summary>
/// Optimization aborted because current pnr rebooked on previously rejected classes
/// </summary>
public class HistoryItemFindBetterValueDisabledByOutcastedClasses : HistoryItemBase {
    private const int Id = 4008;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


    public class Data {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }

        public GdsSegmentRebookList Rebooked { get; set; }

        public GdsSegmentRebook[] Outcasted { get; set; }
    }


    public HistoryItemFindBetterValueDisabledByOutcastedClasses()
        : base(Id, ItemClass) {
    }


    public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsSegmentRebookList rebooked, GdsSegmentRebook[] outcasted) {
        FastRecord(context, Id, ItemClass, gdsSession, new Data {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            Rebooked = rebooked,
            Outcasted = outcasted
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return "Optimization in non-ticketing office disabled.";

        // The country is looked up each time the title is shown, not when the entry is recorded.
        // If no office info is found it becomes an empty string, so the title reads, for example,
        // 'ABC1' () with nothing inside the parentheses.
        var country = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) ?? string.Empty;

        return $"Non-ticketing {GdsSession.PccName(data.Gds)} '{data.Pcc}' ({country}): Optimization aborted and ignored.";
    }


    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        return "The found rebooking uses previously excluded classes. Optimization is ignored.\n" +
            data.Rebooked.ToString(true, true, true) + "\n" +
            "Class changes that were previously unsuccessful:\n" +
            string.Join("\r\n", data.Outcasted.Select(o => o.DepartureCode + o.ArrivalCode + " -> " + o.BookingClassNew));
    }
}
#endregion
