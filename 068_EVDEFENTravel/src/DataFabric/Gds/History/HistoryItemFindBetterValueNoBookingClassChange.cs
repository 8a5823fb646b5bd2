/*
 * Records and renders an Info-class history event listing flight segments whose booking class
 * could not be changed. Each UnchangedSegment holds the route ends, the requested from and to
 * classes and the class actually held. ShowDetails prints one line per segment.
 */
using System.Linq;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueNoBookingClassChange : HistoryItemBase
{
    private const int Id = 4023;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #region Implementation of abstract members
    public HistoryItemFindBetterValueNoBookingClassChange() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; }
        public UnchangedSegment[] UnchangedSegments { get; set; }
    }

    public class UnchangedSegment
    {
        public string Departure { get; set; }
        public string Arrival { get; set; }
        public char FromClass { get; set; }
        public char ToClass { get; set; }
        public char RealClass { get; set; }
    }

    public static void Record(
        DataContext context,
        GdsSession gdsSession,
        string pcc,
        UnchangedSegment[]? unchangedSegment)
    {
        // The array is stored as given, so null is kept and later shown the same way as an empty
        // list.
        FastRecord(context, Id, ItemClass, gdsSession, data: new Data { Gds = gdsSession.GDSType, Pcc = pcc, UnchangedSegments = unchangedSegment });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        string? countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({countryCode}): No changes in booking class. Ignore it.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);

        // Null data, null segments and an empty array all give null, because a lifted comparison
        // with null is false. One segment AAA to BBB with RealClass Y, from M to K prints "segment
        // AAABBB Y from class M to K" after a tab, and further segments follow on new tab-indented
        // lines.
        return
            data?.UnchangedSegments?.Length > 0
                ? "Cannot change booking class for \n\t" + string.Join("\r\n\t", data.UnchangedSegments.Select(x => $"segment {x.Departure}{x.Arrival} {x.RealClass} from class {x.FromClass} to {x.ToClass}"))
                : null;
    }
    #endregion
}
