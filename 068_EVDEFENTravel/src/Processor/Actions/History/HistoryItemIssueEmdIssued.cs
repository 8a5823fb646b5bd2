/*
 * Records an informational event listing the EMD numbers taken from the given optional services.
 * It passes null instead of a GDS session to FastRecordAsync.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueEmdIssued : HistoryItemBase
{
    private const int Id = 5267;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public string[] EmdNumbers { get; set; }
    }

    public HistoryItemIssueEmdIssued() : base(Id, ItemClass) { }

    /// <summary>
    /// Blank or whitespace EMD strings are skipped and duplicates collapse, so strings "A", "A" and
    /// "" store just ["A"]. A null services array stores a null list.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsOptionalService[] services,
        CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, null, new Data
        {
            EmdNumbers = services?.Where(x => !string.IsNullOrWhiteSpace(x.EmdNumbersString))
                .Select(x => x.EmdNumbersString).Distinct().ToArray()
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Issued EMD numbers:";

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data?.EmdNumbers == null)
            return null;

        // Each stored string goes on its own line after the fixed title.
        return string.Join("\n", data.EmdNumbers);
    }
}
