/*
 * Records and renders an Error-class history event when uncommitted GDS changes could not be
 * ignored. Record captures the session's last command error into the payload and returns the
 * event. ShowTitle is fixed, and ShowDetails returns the stored message.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Information about error while executing action GDS Ignore
    /// </summary>
    /// <remarks>
    /// Action name: <see cref="GdsIgnoreActionError"/>
    /// </remarks>
    public class HistoryItemGdsIgnoreActionError :HistoryItemBase
    {
        #region Constructors

        public HistoryItemGdsIgnoreActionError()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        /// <summary>
        /// This Id is paired with ItemClass in both the constructor and Record, so stored events
        /// resolve back to this renderer.
        /// </summary>
        private const int Id = 5356;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        #endregion

        #region Recording

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession)
        {
            // There is no caller-supplied message here. The single error is always
            // gdsSession.LastCommandError, read when the event is recorded, so gdsSession must be
            // non-null.
            return Record(context, Id, ItemClass, gdsSession, new Data { Error = gdsSession.LastCommandError });
        }


        #endregion

        #region Details

        /// <summary>
        /// Internal data structure containing specific parameters
        /// </summary>
        public class Data
        {
            public string Error { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot ignore uncommited changes.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The raw stored message is returned unchanged, or null when there is no payload.
            return data?.Error;
        }

        #endregion
    }
}
