/*
 * Records and renders an informational entry after a Document Itinerary remark is added, keeping
 * the remark text and how the GDS action ended. ShowDetails always shows the text. For ER and E it
 * adds a sentence about committing the changes and then either re-reading or closing the
 * reservation.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteDocumentItineraryRemarkActionOk : HistoryItemBase
{
    private const int Id = 5442;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemWriteDocumentItineraryRemarkActionOk()
        : base(Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// actionEnd is stored as given; it is checked only when the entry is rendered, not here.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, string text,
        GdsActionEndEnum actionEnd)
    {
        FastRecord(context, Id, WorkHistoryItemClassEnum.Info, gdsSession,
            new Data
            {
                Text = text,
                ActionEnd = actionEnd
            }
        );
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string text,
        GdsActionEndEnum actionEnd, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession,
            new Data
            {
                Text = text,
                ActionEnd = actionEnd
            }
        , ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Document Itinerary remark added to reservation.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when no payload is read. Any ActionEnd other than None, ER and E throws
        // ArgumentOutOfRangeException at render time, so a new enum member needs its own arm here.
        return data == null
            ? null
            : data.ActionEnd switch
            {
                GdsActionEndEnum.None => "Remark text:\n" + data.Text,
                GdsActionEndEnum.ER => "Remark text:\n" + data.Text +
                                       "\n\nChanges are committed and the reservation is successfully re-read.",
                GdsActionEndEnum.E => "Remark text:\n" + data.Text +
                                      "\n\nChanges are committed and reservation is closed.",
                _ => throw new ArgumentOutOfRangeException()
            };
    }

    public class Data
    {
        public string? Text { get; set; }

        /// <summary>
        /// Chooses which closing sentence, if any, follows the remark text in the details.
        /// </summary>
        public GdsActionEndEnum ActionEnd { get; set; }
    }
}
