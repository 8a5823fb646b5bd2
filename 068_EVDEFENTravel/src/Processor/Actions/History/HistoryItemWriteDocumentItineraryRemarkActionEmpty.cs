/*
 * Records an error entry for a Document Itinerary remark that would be empty, keeping the remark
 * text as given. The title is fixed, and the details show that text in quotes.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteDocumentItineraryRemarkActionEmpty : HistoryItemBase
{
    private const int Id = 5440;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemWriteDocumentItineraryRemarkActionEmpty()
        : base(Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// The text is stored exactly as passed, null or whitespace included, and FastRecord receives
    /// the GDS session.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, string text)
    {
        FastRecord(context, Id, WorkHistoryItemClassEnum.Error, gdsSession,
            new Data
            {
                Text = text,
            }
        );
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string text, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Error, gdsSession,
            new Data
            {
                Text = text,
            }
        , ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot add empty Document Itinerary remark.";
    }

    /// <summary>
    /// Returns null only when no payload can be read. A null Text still produces the label followed
    /// by empty quotes, so a blank template stays visible.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        return "Remark text template: '" + data.Text + "'";
    }

    public class Data
    {
        public string? Text { get; set; }
    }
}
