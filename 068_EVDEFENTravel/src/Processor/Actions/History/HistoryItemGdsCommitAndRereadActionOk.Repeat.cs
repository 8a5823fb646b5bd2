/*
 * Records an Info-class history event when a commit followed by a reread of the PNR succeeds. It
 * stores only whether changes were really committed. Record uses FastRecord and returns nothing,
 * and ShowTitle turns the stored flag into one of two fixed titles.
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
    /// Information about successfully executing action GDS Commit rereaded
    /// </summary>
    public class HistoryItemGdsCommitAndRereadActionOk : HistoryItemBase
    {
        #region Constructors

        public HistoryItemGdsCommitAndRereadActionOk()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5328;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        #region Recording

        public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, bool reallyCommitted )
        {
            // The session goes in as an IExternalSessionDescriptor, and the payload holds only the
            // commit flag.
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
            // The "no changes" title appears only when Committed is exactly false. A missing
            // payload yields null, which is not equal to false, so it falls through to the
            // "committed and reread" title.
            return data?.Committed == false ? "No changes to commit to PNR but PNR has been reread." : "Changes are committed to PNR and PNR has been reread.";
        }

        #endregion
    }
}
