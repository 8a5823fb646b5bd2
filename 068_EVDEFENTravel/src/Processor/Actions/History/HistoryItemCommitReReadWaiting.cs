/*
 * Records an informational event announcing the pause between committing changes and re-reading
 * the reservation. The caller's delay is stored so the title can state it. The details point to
 * the setting that controls the pause.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemCommitReReadWaiting : HistoryItemBase
    {
        public class Data
        {
            /// <summary>
            /// Seconds, judging by how the title text presents it.
            /// </summary>
            public int Delay { get; set; }
        }

        private const int Id = 5081;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCommitReReadWaiting() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession session, int delay, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, session, new Data
            {
                Delay = delay,
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without a payload the title falls back to a sentence with no number; with one, a
            // Delay of 5 reads as a pause of 5 seconds.
            return (data == null) ?
                "A pause will be used between commiting the changes and reading the reservation." :
                $"A pause of {data.Delay} seconds will be used between commiting the changes and reading the reservation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // A fixed pointer to the settings section, returned whatever the event holds.
            return "The pause duration is set in the section \"System settings/GDS common/Settings for delay of processing\".";
        }
    }
}
