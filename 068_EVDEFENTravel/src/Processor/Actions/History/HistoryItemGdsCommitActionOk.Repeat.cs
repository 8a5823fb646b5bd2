/*
 * Records an Info-class history event when a GDS commit finishes and the session is closed. The
 * only thing stored is whether changes were really committed. Record goes through FastRecord and
 * returns nothing, and ShowTitle reads the flag back to choose between two titles.
 */
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;
using Messaging.Messages.Pnr;
using BrivoLio.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Information about successfully executing action GDS Commit
    /// </summary>
    public class HistoryItemGdsCommitActionOk : HistoryItemBase
    {
        #region Constructors

        public HistoryItemGdsCommitActionOk()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5326;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        #region Recording

        public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, bool reallyCommitted )
        {
            // This takes any IExternalSessionDescriptor rather than a concrete GdsSession, and it
            // does not hand the event back the way the error item's Record does.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Committed = reallyCommitted
            });
        }


        #endregion

        #region Details

        /// <summary>
        /// Internal data structure containing specific parameters
        /// </summary>
        public class Data
        {
            public bool Committed { get; set; }
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Only an explicit false selects the "no changes" title. With no payload,
            // data?.Committed is null, and null == false is false, so the "changes are committed"
            // title is shown.
            return data?.Committed == false ? "No changes to commit on PNR. Session with GDS is closed." : "Changes are committed to PNR. Session with GDS is closed.";
        }

        #endregion
    }
}
