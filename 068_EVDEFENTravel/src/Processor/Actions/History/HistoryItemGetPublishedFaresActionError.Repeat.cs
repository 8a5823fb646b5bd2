/*
 * Records and renders an Error-class history event when published fares cannot be retrieved.
 * Record stores a message supplied by the caller and returns the event. ShowTitle is fixed, and
 * ShowDetails returns the stored message.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// GET PUBLISHED FARES information error
    /// </summary>
    /// <remarks>
    /// Action name: <see cref="GetPublishedFaresActionError"/>
    /// </remarks>
    public class HistoryItemGetPublishedFaresActionError :HistoryItemBase
    {
        #region Constructors

        public HistoryItemGetPublishedFaresActionError()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5319;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        #endregion

        #region Recording

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string error)
        {
            // The error text comes from the caller, not from gdsSession.LastCommandError, so this
            // method never reads the session itself; it only passes it through to the base Record.
            return Record(context, Id, ItemClass, gdsSession, new Data { Error = error });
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
            return "Cannot get published fares.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The details are exactly the stored message, or null when there is no payload.
            return data?.Error;
        }

        #endregion
    }
}
