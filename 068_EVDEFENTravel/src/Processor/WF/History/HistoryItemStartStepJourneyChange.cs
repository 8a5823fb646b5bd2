/*
 * Records and renders a history event for a start step that detected a change in a booking's
 * journey. Record and RecordAsync store the step id together with the previous and current journey
 * strings as given. ShowDetails places both strings into one message, while the title is a fixed
 * text.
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

public class HistoryItemStartStepJourneyChange: HistoryItemStepBase
{
    private const int Id = 3034;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepJourneyChange(): base(Id, ItemClass)
    {}

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, string previousJourney, string currentJourney)
    {
        // Both journeys are kept as plain strings, and nothing here compares them, so it is the
        // caller that decides they differ.
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Previous = previousJourney,
            Current = currentJourney,
        });
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, string previousJourney, string currentJourney, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Previous = previousJourney,
            Current = currentJourney,
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Change of journey has been detected.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Each journey sits on its own line between the fixed phrases; a null journey string comes
        // out as empty text under interpolation.
        return $"Previous journey\n{data.Previous}\nhas been changed to \n{data.Current}.";
    }

    public class Data: DataBase
    {
        public string Previous { get; set; }
        public string Current { get; set; }
    }
}
