/*
 * Issues a virtual card through a named provider and turns the outcome into an action state.
 * OnDoActionAsync resolves the provider with VCard.Factory.Provider. It passes the stored
 * reference, booking id, PNR, amount, validity window, multi-use flag, account and registration
 * parameters to IssueCardAsync, and on success stores the card in the IssueVCardActionAnswer given
 * as result. Failures are written as a history event and error text on the answer. Whenever a
 * provider was found, it is released in a finally block.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

using I18nStrings = EVDEFEN.I18n.GlobalStrings;

namespace EVDEFEN.Travel.Processor.Actions;

public class IssueVCardAction : ActionBase
{
    public IssueVCardAction() : base(typeof(IssueVCardActionAnswer))
    {

    }

    public IssueVCardAction(string providerName,
                            string reference,
                            BackofficeIdentificator bookingId,
                            string pnr,
                            decimal amount,
                            System.DateTime validFrom,
                            System.DateTime validTo,
                            bool multiuse,
                            string accountId,
                            Dictionary<string, object> paymentRegistartionParameters,
                            GdsSession session) : base(typeof(IssueVCardActionAnswer))
    {
        this.ProviderName = providerName;
        this.Reference = reference;
        this.BookingId = bookingId;
        this.PNR = pnr;
        this.Amount = amount;
        this.ValidFrom = validFrom;
        this.ValidTo = validTo;
        this.MultiUse = multiuse;
        this.PaymentRegistartionParameters = paymentRegistartionParameters;
        this.AccountId = accountId;
        this.Session = session;
    }

    protected override string DefaultTitle => I18nStrings.StepIssueVCard_Title;

    public string ProviderName { get; private set; }
    public string Reference { get; private set; }
    public BackofficeIdentificator BookingId { get; private set; }
    public string PNR { get; private set; }
    public decimal Amount { get; private set; }
    public System.DateTime ValidFrom { get; private set; }
    public System.DateTime ValidTo { get; private set; }
    public bool MultiUse { get; private set; }
    public Dictionary<string, object> PaymentRegistartionParameters { get; private set; }
    public string AccountId { get; set; }
    public GdsSession Session { get; }

    public override bool HasProperties => true;

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result,
                                                                DataContext context,
                                                                CancellationToken ct)
    {
        // The caller must pass an IssueVCardActionAnswer, because the issued card is stored on it.
        // Any other answer type, or null, throws ArgumentException before a provider is looked up.
        var resultData = result as IssueVCardActionAnswer ??
                throw new System.ArgumentException($"Result should be of type {nameof(IssueVCardActionAnswer)}", nameof(result));

        var provider = VCard.Factory.Provider(this.ProviderName);

        try
        {
            // An unknown provider name ends the action as Canceled with a history event. The
            // finally block then skips the release because no provider was obtained.
            if (provider == null)
            {
                result.HistoryEvent = HistoryItemIssueVCardActionNoProvider.Record(context, this);
                result.ErrorInfo = result.HistoryEvent.ToString(context);
                return ActionStateEnum.Canceled;
            }

            // BookingId is optional: when it is null, the provider receives a null booking id
            // rather than the call throwing.
            var cardIssuance = await provider.IssueCardAsync(context, this.Reference, this.BookingId?.Id, this.PNR, this.Amount, this.ValidFrom, this.ValidTo, this.MultiUse, this.AccountId, this.PaymentRegistartionParameters, ct)
                                             .ConfigureAwait(false);

            // A Success result without a card falls through to the error branch. On success the
            // history item is recorded but not assigned to result.HistoryEvent.
            if (cardIssuance.Result == VCard.CardIssuanceResultEnum.Success && cardIssuance.Card != null)
            {
                resultData.VCard = cardIssuance.Card;
                HistoryItemIssueVCardActionOk.Record(context, this, cardIssuance.Card);
                return ActionStateEnum.Completed;
            }
            else
            {
                result.HistoryEvent = HistoryItemIssueVCardActionError.Record(context, this, cardIssuance.ErrorInfo, cardIssuance);
                result.ErrorInfo = cardIssuance.ErrorInfo;

                // Only TransientError gives IntermediateFailed. Every other non-success result,
                // and a success without a card, gives Canceled.
                return cardIssuance.Result == VCard.CardIssuanceResultEnum.TransientError ? ActionStateEnum.IntermediateFailed : ActionStateEnum.Canceled;
            }
        }
        finally
        {
            // Runs on every exit, including exceptions from IssueCardAsync or the history calls,
            // so a resolved provider is always released.
            if (provider != null)
                await provider.ReleaseAsync(context).ConfigureAwait(false);
        }
    }
}
