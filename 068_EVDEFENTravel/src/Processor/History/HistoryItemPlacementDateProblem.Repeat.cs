/*
 * Records and renders an info-level history event for a workflow scheme instance when queue
 * placement dates could not be determined. Unlike the other history items, Record resolves the
 * instance's scheme, calls the base Record instead of FastRecord, and returns the resulting
 * HistoryEvent to the caller. The payload keeps scheme identity and the distinct queue numbers
 * involved. The display methods distinguish "no queue info" from an actual list of problem queues.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemPlacementDateProblem : HistoryItemBase
    {
        private const int Id = 1301;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemPlacementDateProblem()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// problemPlacements is optional. Leaving it null stores null QueueNumbers, which both
        /// display methods report as "No queues info received for checking".
        /// </summary>
        public static HistoryEvent Record(
            DataContext context,
            SchemeInstance instance,
            GdsQueuePlacementId[] problemPlacements = null)
        {
            // The scheme may be null. The payload then gets a null name, version -1 and Guid.Empty
            // instead of throwing.
            var scheme = instance.GetScheme(context);

            // Queue numbers are filtered with OfType<int>(), which drops any value that is not an
            // int, such as a null, and then deduplicated. For example, 5, 5 and 7 become [5, 7].
            return Record(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    SchemeName = scheme?.Name,
                    SchemeVersion = scheme?.VersionNumber ?? -1,
                    SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
                    MainItemId = instance.MainItemId,
                    QueueNumbers = problemPlacements?.Select(x => x.QueueNumber).OfType<int>().Distinct().ToArray()
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
                        
            // Only null triggers the "no info" title. An empty array still counts as received and
            // yields the detection-problem title.
            if (data?.QueueNumbers == null)
                return "No queues info received for checking";

            return "Queue placement date detection problem";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();

            if (data == null)
                return null;

            if (data.QueueNumbers == null)
            {
                return "No queues info received for checking";
            }
            
            // For queue numbers [5, 7] this returns "Problem with placement date detection for
            // queues:\n 5, 7".
            return $"Problem with placement date detection for queues:\n {String.Join(", ", data.QueueNumbers)}";
        }

        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public Guid SchemeGuid { get; set; }
            public string MainItemId { get; set; }
            public int[] QueueNumbers { get; set; }
        }
    }
}
