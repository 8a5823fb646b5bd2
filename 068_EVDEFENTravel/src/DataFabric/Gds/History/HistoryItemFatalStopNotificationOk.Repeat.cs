using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// Fatal stop notification received through queue link.
    /// </summary>
    public class HistoryItemFatalStopNotificationOk : HistoryItemBase
    {
        /// <summary>
        /// Id is stored with each event and must stay unique among history items and unchanged once
        /// events exist.
        /// </summary>
        private const int Id = 4224;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.GdsBusiness;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemFatalStopNotificationOk"/> class.
        /// </summary>
        public HistoryItemFatalStopNotificationOk()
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
        public static void Record(DataContext context, GdsSession gdsSession, string pcc, int queueNumber, string queueCategoryId)
        {
            // Only the queue address is stored; this item has no ShowDetails override, so its
            // details come from the base class.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
                {
                    Pcc = pcc,
                    QueueNumber = queueNumber,
                    QueueCategoryId = queueCategoryId,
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
            // Without stored data the title omits the queue address.
            if (data == null)
                return $"Fatal stop notification is done through queue.";

            // There is no space between "queue" and the Pcc, so Pcc "ABC", queue 5, category "12"
            // yields "queueABC/5:12.".
            return $"Fatal stop notification is done through queue{data.Pcc}/{data.QueueNumber}:{data.QueueCategoryId}.";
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
        }
    }
}
