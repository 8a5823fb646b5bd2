/*
 * Records and renders an informational entry for a successful ticket void, keeping the voided
 * ticket numbers. A null array is stored as an empty one, and the base constructor is given the
 * RoundShadow indicator.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemVoidTicketActionSuccess : HistoryItemBase
{
    private const int Id = 5038;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemVoidTicketActionSuccess()
        : base(Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.RoundShadow)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string[] voided)
    {
        FastRecord(context, Id, WorkHistoryItemClassEnum.Info, gdsSession,
            new Data
            {
                Voided = voided ?? Array.Empty<string>()
            }
        );
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] voided, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession,
            new Data
            {
                Voided = voided ?? Array.Empty<string>()
            }
        , ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Successful ticket void.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when the payload or array is missing or empty. One number gives a single
        // line; several are joined with CRLF plus a tab, so [A, B] gives the header followed by
        // tab-indented A and B on their own lines.
        if (data?.Voided?.Length > 0)
            return data.Voided.Length == 1
                ? "Voided ticket number: " + data.Voided[0]
                : "Voided ticket numbers:\r\n\t" + string.Join("\r\n\t", data.Voided);
        return null;
    }

    public class Data
    {
        public string[] Voided { get; set; }
    }
}
