/*
 * Records and renders an error entry for a ticket void that did not finish. It keeps the tickets
 * meant to be voided, the ones actually voided and the error text. Record and RecordAsync replace
 * null arrays with empty ones before passing the payload and the GDS session to the base
 * FastRecord methods. ShowTitle and ShowDetails read the payload back through GetData.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemVoidTicketActionError : HistoryItemBase
{
    private const int Id = 5037;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemVoidTicketActionError()
        : base(Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string[] toVoid,
        string[] voided, string error)
    {
        FastRecord(context, Id, WorkHistoryItemClassEnum.Error, gdsSession,
            new Data
            {
                ToVoid = toVoid ?? Array.Empty<string>(),
                Voided = voided ?? Array.Empty<string>(),
                Error = error
            }
        );
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] toVoid,
        string[] voided, string error, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Error, gdsSession,
            new Data
            {
                ToVoid = toVoid ?? Array.Empty<string>(),
                Voided = voided ?? Array.Empty<string>(),
                Error = error
            }
        , ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Nullable arithmetic: a missing payload or array makes count null, which selects the
        // plural title. Example: 3 to void and 2 voided gives 1, a singular title; 3 and 0 give 3,
        // a plural one.
        var count = data?.ToVoid?.Length - data?.Voided?.Length;
        return count == 1 ? "Cannot void ticket." : "Cannot void tickets.";
    }

    /// <summary>
    /// Returns null when no payload can be read. Otherwise it lists the Error line when non-blank,
    /// then the tickets to void, then the voided tickets, or "No voided tickets." when that array
    /// is null or empty.
    /// </summary>
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var sb = new StringBuilder();
        if (!string.IsNullOrWhiteSpace(data.Error)) sb.AppendFormat("Error: {0}\n",
            data.Error);
        if (data.ToVoid?.Length > 0)
        {
            if (data.ToVoid.Length == 1) sb.AppendFormat("Ticket to void: {0}\n",
                data.ToVoid[0]);
            else
            {
                sb.AppendLine("Tickets to void:");
                foreach (var ticket in data.ToVoid)
                {
                    sb.AppendFormat("\t{0}\n", ticket);
                }
            }
        }

        // Each ticket-to-void line ends with a newline, but voided tickets get newlines only
        // between them, so the text ends without a trailing line break.
        if (data.Voided?.Length == 1) sb.AppendFormat("Voided ticket: {0}", data.Voided[0]);
        else if (data.Voided?.Length > 1)
        {
            sb.AppendLine("Voided tickets:");
            for (int i = 0; i < data.Voided.Length; i++)
            {
                var ticket = data.Voided[i];
                if (i > 0) sb.AppendLine();
                sb.AppendFormat("\t{0}", ticket);
            }
        }
        else
        {
            sb.Append("No voided tickets.");
        }

        return sb.ToString();
    }

    public class Data
    {
        public string[] ToVoid { get; set; }

        public string[] Voided { get; set; }

        public string Error { get; set; }
    }
}
