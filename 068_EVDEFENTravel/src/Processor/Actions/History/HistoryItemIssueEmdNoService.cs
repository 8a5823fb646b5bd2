/*
 * Records a Warning-class history event with an empty payload when an EMD issue finds no optional
 * services with associated tickets. Synchronous and asynchronous recording methods are offered,
 * and the title is fixed text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Issue EMD operation but no optional services with associated tickets was found
    /// </summary>
    public class HistoryItemIssueEmdNoService :HistoryItemBase
    {
        #region Constructors

        /// <summary>
        /// The special indicator is None, the same as the other EMD items in this group.
        /// </summary>
        public HistoryItemIssueEmdNoService()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5265;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        #endregion

        #region Recording

        public static void Record(DataContext context)
        {
            // No session and no parameters are stored; the event's Id and class carry all of its
            // meaning.
            FastRecord(context, Id, ItemClass, null, new Data());
        }

        public static Task RecordAsync(DataContext context, CancellationToken ct = default)
        {
            // This is the same empty event as Record, written through FastRecordAsync with the
            // caller's cancellation token.
            return FastRecordAsync(context, Id, ItemClass, null, new Data(), ct);
        }

        #endregion

        #region Details

        /// <summary>
        /// Internal data structure containing specific parameters
        /// </summary>
        public class Data
        {
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title is constant and does not read the payload.
            return "No optional services with associated tickets to issue EMD.";
        }

        #endregion
    }
}
