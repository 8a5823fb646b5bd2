/*
 * History entry written when a report build is cancelled: RecordAsync stores the report name and
 * period bounds as Data, and ShowTitle and ShowDetails read that Data back to display the event.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Reports.V2.DataFabric;
using WebLogBase;

namespace EVDEFEN.Reports.V2.History;

/// <summary>
/// Report cancelled message
/// </summary>
public class HistoryItemReportCancelled : HistoryItemBase
{
    /// <summary>
    /// Item id for history
    /// </summary>
    private const int Id = 15000;

    /// <summary>
    /// Class of the item for history
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public HistoryItemReportCancelled() : base(Id, ItemClass) { }
    public class Data
    {
        public string ReportName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// A null instance still records an event, with every Data field null.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, ReportInstance? instance, CancellationToken ct = default) => RecordAsync(
        context,
        Id,
        ItemClass,
        null,
        new Data
        {
            ReportName = instance?.ReportTemplate.Name,
            StartDate = instance?.ReportTemplate.Parameters.Period.StartDate,
            EndDate = instance?.ReportTemplate.Parameters.Period.EndDate,
        },
        ct);

    /// <summary>
    /// If the event has no Data, the title ends in empty quotes.
    /// </summary>
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>
        $"Report building cancelled \"{GetData<Data>(historyEvent)?.ReportName}\"";
    /// <summary>
    /// Returns null without Data; otherwise it writes one line per date that is set, in the current
    /// culture's short format, or returns an empty string when neither date is set.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data is null ) return null;
        StringBuilder sb = new();

        if (data?.StartDate != null)
        {
            sb.Append("Start: ").AppendLine(data?.StartDate?.ToShortDateString());
        }
        if (data?.EndDate != null)
        {
            sb.Append("End: ").AppendLine(data?.EndDate?.ToShortDateString());
        }

        return sb.ToString();
    }

}
