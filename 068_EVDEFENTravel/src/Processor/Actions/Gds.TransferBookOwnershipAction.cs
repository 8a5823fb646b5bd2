/*
 * Moves a booking's ownership to another office through the GDS session and records the outcome in
 * history. A dry run only records the intended transfer and reports no changes. A real run records
 * success or failure. On failure it copies the session's last command error into the result.
 */
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.WF;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Transfer book ownership to another office
    /// </summary>
    public class GdsTransferBookOwnershipAction : GdsActionBase
    {
        #region Header initializers

        public GdsTransferBookOwnershipAction() : base(typeof(ActionResultAnswer), false,
            GlobalStrings.GdsTransferBookOwnershipAction_DisplayName)
        {
            // The parameterless constructor leaves ToOffice null and OwnershipType None. Both are
            // settable properties, and HasProperties reports true.
            OwnershipType = BookOwnershipTypeEnum.None;
        }
        public GdsTransferBookOwnershipAction(string toOffice, BookOwnershipTypeEnum ownershipType=BookOwnershipTypeEnum.All) : base(typeof(ActionResultAnswer), false,
            GlobalStrings.GdsTransferBookOwnershipAction_DisplayName)
        {
            ToOffice = toOffice;
            OwnershipType = ownershipType;
        }

        public BookOwnershipTypeEnum OwnershipType { get; set; }

        /// <summary>
        /// Target office name
        /// </summary>
        public string ToOffice { get; set; }

        public override bool HasProperties => true;

        #endregion

        #region implementation

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {


            // A dry run never contacts the session. It only logs the target office and returns
            // Complete_NoChanges.
            if (DryRun)
            {
                await HistoryItemTransferBookOwnershipDryRun.RecordAsync(context, session, ToOffice, ct).ConfigureAwait(false);
                return ActionStateEnum.Complete_NoChanges;
            }

            // The session call returns true on success. The target office and ownership type are
            // passed exactly as set.
            if (await session.TransferOwnershipAsync(context, ToOffice, OwnershipType ,ct).ConfigureAwait(false))
            {
                await HistoryItemTransferBookOwnershipOk.RecordAsync(context, session, ToOffice, ct).ConfigureAwait(false);
                return ActionStateEnum.Success;
            }

            // On failure, the history event is attached to the result and the session's
            // LastCommandError becomes the error info. The state is Error rather than Failed.
            resultData.HistoryEvent = await HistoryItemTransferBookOwnershipError.RecordAsync(context, session, ToOffice, ct).ConfigureAwait(false);
            resultData.ErrorInfo = session.LastCommandError;
            return ActionStateEnum.Error;

        }
    }

    #endregion
}
