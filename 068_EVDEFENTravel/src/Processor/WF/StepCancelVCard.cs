/*
 * Cancels the virtual credit cards listed on the booking optimization data as one step of a GDS
 * optimization workflow, and records a history item for each card's outcome. If at least one card
 * was cancelled and the booking carries a credit card id, it then clears the booking's form of
 * payment. Every run ends with a commit and re-read of the booking, whether or not any card ids
 * were present. At check time it only warns, and does not fail, when the scheme has no
 * StepIssueVCard step. The two serialized properties control how many cards are attempted and
 * which reason is sent with each cancellation.
 */
using Serilog;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.WF.History;
using VCard;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepCancelVCard : GdsOptimizationActionStepBase
    {
        /// <summary>
        /// Fixes the action-end use to ER and gives the base a logger tagged with this step's type.
        /// </summary>
        public StepCancelVCard()
            : base(Travel.DataFabric.Gds.GdsActionEndUseEnum.ER, Log.ForContext<StepCancelVCard>())
        {
        }
        
        public override bool HasProperties => true;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = EVDEFEN.I18n.GlobalStrings.StepCancelVCard_Title;
        }

        /// <summary>
        /// When false, the loop stops after the first card it actually tries to cancel, whatever
        /// that attempt returns; missing or already-cancelled cards are skipped and do not count as
        /// that first card.
        /// </summary>
        [DataMember]
        [Similar]
        public bool CancelAllCards { get; set; }

        /// <summary>
        /// Sent unchanged to CancelAsync for every card attempted in this run.
        /// </summary>
        [DataMember]
        [Similar]
        public VCardCancellationReason CancelReason { get; set; }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Only a warning is added, so the scheme can still pass the check with this step in
            // it.
            if (!Scheme.Steps.Any(x => x is StepIssueVCard))
                Error.AddWarning("No credit card will be found for cancellation, as the step generating virtual credit card is not included in the schema.");

            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override async Task<StepLink> OnMakeGdsOptimizationActionStepAsync(
            SchemeInstance instance,
            GdsBookingOptimizationData data,
            GdsBooking book,
            GdsSession session,
            DataContext context,
            CancellationToken ct)
        {
            // Ids are tried highest first, so with ids {3, 7, 5} and CancelAllCards false, only
            // card 7 is attempted. A null data object or a null id list gives null here and leads
            // to the no-card branch.
            long[] ids = data?.VCardIds?.OrderByDescending(l => l).ToArray();
            if (ids != null && ids.Any())
            {
                instance.RecallError(context, GetType());

                var cre = BackofficeAppConnector.Default;
                bool anyCanceled = false;
                foreach (long id in ids)
                {
                    VirtualCard card = await VirtualCard.GetCardByIdAsync(context, id, ct).ConfigureAwait(false);
                    // A card that cannot be loaded, or that already has a Cancelled value, is
                    // passed over without ending the loop.
                    if (!(card is null || card.Cancelled.HasValue))
                    {
                        CardCancelResult cancelResult = await card.CancelAsync(context, CancelReason, ct).ConfigureAwait(false);

                        // Only Ok sets anyCanceled. CancellationImpossible and every other result
                        // are recorded with their ErrorInfo, and the loop still goes on when
                        // CancelAllCards is true.
                        switch (cancelResult.Result)
                        {
                            case CardCancelResultEnum.Ok:
                                await HistoryItemStepCancelVCardOk.RecordAsync(context, session, this, card, ct)
                                    .ConfigureAwait(false);
                                anyCanceled = true;
                                break;
                            case CardCancelResultEnum.CancellationImpossible:
                                await HistoryItemStepCancelVCardImpossible.RecordAsync(
                                    context, session, this, card, cancelResult.ErrorInfo, ct).ConfigureAwait(false);
                                break;
                            default:
                                await HistoryItemStepCancelVCardError.RecordAsync(
                                    context, session, this, card, cancelResult.ErrorInfo, ct).ConfigureAwait(false);
                                break;
                        }

                        if (!CancelAllCards)
                            break;
                    }
                }
                
                // The form of payment is cleared only after at least one successful cancellation
                // on a booking that has a credit card id. A failed clear is recorded but does not
                // stop the step.
                if (!string.IsNullOrEmpty(book.CreditCardId) && anyCanceled)
                {
                    bool cleared = await session.ClearFOPAsync(context, book, ct).ConfigureAwait(false);
                    if (cleared)
                        await HistoryItemStepCancelVCardClearFopOk.RecordAsync(context, session, this, ct)
                            .ConfigureAwait(false);
                    else
                        await HistoryItemStepCancelVCardClearFopError.RecordAsync(context, session, this, ct)
                            .ConfigureAwait(false);
                }

                cre = null;
            }
            else
            {
                // With no ids the step still goes on to the commit below.
                await HistoryItemStepCancelVCardNoCard.RecordAsync(context, session, this, ct).ConfigureAwait(false);
            }

            // The commit waits for the total pause delay that GdsPausePolicy gives for all
            // pausable operations on this booking.
            GdsSession.GdsFunctionResult result = await session
                .CommitAndRereadAsync(context, book, GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.AllPausable), ct)
                .ConfigureAwait(false);
            // On a failed commit the history event is handed to the instance as an error, and null
            // is returned instead of an exit.
            if (!result.OK)
            {
                HistoryEvent he = await HistoryItemErrorCommitReread.RecordAsync(context, session, result, ct)
                    .ConfigureAwait(false);
                await instance.ErrorAsync(context, he, null).ConfigureAwait(false);
                return null;
            }

            return Exits[0];
        }

        /// <summary>
        /// Returns false only for NotSpecified and Undefined, and true for every other reason.
        /// </summary>
        public static bool IsUseCancelReason(VCardCancellationReason reason)
        {
            switch (reason)
            {
                case VCardCancellationReason.NotSpecified:
                case VCardCancellationReason.Undefined:
                    return false;
                default:
                    return true;
            }
        }
    }
}
