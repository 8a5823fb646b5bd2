/*
 * Cancels the virtual credit cards whose ids come with the booking optimization data and records a
 * history item for each attempt. Once at least one card is cancelled, it clears the booking's form
 * of payment, then commits and rereads the PNR. Control enters through
 * OnMakeGdsOptimizationActionStepAsync from the base optimization step, and the serialized
 * CancelAllCards and CancelReason settings drive the cancel loop. OnCheckAsync only warns, and
 * does not error, when the scheme has no StepIssueVCard step. IsUseCancelReason is a standalone
 * helper that flags every reason except two reserved values.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix.DataValidation;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.WF.History;
using VCard;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepCancelVCard : GdsOptimizationActionStepBase
    {
        public StepCancelVCard() : base(GdsActionEndUseEnum.ER, Log.ForContext<StepCancelVCard>())
        {
        }

        public override bool HasProperties => true;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = GlobalStrings.StepCancelVCard_Title;
        }

        /// <summary>
        /// When false, the loop stops after the first card that actually reaches a cancel attempt,
        /// whatever the outcome. Missing or already cancelled cards are skipped before that check,
        /// so they do not count.
        /// </summary>
        [DataMember]
        [Similar]
        public bool CancelAllCards { get; set; }

        [DataMember]
        [Similar]
        public VCardCancellationReason CancelReason { get; set; }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            if (!Scheme.Steps.Any(x => x is StepIssueVCard))
                Error.AddWarning("No credit card will be found for cancellation, as the step generating virtual credit card is not included in the schema.");
            
            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override async Task<StepLink> OnMakeGdsOptimizationActionStepAsync(SchemeInstance instance, GdsBookingOptimizationData data, 
            GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // Ids are sorted highest first, so without CancelAllCards the highest live id is the
            // one cancelled. Example: ids 3, 7, 5 give the order 7, 5, 3; if card 7 is already
            // cancelled it is skipped, 5 is cancelled, and the loop stops. A null data object or
            // null id list goes to the no-card branch.
            var cardIds = data?.VCardIds?.OrderByDescending(l => l).ToArray();
            if (cardIds != null && cardIds.Any())
            {
                // -- Если книга была оптимизирована, могут быть несколько carvoucher
                instance.RecallError(context, GetType());

                BackofficeAppConnector boAppConnector = BackofficeAppConnector.Default;
                // Set by any successful cancellation. It gates the FOP clearing below, so error or
                // impossible results on their own leave the FOP in place.
                var optimizationOK = false;

                foreach (var cardId in cardIds)
                {
                    var card = await VirtualCard.GetCardByIdAsync(context, cardId, ct).ConfigureAwait(false);

                    // -- карта отсутствует или уже отменена
                    if (card == null || card.Cancelled.HasValue)
                        continue;
                    else
                    {
                        // The outcome only decides which history item is written and never ends
                        // the step early.
                        var cancelResult = await card.CancelAsync(context, CancelReason, ct).ConfigureAwait(false);
                        switch (cancelResult.Result)
                        {
                            case CardCancelResultEnum.SuccessCancel:

                                HistoryItemStepCancelVCardOk.Record(context, session, this, card);
                                optimizationOK = true;
                                break;
                            
                            case CardCancelResultEnum.ImpossibleToCancelled:
                                
                                HistoryItemStepCancelVCardImpossible.Record(context, session, this, card, cancelResult.ErrorInfo);
                                break;

                            default:

                                HistoryItemStepCancelVCardError.Record(context, session, this, card, cancelResult.ErrorInfo);
                                break;
                        }

                        if (!CancelAllCards)
                            break;
                    }
                }

                // -- Очистка FOP
                if (!string.IsNullOrEmpty(book.CreditCardId) && optimizationOK)
                {
                    // The FOP is cleared only when the booking has a credit card id and at least
                    // one card was cancelled. A failed clear is recorded but does not stop the
                    // step.
                    if (await session.ClearFOPAsync(context, book, ct).ConfigureAwait(false))
                        HistoryItemStepCancelVCardClearFopOk.Record(context, session, this);
                    else
                        HistoryItemStepCancelVCardClearFopError.Record(context, session, this);
                }

                boAppConnector = null;
            }
            else
            {
                HistoryItemStepCancelVCardNoCard.Record(context, session, this);
            }

            // -- перечитывание PNR
            var rereadResult = await session.CommitAndRereadAsync(context, book, 
                GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.AllPausable) , ct).ConfigureAwait(false);
            
            // The commit and reread run on every path, including the no-card one. A failed reread
            // raises an error on the instance and returns null instead of an exit.
            if (!rereadResult.OK)
            {
                var error = Travel.DataFabric.Gds.History.HistoryItemErrorCommitReread.Record(context, session, rereadResult);
                await instance.ErrorAsync(context, error).ConfigureAwait(false);

                return null;
            }

            return Exits[0];
        }

        /// <summary>
        /// Returns false for ReservedFlightCancellation and ReservedNoReservedVouchers and true for
        /// every other reason.
        /// </summary>
        public static bool IsUseCancelReason(VCardCancellationReason reason)
            => reason is not VCardCancellationReason.ReservedFlightCancellation 
                       and not VCardCancellationReason.ReservedNoReservedVouchers;
    }
}
