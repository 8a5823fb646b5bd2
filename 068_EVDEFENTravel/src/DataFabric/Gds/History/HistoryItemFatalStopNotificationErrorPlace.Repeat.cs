using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// Fatal attention type notification.
    /// </summary>
    public class HistoryItemFatalStopNotificationErrorPlace : HistoryItemBase
    {
        /// <summary>
        /// Id is passed to the base constructor and to FastRecord, so it must stay unique among
        /// history items and unchanged once events with it are stored.
        /// </summary>
        private const int Id = 4223;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemFatalStopNotificationErrorPlace"/> class.
        /// </summary>
        public HistoryItemFatalStopNotificationErrorPlace()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history item on the moment in the stack.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="gdsSession">GDS session descriptor.</param>
        /// <param name="pcc">Pcc code.</param>
        /// <param name="queueNumber">Queue number.</param>
        /// <param name="queueCategoryId">Queue's category ID.</param>
        /// <param name="error">Stop reason.</param>
        public static void Record(DataContext context, GdsSession gdsSession, string pcc, int queueNumber, string queueCategoryId, string error)
        {
            // The Data object is stored with the event and read back by GetData in the Show
            // methods, so its property names must stay stable for old events to display.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
                {
                    Pcc = pcc,
                    QueueNumber = queueNumber,
                    QueueCategoryId = queueCategoryId,
                    Error = error
                });
        }

        /// <summary>
        /// Show the title.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>Title to show.</returns>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // When no data can be read back, a generic title without the queue is shown instead of
            // failing.
            if (data == null)
                return $"Cannot place PNR to queue.";

            // Example: Pcc "ABC", queue 5, category "12" gives "Cannot place PNR to queue
            // ABC/5:12.".
            return $"Cannot place PNR to queue {data.Pcc}/{data.QueueNumber}:{data.QueueCategoryId}.";
        }

        /// <summary>
        /// Show the details.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="historyEvent">History event.</param>
        /// <returns>Details to show.</returns>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when no data is stored; otherwise the stop reason passed to Record.
            return data?.Error;
        }

        /// <summary>Данные для исторического события.</summary>
        public class Data
        {
            /// <summary>Pcc код.</summary>
            public string Pcc { get; set; }

            /// <summary>Номер очереди.</summary>
            public int QueueNumber { get; set; }

            /// <summary>Код категории очереди.</summary>
            public string QueueCategoryId { get; set; }

            /// <summary>Ошибка.</summary>
            public string Error { get; set; }
        }
    }
}
