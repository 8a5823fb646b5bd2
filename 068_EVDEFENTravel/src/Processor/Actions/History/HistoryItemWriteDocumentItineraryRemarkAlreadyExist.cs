/*
 * Records an error entry when the reservation already holds a remark of a type that allows only
 * one. It keeps the type and the existing remark, and the details state that the new entry was
 * ignored.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteDocumentItineraryRemarkAlreadyExist : HistoryItemBase
{
    private const int Id = 5444;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemWriteDocumentItineraryRemarkAlreadyExist()
        : base(Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string remarkType, string remark)
    {
        FastRecord(context, Id, WorkHistoryItemClassEnum.Error, gdsSession,
            new Data
            {
                RemarkType = remarkType,
                Remark = remark
            }
        );
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string remarkType, string remark, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Error, gdsSession,
            new Data
            {
                RemarkType = remarkType,
                Remark = remark
            }
        , ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload or type leaves a double space, as in "Reservation already contains
        // remark."
        return "Reservation already contains " + data?.RemarkType + " remark.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null when no payload is read. Otherwise it shows the existing remark, possibly
        // empty, followed on a new line by the fixed explanation.
        if (data == null) return null;
        return "Existing remark: " + data.Remark +
               "\nA reservation can only have one remark of this type. The new remark entry was ignored.";
    }

    public class Data
    {
        /// <summary>
        /// RemarkType is named in the title. Remark is the text already on the reservation and is
        /// shown in the details.
        /// </summary>
        public string? RemarkType { get; set; }
        public string? Remark { get; set; }
    }
}
