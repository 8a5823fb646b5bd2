/*
 * Records and renders an Error-class history event for a failed GDS commit. Record stores a list
 * of error lines in a Data payload and returns the event. The lines are the caller's, or the
 * session's last command error when the caller gives none. ShowTitle returns fixed text, and
 * ShowDetails reads the payload back and joins the lines.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.Worker;
using EVDEFEN.Travel.DataFabric.Gds;
using Messaging.Messages.Pnr;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Information about error while executing action GDS Commit
    /// </summary>
    /// <remarks>
    /// Action name: <see cref="GdsCommitActionError"/>
    /// </remarks>
    public class HistoryItemGdsCommitActionError :HistoryItemBase
    {
        #region Constructors

        public HistoryItemGdsCommitActionError()
            : base(Id, ItemClass, SpecialIndicatorEnum.Normal)
        {
        }

        #endregion

        #region Identification

        /// <summary>
        /// Id and ItemClass go both to the base constructor and to Record, so a stored event and
        /// this renderer share one identity.
        /// </summary>
        private const int Id = 5327;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        #endregion

        #region Recording

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string[] errors)
        {
            // A null or empty errors array, such as new string[0], is replaced by a one-element
            // array holding gdsSession.LastCommandError. Only that path reads the session, so it
            // then needs a non-null gdsSession.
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
            return "Cannot commit changes to PNR.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The lines are joined with Environment.NewLine, so the separator follows the host
            // platform. A missing payload or a null Errors gives null rather than an empty string.
            return data?.Errors == null ? null : string.Join(Environment.NewLine, data.Errors);
        }

        #endregion
    }
}
