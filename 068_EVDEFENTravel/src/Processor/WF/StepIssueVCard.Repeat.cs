/*
 * Issues a virtual payment card for a GDS booking inside a workflow step and sets it as the
 * booking's form of payment. The optimization hook checks for a dry run, parses the configured
 * margin, finds the card provider, checks the issuing carriers against its card type, and works
 * out the amount, converting currency when needed. It then reuses a stored card from the
 * optimization data or issues a new one. Each outcome goes through DoCommitAsync, which returns
 * the chosen exit, or null after putting the instance in error. Issued card ids are appended to
 * the shared optimization data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using System.Runtime.Serialization;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using VCard;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using Serilog;
using BelbeRix.Similar;
using BelbeRix;
using System.Globalization;
using EVDEFEN.Travel.DataFabric.Events;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Workflow step whose configured properties (provider, expiry, margin, payment registration
    /// values, account) are serialized as data members, and those marked Similar take part in
    /// similarity comparison.
    /// </summary>
    public class StepIssueVCard : GdsOptimizationActionStepBase
    {
        public StepIssueVCard() : base (GdsActionEndUseEnum.ER, Log.ForContext<StepIssueVCard>())
        {
        }

        /// <summary>
        /// Exit order matters: the code refers to exits by index, so 0 is NoCard, 1 is OK (flagged
        /// true) and 2 is Error.
        /// </summary>
        protected override StepLink[] OnBuildExits()
        {
            return
                new StepLink[]
                    {
                        new StepLink(GlobalStrings.NoCard, ExitPositionEnum.Left),
                        new StepLink(GlobalStrings.OK, ExitPositionEnum.Right, true),
                        new StepLink(GlobalStrings.Error, ExitPositionEnum.Bottom)
                    };;
        }


        [DataMember(Name = "invertexits")]
        public bool InvertExits { get; set; }

        public override bool HasProperties
        {
            get
            {
                return true;
            }
        }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = GlobalStrings.StepIssueVCard_Title;
        }

        [DataMember]
        [Similar]
        public string VCardProviderName { get; set; }

        [DataMember]
        [Similar]
        public int ExpireDays { get; set; }

        [DataMember]
        [Similar]
        public bool MultiUse { get; set; }

        [DataMember]
        [Similar]
        public string SafeMargin { get; set; }

        [DataMember]
        public List<FieldDescription> PaymentRegistrationDescription
        {
            get
            {
                // Field layout comes from the default back-office connector; it is null when no
                // default connector exists.
                return BackofficeAppConnector.Default?.PaymentRegistrationDescription;
            }
        }

        /// <summary>
        /// Passed unchanged to IssueVCardAction together with AccountId and MultiUse.
        /// </summary>
        [DataMember]
        [Similar]
        public Dictionary<string, object> PaymentRegistrationValues { get; set; }

        [DataMember]
        [Similar]
        public string AccountId { get; set; }

        /// <summary>
        /// Commits pending PNR changes and rereads the booking, waiting the pause delay that the
        /// pause policy computes for all pausable operations. On failure it records the error, puts
        /// the instance in error and returns null, so callers must pass null through instead of an
        /// exit.
        /// </summary>
        private async System.Threading.Tasks.Task<StepLink> DoCommitAsync(DataContext context, GdsSession session, GdsBooking book, SchemeInstance instance, StepLink exit, System.Threading.CancellationToken ct)
        {
            var commitAndRereadResult = await session.CommitAndRereadAsync(context, book, GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.AllPausable), ct).ConfigureAwait(false);
            if (!commitAndRereadResult.OK)
            {
                var historyEvent = HistoryItemErrorCommitReread.Record(context, session, commitAndRereadResult);
                await instance.ErrorAsync(context, historyEvent).ConfigureAwait(false);
                return null;
            }

            return exit;
        }

        protected override async System.Threading.Tasks.Task<StepLink> OnMakeGdsOptimizationActionStepAsync(SchemeInstance instance, GdsBookingOptimizationData data, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
        {
            if (session.IsDryRun(context))
            {
                // Делаем виртуальную карту только если это не DryRun
                HistoryItemStepIssueVCardDryRun.Record(context, session, this);
                // A dry run issues nothing, but the session is still committed and the step leaves
                // by the Error exit.
                return await DoCommitAsync(context, session, book, instance, Exits[2], ct).ConfigureAwait(false);
            }

            var fixedMarginAmount = 0.0M;
            var safeMarginAmount = 0.0M;

            // SafeMargin ending in "%" is a percentage of the amount; anything else is a fixed
            // amount added to it. US culture is tried first, then Swedish, so "2,5%" fails the US
            // parse and gives 2.5 in Swedish. If both parses fail, the out value stays 0 and no
            // margin is applied.
            if (!string.IsNullOrWhiteSpace(SafeMargin))
            {
                // The trimmed value is written back to the property, so the step's configuration
                // changes as well.
                SafeMargin = SafeMargin.Trim();

                if (SafeMargin.EndsWith("%", StringComparison.Ordinal))
                {
                    var safeMarginValue = SafeMargin.Substring(0, SafeMargin.Length - 1);

                    if (!decimal.TryParse(safeMarginValue, NumberStyles.Float, CultureDomain.USACultureInfo, out safeMarginAmount))
                        decimal.TryParse(safeMarginValue, NumberStyles.Float, CultureDomain.Swedish, out safeMarginAmount);
                }
                else
                {
                    if (!decimal.TryParse(SafeMargin, NumberStyles.Float, CultureDomain.USACultureInfo, out fixedMarginAmount))
                        decimal.TryParse(SafeMargin, NumberStyles.Float, CultureDomain.Swedish, out fixedMarginAmount);
                }
            }

            // An unknown provider name gives null here and ends the step at the Error exit.
            var cardProvider = Factory.Provider(VCardProviderName);
            if (cardProvider == null)
            {
                HistoryItemStepIssueVCardNoProvider.Record(context, session, this);
                return await DoCommitAsync(context, session, book, instance, Exits[2], ct).ConfigureAwait(false);
            }

            var cardType = cardProvider.CardType;

            var issuingCarriers = await book.GetIssuingCarriersAsync(context, ct).ConfigureAwait(false);

            // Every issuing carrier must accept the provider's card type; the first carrier that
            // refuses it ends the step at the Error exit. A booking with no issuing carriers
            // passes this check.
            foreach (var carrier in issuingCarriers)
            {
                var carrierDetails = await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);

                if (!carrierDetails.IsAcceptCardType(cardType))
                {
                    HistoryItemStepIssueVCardWrongType.Record(context, session, this, carrier, cardType);
                    return await DoCommitAsync(context, session, book, instance, Exits[2], ct).ConfigureAwait(false);
                }
            }

            var backOfficeId = book.GetBackofficeId(context);

            var issued = DateTime.UtcNow;
            // Card number is the back-office id, the PNR, the UTC issue time and a literal "Z". A
            // missing back-office id adds nothing to the string.
            var cardNumber = $"{backOfficeId?.Id}{book.PNR}{issued:yyyyMMddHHmmss}Z";
            var bookingValue = book.CurrentBookingValue;

            if (bookingValue == null || !bookingValue.Amount.HasValue)
            {
                HistoryItemStepIssueVCardNoValue.Record(context, session, this, bookingValue);
                return await DoCommitAsync(context, session, book, instance, Exits[2], ct).ConfigureAwait(false);
            }

            // When the provider has its own currency, the booking value is replaced by the grand
            // totals of the actual pricing, summed over every pricing parameter in that currency.
            // A null solution gives a null value, which the next check rejects.
            if (!string.IsNullOrWhiteSpace(cardProvider.CurrencyCode) && cardProvider.CurrencyCode != bookingValue.Currency)
            {
                var actualSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, data, null, false, false, ct, false).ConfigureAwait(false);

                bookingValue = actualSolution?.PricingParameters
                    .Sum(x => x.GetActuals(context, book, false).Sum(y => y.GrandTotal(context, cardProvider.CurrencyCode, null)));
            }

            // Zero or infinite amounts are rejected as well as missing ones, because a card needs
            // a real positive limit.
            if (bookingValue == null || !bookingValue.Amount.HasValue || bookingValue.IsInfinity || bookingValue.IsZero)
            {
                HistoryItemStepIssueVCardNoValue.Record(context, session, this, bookingValue);
                return await DoCommitAsync(context, session, book, instance, Exits[2], ct).ConfigureAwait(false);
            }

            var amount = bookingValue.Amount.Value;

            // A percentage takes precedence over a fixed margin. For example, an amount of 200
            // with "5%" becomes 210, and with "15" becomes 215.
            if (safeMarginAmount != 0)
                amount += (amount * safeMarginAmount) / 100;
            else if (fixedMarginAmount != 0)
                amount += fixedMarginAmount;

            var expired = issued.AddDays(ExpireDays);

            // Cards issued by earlier runs are looked up through the ids kept in the optimization
            // data.
            var cards = data.VCardIds.Select(id => VirtualCard.GetCardById(context, id)).ToArray();

            // A stored card is reused only if it is neither cancelled nor used, is still valid
            // now, and has a limit that covers the amount with margin. The first such card wins.
            var card = cards.FirstOrDefault(vc => vc.Cancelled == null && vc.Used == null && vc.ValidTo > DateTime.UtcNow && vc.CardLimit >= amount);

            if (card != null)
            {
                HistoryItemStepIssueVCardExist.Record(context, session, this, card);
                return await DoCommitAsync(context, session, book, instance, Exits[1], ct).ConfigureAwait(false);
            }

            var issueVCardAction =
                new IssueVCardAction(
                    VCardProviderName,
                    cardNumber,
                    backOfficeId,
                    book.PNR,
                    amount,
                    issued,
                    expired,
                    MultiUse,
                    AccountId,
                    PaymentRegistrationValues,
                    session);

            var answer = await issueVCardAction.DoActionAsync(instance, context, ct).ConfigureAwait(false) as IssueVCardActionAnswer;

            // A missing or incomplete answer leaves by the NoCard exit rather than the Error exit.
            if (answer == null || answer.State != ActionStateEnum.Complete)
            {
                HistoryItemStepIssueVCardNotIssued.Record(context, session, this, answer);
                return await DoCommitAsync(context, session, book, instance, Exits[0], ct).ConfigureAwait(false);
            }

            // Commit happens before the card is recorded, so a failed commit stops here with null,
            // and the new card id is not added to the data.
            var trialExit = await DoCommitAsync(context, session, book, instance, Exits[1], ct).ConfigureAwait(false);

            if (trialExit == null)
                return null;

            var vc = answer.VCard;

            // Storing the id lets later runs of this step reuse the card through the lookup above.
            data.VCardIds.Add(vc.CardId);

            HistoryItemStepIssueVCardIssued.Record(context, session, this, vc);

            var setFopAction =
                new GdsSetFopAction(vc);

            // Setting the card as form of payment is a separate GDS action; success needs a second
            // commit to persist it.
            var setFopActionAnswer = await setFopAction.DoActionAsync(instance, context, ct).ConfigureAwait(false);

            if (setFopActionAnswer.State == ActionStateEnum.Complete)
            {
                HistoryItemStepIssueVCardFopOk.Record(context, session, this);
                return await DoCommitAsync(context, session, book, instance, Exits[1], ct).ConfigureAwait(false);
            }

            // Ошибка установки FOP
            var historyEventFop = HistoryItemStepIssueVCardFopError.Record(context, session, this, setFopActionAnswer.ErrorInfo);
            // From here the step undoes its work. It marks the error, discards the PNR changes,
            // then cancels the card.
            await instance.SetErrorAsync(context, historyEventFop).ConfigureAwait(false);

            GdsSession.GdsFunctionResult ignoreResult;

            try
            {
                // An ApplicationException from ignore-and-reread is wrapped into a failed result,
                // so the card is still cancelled before the failure is handled.
                ignoreResult = await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
            }
            catch (ApplicationException e)
            {
                ignoreResult = new GdsSession.GdsFunctionResult(e);
            }

            var cancelResult = await vc.CancelAsync(context, VCardCancellationReason.Forbidden, ct).ConfigureAwait(false);

            if (cancelResult.Result == CardCancelResultEnum.OK)
            {
                // Карта отменена
                HistoryItemStepIssueVCardCancelOk.Record(context, session, this, vc);
            }
            else if (cancelResult.Result == CardCancelResultEnum.CannotBeCanceled)
            {
                // Карту невозможно отменить
                HistoryItemStepIssueVCardCancelImpossible.Record(context, session, this, vc, cancelResult.ErrorInfo);
            }
            else
            {
                // Ошибка отмены карты
                var historyEventCancel = HistoryItemStepIssueVCardCancelError.Record(context, session, this, vc, cancelResult.ErrorInfo);
                await instance.SetErrorAsync(context, historyEventCancel).ConfigureAwait(false);
            }

            // Failed PNR rollback is checked only after the cancellation attempt, and it ends the
            // step with null instead of an exit.
            if (!ignoreResult.OK)
            {
                var historyEventPnr = HistoryItemErrorIgnoreReread.Record(context, session, ignoreResult);
                await instance.ErrorAsync(context, historyEventPnr).ConfigureAwait(false);
                return null;
            }

            // After a form-of-payment failure, the step leaves by the Error exit even when
            // cancellation and rollback succeeded.
            return Exits[2];
        }
    }
}
