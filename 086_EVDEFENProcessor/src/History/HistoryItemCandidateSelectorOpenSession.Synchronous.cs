/*
 * Logs whether a candidate selector managed to open its own session, storing only a success flag
 * derived from the session reference. The session object itself is not kept; the title is chosen
 * from the flag when the event is shown.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Candidate selector internal session opening result.
    /// </summary>
    public class HistoryItemCandidateSelectorOpenSession : HistoryItemBase
    {
        /// <summary>
        /// Identifier shared by constructor and recording.
        /// </summary>
        const int Id = 1201;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.FileSession;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryItemCandidateSelectorOpenSession()
            : base(Id, ItemClass) { }

        /// <summary>
        /// Recording.
        /// </summary>
        public static void Record(DataContext context, CandidateSelectorSession session)
        {
            // Success is just a non-null session; a null argument records failure.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                IsOk = session is not null,
            });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload is treated as failure, so an unreadable event shows the "cannot
            // open" title.
            if (data?.IsOk ?? false) return "Candidate selector opened own internal session.";
            return "Candidate selector cannot open own internal session.";
        }

        /// <summary>
        /// Event data structure.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Success flag.
            /// </summary>
            public bool IsOk { get; set; }
        }
    }
}
