/*
 * Records and later renders a warning history event for an infant SSR whose status is wrong.
 * RecordAsync turns the flight segments and the offending SSRs into display strings and stores
 * them with the infant name in a Data payload. ShowTitle and ShowDetails read that payload back
 * through GetData, so they only ever see those stored strings, not the live GDS objects.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.History;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemSsrInfNonHk : HistoryItemBase
{
    private const int Id = 5142;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemSsrInfNonHk()
        : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public string InfName { get; set; }
        public string[] FlightSegments { get; set; }
        public string[] Ssrs { get; set; }
    }

    /// <summary>
    /// Segments are rendered with ToHumanString(false) and SSRs with ToString. A null collection
    /// stays null, and ShowDetails then leaves out that section.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession session, string infName,
            IEnumerable<GdsFlightSegment> flightSegments, List<GdsSsr> wrongStatusSsrs, CancellationToken ct)
        => FastRecordAsync(context, Id, ItemClass, session, new Data
        {
            InfName = infName,
            FlightSegments = flightSegments?.Select(x => x.ToHumanString(false)).ToArray(),
            Ssrs = wrongStatusSsrs?.Select(x => x.ToString()).ToArray()
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing or unreadable payload still yields a title, just without the infant name.
        if (data == null)
            return "Infant SSR has wrong status.";
        return "Infant SSR for " + data.InfName + " has wrong status.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();
        // The heading switches between singular and plural: one SSR gives "Current infant SSR:"
        // plus one tab-indented line, and three give the plural heading plus three lines. A null
        // or empty array matches neither test, so no section is written.
        if (data.Ssrs?.Length == 1)
        {
            sb.AppendLine("Current infant SSR:");
            sb.Append('\t').AppendLine(data.Ssrs[0]);
        }
        else if (data.Ssrs?.Length > 1)
        {
            sb.AppendLine("Current infant SSRs:");
            foreach (var s in data.Ssrs)
                sb.Append('\t').AppendLine(s);
        }

        if (data.FlightSegments?.Length == 1)
        {
            sb.AppendLine("Segment without infant SSR:");
            sb.Append('\t').AppendLine(data.FlightSegments[0]);
        }
        else if (data.FlightSegments?.Length > 1)
        {
            sb.AppendLine("Segments without infant SSR:");
            foreach (var s in data.FlightSegments)
                sb.Append('\t').AppendLine(s);
        }

        // When both arrays are null or empty this returns an empty string, not null.
        return sb.ToString();
    }
}
