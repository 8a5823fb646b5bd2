/*
 * Records and renders an Error-class history event when sending a PNR for printing fails. Record
 * copies the session's last command error into the payload without returning the event.
 * OnGetShortError builds a compact label from that error, and ShowTitle puts the error under a
 * fixed heading.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Information about error while executing action GDS print PNR
    /// </summary>
    /// <remarks>
    /// Action name: <see cref="GdsPrintPnrActionError"/>
    /// </remarks>
    public class HistoryItemGdsPrintPnrActionError :HistoryItemBase
    {
        #region Constructors

        public HistoryItemGdsPrintPnrActionError()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        private const int Id = 5041;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        #endregion

        #region Recording

        public static void Record(DataContext context, GdsSession gdsSession)
        {
            // The error text is taken from gdsSession.LastCommandError when the event is recorded,
            // so a non-null session is required.
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Error = gdsSession.LastCommandError });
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

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload, or an error that is null, empty or whitespace only, gives the
            // generic "Print error". Any other text gets a "Print-" prefix; for example, "NO
            // PRINTER" becomes "Print-NO PRINTER".
            return string.IsNullOrWhiteSpace(data?.Error) ? "Print error" : "Print-" + data.Error;
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without a payload, only the heading is returned.
            if (data==null)
                return "Error on sending PNR for printing.";
            // The error goes on a second line after "\n". Concatenation treats a null Error as
            // empty, so the heading is then followed by a bare line break.
            return "Error on sending PNR for printing.\n" + data.Error;
        }

        #endregion
    }
}
