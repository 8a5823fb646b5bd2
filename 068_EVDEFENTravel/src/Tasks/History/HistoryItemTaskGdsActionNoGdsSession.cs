/*
 * Defines error history item 6102, recorded when a GDS task action cannot get a session for a GDS.
 * Record stores the action title, the GDS and the error text. ShowTitle turns the stored GDS into
 * the title, and ShowDetails returns the error text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Tasks.History
{
    public class HistoryItemTaskGdsActionNoGdsSession : HistoryItemBase
    {
        const int Id = 6102;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemTaskGdsActionNoGdsSession()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        { }

        /// <summary>
        /// The error string is stored as given and comes back unchanged as the event's details.
        /// </summary>
        public static HistoryEvent Record(DataContext context, TaskGdsActionBase action, GdsEnum gds, string error)
        {
            return HistoryItemBase.Record(context, Id, ItemClass, null,
                new Data { Title = action.Title, Gds = gds, Error = error });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Only a missing data object gives the generic title; otherwise the GDS value is put
            // into the text, as in "Sync: No X session" for GDS value X.
            if (data == null) return "No GDS session";
            else return $"{data.Title}: No {data.Gds} session";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The details are exactly the error passed to Record.
            return data.Error;
        }

        public class Data
        {
            public string Title { get; set; }
            public GdsEnum Gds { get; set; }
            public string Error { get; set; }
        }
    }
}
