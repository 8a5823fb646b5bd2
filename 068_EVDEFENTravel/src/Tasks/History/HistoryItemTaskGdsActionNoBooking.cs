/*
 * Defines error history item 6101, recorded when a GDS task action finds no booking as its main
 * item; it stores only the action's title, which ShowTitle then reads back.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Tasks.History
{
    public class HistoryItemTaskGdsActionNoBooking : HistoryItemBase
    {
        const int Id = 6101;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemTaskGdsActionNoBooking()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        { }

        public static HistoryEvent Record(DataContext context, TaskGdsActionBase action)
        {
            return HistoryItemBase.Record(context, Id, ItemClass, null,
                new Data { Title = action.Title });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null data object or a blank title gives the bare message; otherwise the title is
            // the prefix, so the title "Sync" gives "Sync: No GdsBooking as MainItem".
            if (string.IsNullOrWhiteSpace(data?.Title)) return "No GdsBooking as MainItem";
            else return $"{data.Title}: No GdsBooking as MainItem";
        }

        public class Data
        {
            public string Title { get; set; }
        }
    }
}
