/*
 * Records and renders a snapshot of passenger age checks made against a booking's travel points,
 * and removes personal data from that snapshot on request. RecordAsync turns the booking and the
 * per-passenger checks into a PassengerAgesCheckVisualizer stored in the payload. The text and
 * HTML detail views both print that object. CleanupPersonalDataAsync lets the visualizer scrub
 * itself and saves the event only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemPassengerAgeCheckResult : HistoryItemConditionBase
{
    /// <summary>
    /// Идентификатор типа события.
    /// </summary>
    private const int Id = 5468;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
        public PassengerAgesCheckVisualizer Ages { get; set; }
    }

    public HistoryItemPassengerAgeCheckResult() :
        base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The visualizer is built once here from the booking and the checks, so rendering the event
    /// later works only from the stored object.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsBooking book, IEnumerable<PassengerAgeOnTravelPointsCheck> paxAges, CancellationToken ct)
    {
        var data = new Data()
        {
            Ages = PassengerAgesCheckVisualizer.Create(context, book, paxAges),
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Result of checking the age of passengers:";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Nothing is rendered when either the payload or its visualizer is missing.
        if (data?.Ages == null)
            return null;

        var sb = new StringBuilder();

        // The third argument chooses the output form: false gives plain text here, and
        // ShowHtmlDetails passes true for HTML.
        data.Ages.Print(sb, 0, false, null);
        return sb.ToString();
    }
    
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Ages == null)
            return null;

        var sb = new StringBuilder();

        data.Ages.Print(sb, 0, true, null);
        return sb.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // A direct cast is used, so an event whose payload is not this Data type returns false
        // without touching storage.
        var data = historyEvent.Data as Data;
        if (data == null)
            return false;

        bool result = false;
        if (data.Ages != null)
            result |= await data.Ages.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

        // The event is saved only when the visualizer reports a change, and the save's outcome
        // becomes the return value; otherwise false tells the caller that nothing was written.
        if (result)
            return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);

        return false;
    }
}
