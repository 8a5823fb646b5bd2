/*
 * Records an error entry when an empty remark was about to be added to the reservation, keeping
 * the remark template text for display in the details.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History

{
    public class HistoryItemWriteRemarkActionEmpty : HistoryItemBase
    {
        public class Data
        {
            public string Text { get; set; }
        }

        /// <summary>
        /// Id and ItemClass go both to the base constructor and to every FastRecord call, so the
        /// two places always agree.
        /// </summary>
        private const int Id = 5046;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemWriteRemarkActionEmpty() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string text)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Text = text });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot add empty remark to reservation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // The template is wrapped in single quotes so that blank or whitespace-only text stays
            // visible.
            return $"Remark text template: '{data.Text}'";
        }
    }
}
