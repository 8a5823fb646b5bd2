/*
 * Records an Info-class history event when uncommitted GDS changes were discarded and the session
 * was closed. It carries no parameters, and its title is fixed text.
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
    /// Information about successfully executing action GDS ignore
    /// </summary>
    public class HistoryItemGdsIgnoreActionOk : HistoryItemBase
    {
        #region Constructors

        public HistoryItemGdsIgnoreActionOk()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5355;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        #region Recording

        public static void Record(DataContext context, IExternalSessionDescriptor gdsSession )
        {
            // The payload is empty; the event carries only its Id, its class and the session
            // descriptor passed to FastRecord.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {

            });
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
            Data data = GetData<Data>(historyEvent);
            // The title does not depend on anything stored in the event.
            return "Uncommited changes are ignored. Session with GDS is closed.";
        }

        #endregion
    }
}
