/*
 * Hands ownership of a GDS booking over to another office through the session and records the
 * outcome in history. In dry-run mode only a dry-run history item is written and the session is
 * not asked to transfer anything. A failed transfer returns Error and attaches both the history
 * event and the session's last command error to the result data.
 */
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsTransferBookOwnershipAction : GdsActionBase
    {
        /// <summary>
        /// Leaves ToOffice unset and OwnershipType at None; the other constructor takes both,
        /// defaulting the ownership type to All.
        /// </summary>
        public GdsTransferBookOwnershipAction()
            : base(typeof(ActionResultAnswer), false, I18n.GlobalStrings.GdsTransferBookOwnershipAction_DisplayName)
        {
            OwnershipType = BookOwnershipTypeEnum.None;
        }

        public GdsTransferBookOwnershipAction(string toOffice, BookOwnershipTypeEnum ownershipType = BookOwnershipTypeEnum.All)
            : base(typeof(ActionResultAnswer), false, I18n.GlobalStrings.GdsTransferBookOwnershipAction_DisplayName)
        {
            ToOffice = toOffice;
            OwnershipType = ownershipType;
        }

        public BookOwnershipTypeEnum OwnershipType { get; set; }
        public string ToOffice { get; set; }

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, Gds.GdsSession session, DataContext context, CancellationToken ct)
        {
            if (DryRun)
            {
                HistoryItemTransferBookOwnershipDryRun.Record(context, session, ToOffice);
                return ActionStateEnum.Done;
            }

            if (await session.TransferOwnershipAsync(context, ToOffice, OwnershipType, ct).ConfigureAwait(false))
            {
                HistoryItemTransferBookOwnershipOk.Record(context, session, ToOffice);
                return ActionStateEnum.Success;
            }

            resultData.HistoryEvent = HistoryItemTransferBookOwnershipError.Record(context, session, ToOffice);
            resultData.ErrorInfo = session.LastCommandError;
            return ActionStateEnum.Error;
        }
    }
}
