/*
 * Records and renders a history event raised when a start step finds passengers who lack an index
 * for the cryptic session. Record and RecordAsync pack the step id and the passenger array into a
 * Data payload and pass it to the base class's recording methods. They pass it along with the Id
 * and ItemClass constants, and the constructor receives the same constants, so the rendering
 * instance and the stored event share the same identity. ShowTitle and ShowDetails read the
 * payload back with GetData and build their text from it, using a fallback when the payload or its
 * passenger array is null.
 */
namespace EVDEFEN.Travel.Processor.WF.History;

using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using DataFabric;
using DataFabric.History;
using Processor.WF;
using Travel.DataFabric;
using Travel.DataFabric.Gds;
using Processor;
using EVDEFEN.Processor.History.WF;
using BrivoLio.History;
using EVDEFEN.Processor.History;

public class HistoryItemStartStepHasPersonWithoutCrypticIndex: HistoryItemStepBase
{
    private const int Id = 3146;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepHasPersonWithoutCrypticIndex(): base(Id, ItemClass)
    {}

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsPassenger[] paxes)
    {
        // The payload references the caller's array, so the caller decides which passengers it
        // holds; the title below counts only the ones with a blank cryptic index.
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Paxes = paxes,
        });
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsPassenger[] paxes, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Paxes = paxes,
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Paxes == null)
            return "Special seat booked.";

        // Counts the passengers whose PaxIndexCryptic is null, empty or whitespace. Exactly one
        // gives the singular wording, and zero or two or more fall through to the plural wording.
        if (data.Paxes.Count(x => string.IsNullOrWhiteSpace(x.PaxIndexCryptic)) == 1)
            return "Reservation cannot be processed due to the passenger does not have index for cryptic session.";

        return "Reservation cannot be processed due to the passengers do not have index for cryptic session.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Paxes == null)
            return null;

        // Each passenger becomes one line with its name and both indexes, so a blank cryptic index
        // shows as nothing after "GDS index:".
        return "Passengers:\n" + string.Join("\r\n", data.Paxes.Select(x => $"{x.FullName} uAPI index:{x.PaxIndex} GDS index:{x.PaxIndexCryptic}"));
    }

    public class Data: DataBase
    {
        public GdsPassenger[] Paxes { get; set; }
    }
}
