using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// Fatal attention type notification.
    /// </summary>
    public class HistoryItemFatalStopNotificationErrorSession : HistoryItemBase
    {
        /// <summary>
        /// Id is stored with each event and must stay unique among history items and unchanged once
        /// events exist.
        /// </summary>
        private const int Id = 4227;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemFatalStopNotificationErrorSession"/> class.
        /// </summary>
        public HistoryItemFatalStopNotificationErrorSession()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history item on the moment in the stack.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="error">Stop reason.</param>
        public static void Record(DataContext context, string error)
        {
            // No GDS session is passed because this item records that the session itself could not
            // be reached.
            FastRecord(context, Id, ItemClass, null, new Data
                {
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
            // The title is fixed and ignores the stored data, so it never depends on it being
            // readable.
            return $"Cannot access GDS session.";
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
            // Null when no data is stored; otherwise the error text given to Record.
            return data?.Error;
        }

        /// <summary>Данные для исторического события.</summary>
        public class Data
        {
            /// <summary>Причина остановки.</summary>
            public string Error { get; set; }
        }
    }
}
