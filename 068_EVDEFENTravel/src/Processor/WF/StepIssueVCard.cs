/*
 * Issues a virtual payment card for a GDS booking and sets it as the booking's form of payment.
 * The step checks several things in order: dry run, the card provider, whether each issuing
 * carrier accepts the card type, and whether the booking has a value. If a usable card is already
 * listed in the optimization data, that card is reused; otherwise a new one is requested. Every
 * outcome records a history item and goes through DoCommitAsync, which commits and rereads the
 * booking. It returns the chosen exit, or null if the commit fails. If setting the form of payment
 * fails, pending GDS changes are ignored and the new card is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF.History;
using VCard;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.WF
{
public class StepIssueVCard : GdsOptimizationActionStepBase
{
  public StepIssueVCard() : base(GdsActionEndUseEnum.ER, Serilog.Log.ForContext<StepIssueVCard>())
  {
  }

  protected override StepLink[] OnBuildExits()
  {
    // Exit order matters: index 0 is NoCard, 1 is OK and 2 is Error, and the step method selects
    // exits by these indexes.
    return new StepLink[3]
    {
      new StepLink(GlobalStrings.NoCard, ExitPositionEnum.Down, false),
      new StepLink(GlobalStrings.OK, ExitPositionEnum.Success, true),
      new StepLink(GlobalStrings.Error, ExitPositionEnum.Fatal, false)
    };
  }

  [DataMember(Name = "invertexits")]
  public bool InvertExits { get; set; }

  public override bool HasProperties => true;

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

  /// <summary>
  /// Kept as text so it can be a percentage such as "5%" or a flat amount such as "15" added to the
  /// card limit.
  /// </summary>
  [DataMember]
  [Similar]
  public string SafeMargin { get; set; }

  /// <summary>
  /// Read live from the default back-office connector, so it is null when no connector is set.
  /// </summary>
  [DataMember]
  public List<FieldDescription> PaymentRegistrationDescription => BackofficeAppConnector.Default?.PaymentRegistrationDescription;

  [DataMember]
  [Similar]
  public Dictionary<string, object> PaymentRegistrationValues { get; set; }

  [DataMember]
  [Similar]
  public string AccountId { get; set; }

  /// <summary>
  /// Commits and rereads the booking, waiting the total pause delay for all pausable operations. On
  /// failure it records the error, puts the work item into error and returns null. Otherwise it
  /// returns the exit the caller passed in.
  /// </summary>
  private async Task<StepLink> DoCommitAsync(
    DataContext context,
    GdsSession session,
    GdsBooking book,
    SchemeInstance instance,
    StepLink exit,
    CancellationToken ct)
  {
    GdsSession.GdsFunctionResult result = await session.CommitAndRereadAsync(context, book, GdsPausePolicy.GetTotalDelaySeconds(context, book, GdsOperationType.AllPausable), ct).ConfigureAwait(false);
    if (!result.OK)
    {
      HistoryEvent errHistoryItem = await HistoryItemErrorCommitReread.RecordAsync(context, session, result, ct).ConfigureAwait(false);
      await ((WorkItem) instance).ErrorAsync(context, errHistoryItem).ConfigureAwait(false);
      return null;
    }
    return exit;
  }

  protected override async Task<StepLink> OnMakeGdsOptimizationActionStepAsync(
    SchemeInstance instance,
    GdsBookingOptimizationData data,
    GdsBooking book,
    GdsSession session,
    DataContext context,
    CancellationToken ct)
  {
    // A dry run issues no card and leaves by the Error exit after committing.
    if (session.IsDryRun(context))
    {
      await HistoryItemStepIssueVCardDryRun.RecordAsync(context, session, this, ct).ConfigureAwait(false);
      StepLink stepLink = await this.DoCommitAsync(context, session, book, instance, this.Exits[2], ct).ConfigureAwait(false);
      return stepLink;
    }
    // Both values stay 0 when SafeMargin is empty or unparsable, because a failed TryParse sets
    // its out value to 0.
    decimal safeMarginPercent = 0M;
    decimal safeMarginPercentDecimal = 0M;
    if (!string.IsNullOrWhiteSpace(this.SafeMargin))
    {
      this.SafeMargin = this.SafeMargin.Trim();
      if (this.SafeMargin.EndsWith("%", StringComparison.Ordinal))
      {
        string str = this.SafeMargin.Substring(0, this.SafeMargin.Length - 1);
        // The US culture is tried first. A comma decimal such as "2,5%" fails that parse under
        // NumberStyles.Float and is read by the Swedish culture as 2.5.
        if (!decimal.TryParse(str, System.Globalization.NumberStyles.Float, CultureDomain.USACultureInfo, out safeMarginPercentDecimal))
          decimal.TryParse(str, System.Globalization.NumberStyles.Float, CultureDomain.Swedish, out safeMarginPercentDecimal);
      }
      else if (!decimal.TryParse(this.SafeMargin, System.Globalization.NumberStyles.Float, CultureDomain.USACultureInfo, out safeMarginPercent))
        decimal.TryParse(this.SafeMargin, System.Globalization.NumberStyles.Float, CultureDomain.Swedish, out safeMarginPercent);
    }
    VCardProviderBase cardProvider = global::VCard.Factory.Provider(this.VCardProviderName);
    if (cardProvider == null)
    {
      await HistoryItemStepIssueVCardNoProvider.RecordAsync(context, session, this, ct).ConfigureAwait(false);
      StepLink stepLink = await this.DoCommitAsync(context, session, book, instance, this.Exits[2], ct).ConfigureAwait(false);
      return stepLink;
    }
    CardTypeEnum cardType = cardProvider.CardType;
    Carrier[] issuingCarriers = await book.GetIssuingCarriersAsync(context, ct).ConfigureAwait(false);
    // One carrier that rejects the provider's card type stops the whole step on the Error exit.
    foreach (Carrier carrier in issuingCarriers)
    {
      CarrierDetails carrierDetailsAsync = await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);
      if (!carrierDetailsAsync.IsAcceptCardType(cardType))
      {
        await HistoryItemStepIssueVCardWrongType.RecordAsync(context, session, this, carrier, cardType, ct).ConfigureAwait(false);
        StepLink stepLink = await this.DoCommitAsync(context, session, book, instance, this.Exits[2], ct).ConfigureAwait(false);
        return stepLink;
      }
    }
    BackofficeIdentificator backofficeId = book.GetBackofficeId(context);
    DateTime now = DateTime.UtcNow;
    // Card reference is back-office id, then PNR, then the UTC time with a trailing Z, e.g.
    // "ABC123" plus "20240101120000Z". The id part is empty when no back-office id exists.
    string cardNumber = $"{backofficeId?.Id}{book.PNR}{now:yyyyMMddHHmmss}Z";
    MoneyValue bookingValue = book.CurrentBookingValue;
    if (bookingValue == (MoneyValue) null || !bookingValue.Amount.HasValue)
    {
      await HistoryItemStepIssueVCardNoValue.RecordAsync(context, session, this, bookingValue, ct).ConfigureAwait(false);
      StepLink stepLink = await this.DoCommitAsync(context, session, book, instance, this.Exits[2], ct).ConfigureAwait(false);
      return stepLink;
    }
    // When the provider is bound to another currency, the value is rebuilt in that currency. For
    // each pricing, the grand totals of its actual stored quotes are summed, and those sums are
    // added together. The value is null if no pricing solution exists.
    if (!string.IsNullOrWhiteSpace(cardProvider.CurrencyCode) && cardProvider.CurrencyCode != bookingValue.Currency)
    {
      GdsPricingSolution pricingSolutionAsync = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, data, new FareTypeEnum?(), false, false, ct).ConfigureAwait(false);
      bookingValue = pricingSolutionAsync == null
        ? null
        : MoneyValueHelper.Sum<GdsPricing>(pricingSolutionAsync.PricingParameters, x => MoneyValueHelper.Sum<GdsStoredPqBase>(x.GetActuals(context, book), y => y.GrandTotal(context, cardProvider.CurrencyCode)));
    }
    // The value is checked again after any repricing, and zero or infinite totals are now rejected
    // as well.
    if (bookingValue == (MoneyValue) null || !bookingValue.Amount.HasValue || bookingValue.IsInfinity || bookingValue.IsZero)
    {
      await HistoryItemStepIssueVCardNoValue.RecordAsync(context, session, this, bookingValue, ct).ConfigureAwait(false);
      StepLink stepLink = await this.DoCommitAsync(context, session, book, instance, this.Exits[2], ct).ConfigureAwait(false);
      return stepLink;
    }
    decimal amount = bookingValue.Amount.Value;
    // A percentage margin takes precedence over a flat margin. With an amount of 200, "5%" gives
    // 200 + 200*5/100 = 210, and "15" gives 215.
    if (safeMarginPercentDecimal != 0M)
      amount += amount * safeMarginPercentDecimal / 100M;
    else if (safeMarginPercent != 0M)
      amount += safeMarginPercent;
    // The expiry date counts from the same UTC instant used in the card reference.
    DateTime expireDate = now.AddDays((double) this.ExpireDays);
    VirtualCard[] gdsVCards = data.VCardIds.Select(id => VirtualCard.GetCardById(context, id)).ToArray();
    // A card is reused only if it is not cancelled, not used, still valid and has a limit that
    // covers the amount including the margin.
    VirtualCard sameVCard = gdsVCards.FirstOrDefault(vc => !vc.Cancelled.HasValue && !vc.Used.HasValue && vc.ValidTo > DateTime.UtcNow && vc.CardLimit >= amount);
    if (sameVCard != null)
    {
      await HistoryItemStepIssueVCardExist.RecordAsync(context, session, this, sameVCard, ct).ConfigureAwait(false);
      StepLink stepLink = await this.DoCommitAsync(context, session, book, instance, this.Exits[1], ct).ConfigureAwait(false);
      return stepLink;
    }
    IssueVCardAction action = new IssueVCardAction(this.VCardProviderName, cardNumber, backofficeId, book.PNR, amount, now, expireDate, this.MultiUse, this.AccountId, this.PaymentRegistrationValues, session);
    IssueVCardActionAnswer answer = await action.DoActionAsync((WorkItem) instance, context, ct).ConfigureAwait(false) as IssueVCardActionAnswer;
    // A failed issue leaves by the NoCard exit, not the Error exit.
    if (answer == null || answer.State != ActionStateEnum.OK)
    {
      await HistoryItemStepIssueVCardNotIssued.RecordAsync(context, session, this, answer, ct).ConfigureAwait(false);
      StepLink stepLink = await this.DoCommitAsync(context, session, book, instance, this.Exits[0], ct).ConfigureAwait(false);
      return stepLink;
    }
    // The booking is committed before the card id is stored. If that commit fails, the issued card
    // is not added to the data and null is returned.
    StepLink stepLink1 = await this.DoCommitAsync(context, session, book, instance, this.Exits[1], ct).ConfigureAwait(false);
    if (stepLink1 == null)
      return null;
    VirtualCard card = answer.VCard;
    data.VCardIds.Add(card.CardId);
    await HistoryItemStepIssueVCardIssued.RecordAsync(context, session, this, card, ct).ConfigureAwait(false);
    GdsSetFopAction fopAction = new GdsSetFopAction((CardBase) card);
    ActionResultAnswer answer1 = await fopAction.DoActionAsync((WorkItem) instance, context, ct).ConfigureAwait(false);
    // The success path commits a second time, after the form of payment is set.
    if (answer1.State == ActionStateEnum.OK)
    {
      await HistoryItemStepIssueVCardFopOk.RecordAsync(context, session, this, ct).ConfigureAwait(false);
      StepLink stepLink2 = await this.DoCommitAsync(context, session, book, instance, this.Exits[1], ct).ConfigureAwait(false);
      return stepLink2;
    }
    HistoryEvent errHistoryItem1 = await HistoryItemStepIssueVCardFopError.RecordAsync(context, session, this, answer1.ErrorInfo, ct).ConfigureAwait(false);
    await ((WorkItem) instance).SetErrorAsync(context, errHistoryItem1).ConfigureAwait(false);
    // Ignore-and-reread discards the pending form-of-payment change. An ApplicationException is
    // wrapped into a failed result so that the card is still cancelled.
    GdsSession.GdsFunctionResult gdsFunctionResult;
    try
    {
      gdsFunctionResult = await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
    }
    catch (ApplicationException ex)
    {
      gdsFunctionResult = new GdsSession.GdsFunctionResult(ex);
    }
    CardCancelResult cancelResult = await card.CancelAsync(context, VCardCancellationReason.GdsPnrCanceled, ct).ConfigureAwait(false);
    // An already-used card gets its own history item and does not put the work item into error;
    // any other cancel failure does.
    if (cancelResult.Result == CardCancelResultEnum.OK)
    {
      await HistoryItemStepIssueVCardCancelOk.RecordAsync(context, session, this, card, ct).ConfigureAwait(false);
    }
    else if (cancelResult.Result == CardCancelResultEnum.AlreadyUsed)
    {
      await HistoryItemStepIssueVCardCancelImpossible.RecordAsync(context, session, this, card, cancelResult.ErrorInfo, ct).ConfigureAwait(false);
    }
    else
    {
      HistoryEvent errHistoryItem2 = await HistoryItemStepIssueVCardCancelError.RecordAsync(context, session, this, card, cancelResult.ErrorInfo, ct).ConfigureAwait(false);
      await ((WorkItem) instance).SetErrorAsync(context, errHistoryItem2).ConfigureAwait(false);
    }
    // A failed reread is reported only after the cancel attempt, and it returns null instead of
    // the Error exit.
    if (!gdsFunctionResult.OK)
    {
      HistoryEvent errHistoryItem3 = await HistoryItemErrorIgnoreReread.RecordAsync(context, session, gdsFunctionResult, ct).ConfigureAwait(false);
      await ((WorkItem) instance).ErrorAsync(context, errHistoryItem3).ConfigureAwait(false);
      return null;
    }
    return this.Exits[2];
  }
}
}
