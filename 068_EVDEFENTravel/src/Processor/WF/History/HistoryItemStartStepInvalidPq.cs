/*
 * Records and renders a history event for a start step that created a new PQ because the existing
 * one was invalid. Record and RecordAsync go through FastRecord and FastRecordAsync, so callers
 * get no HistoryEvent back. The payload keeps the GDS type next to the PQs, so the text can name
 * the PQ with GdsSession.PqName for that GDS. ShowDetails hands the stored PQs to GdsPqHelper for
 * display.
 */
namespace EVDEFEN.Travel.Processor.WF.History;

using System.Threading.Tasks;
using System.Threading;
using DataFabric;
using DataFabric.History;
using Processor.WF;
using Travel.DataFabric;
using Travel.DataFabric.Gds;
using Processor;
using EVDEFEN.Processor.History.WF;
using BrivoLio.History;
using EVDEFEN.Processor.History;

public class HistoryItemStartStepInvalidPq: HistoryItemStepBase
{
    private const int Id = 3021;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepInvalidPq(): base(Id, ItemClass)
    {}

    public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsFixedPQ[] pqs)
    {
        // The GDS type is captured at recording time, so the text can be built later without the
        // session.
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Gds = gdsSession.GDSType,
            Pqs = pqs,
        });
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsFixedPQ[] pqs, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Gds = gdsSession.GDSType,
            Pqs = pqs,
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload falls back to GdsEnum.None, so PqName always receives a value. The
        // same name is used for both the new item and the invalid one.
        return $"New {GdsSession.PqName(data?.Gds ?? GdsEnum.None)} created due to invalid {GdsSession.PqName(data?.Gds ?? GdsEnum.None)}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // GdsPqHelper.Display receives all display flags and false. When no PQs are stored, the
        // details are null rather than empty text.
        return data?.Pqs == null ? null : GdsPqHelper.Display(data.Pqs, GdsPQ.DisplayFlags.All, false);
    }

    public class Data: DataBase
    {
        public GdsEnum Gds { get; set; }
        public GdsFixedPQ[] Pqs { get; set; }
    }
}
