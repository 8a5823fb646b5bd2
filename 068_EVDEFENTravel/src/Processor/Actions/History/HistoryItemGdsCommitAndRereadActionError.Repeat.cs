/*
 * Records and renders an Error-class history event for a failed commit-and-reread on a PNR. Record
 * stores the error lines in a Data payload and returns the event. The lines are the caller's, or
 * the session's last command error when the caller passes none. ShowTitle is fixed text, and
 * ShowDetails joins the stored lines.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using Messaging.Messages.Pnr;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Information about error while executing action GDS Commit and Reread
    /// </summary>
    public class HistoryItemGdsCommitAndRereadActionError :HistoryItemBase
    {
        #region Constructors

        public HistoryItemGdsCommitAndRereadActionError()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        /// <summary>
        /// This is a separate Id from the plain commit error item, so the two failures are stored
        /// and rendered as different event types.
        /// </summary>
        private const int Id = 5329;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        #endregion

        #region Recording

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string[] errors)
        {
            // When errors is null or has length 0, the payload holds just
            // gdsSession.LastCommandError, read at record time. That fallback is the only place
            // the session is dereferenced.
            return Record(context, Id, ItemClass, gdsSession, new Data { Errors = (errors!=null && errors.Length>0 ? errors : new string[]{gdsSession.LastCommandError })});
        }


        #endregion

        #region Details

        /// <summary>
        /// Internal data structure containing specific parameters
        /// </summary>
        public class Data
        {

            public string[] Errors { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot commit changes to PNR and reread PNR.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The stored lines are joined with Environment.NewLine. If either the payload or
            // Errors is missing, the details are null.
            return data?.Errors == null ? null : string.Join(Environment.NewLine, data.Errors);
        }

        #endregion
    }
}
