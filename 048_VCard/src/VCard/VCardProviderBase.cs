using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using VCard.Configuration;

namespace VCard
{
    /// <summary>
    /// Enumerates supported credit cards types.
    /// </summary>
    public enum CardTypeEnum
    {
        /// <summary>
        /// American Express card type
        /// </summary>
        AmericanExpress,

        /// <summary>
        /// BankCard system card type
        /// </summary>
        BankCard,

        /// <summary>
        /// Carte Aurore card type
        /// </summary>
        CarteAurore,

        /// <summary>
        /// Carte Blanch card type
        /// </summary>
        CarteBlanche,

        /// <summary>
        /// Diners Club card type
        /// </summary>
        DinersClub,

        /// <summary>
        /// Discover card type
        /// </summary>
        Discover,

        /// <summary>
        /// Eurocard system card type
        /// </summary>
        Eurocard,

        /// <summary>
        /// JCB system (Japan Card Bureau) card type
        /// </summary>
        JapanCreditBureau,

        /// <summary>
        /// Mastercard card type
        /// </summary>
        Mastercard,

        /// <summary>
        /// Travel industry-specific payment card for airline client trip purchases.
        /// </summary>
        UATP_Airplus,

        /// <summary>
        /// Visa card type
        /// </summary>
        Visa,

        /// <summary>
        /// Unknown card type
        /// </summary>
        Unknown,
        // the names below are used by callers in this tree
        Amex = 12,
        Diners = 13,
        MASTERCARD = Mastercard,
        VISA = Visa,
        Australican = 14,
        Carte_Blanche = 15,
        Delta = 16,
        Enroute = 17,
        JCB = 18,
        Master = 19,
        Voyager = 20,
    }
    
    /// <summary>
    /// Base class for cards providers backend adapters.
    /// </summary>
    public abstract class VCardProviderBase
    {
        /// <summary>
        /// Gets name of type which processes this type of provider
        /// </summary>
        public abstract string ProviderTypeName { get; }

        /// <summary>
        /// Gets card type which is issued by provider.
        /// </summary>
        public abstract CardTypeEnum CardType { get; }

        /// <summary>
        /// Gets information on card currency which is issued by provider.
        /// </summary>
        public abstract string CurrencyCode { get; }

        /// <summary>
        /// When overridden in descendants issues card and persist it in database.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="reference">Locator reference in Core.Connect system.</param>
        /// <param name="bookingId">Booking identifier in backoffice.</param>
        /// <param name="pnr">PNR locator.</param>
        /// <param name="amount">Amount limit</param>
        /// <param name="validFrom">Beginnign of validity period.</param>
        /// <param name="validTo">End of validity period</param>
        /// <param name="multiuse">Defines whether card can be use for payment multiple times.</param>
        /// <param name="accountId">Account identifier in backoffice.</param>
        /// <param name="paymentRegistrationParameters">Payment registration parameters</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Instance of <see cref="CardIssuanceResult"/>.</returns>
        protected abstract Task<CardIssuanceResult> OnIssueCardAsync(DataContext context,
            string reference, string bookingId, string pnr, decimal amount, 
            DateTime validFrom, DateTime validTo, 
            bool multiuse, string accountId, Dictionary<string, object> paymentRegistrationParameters, CancellationToken ct);

        /// <summary>
        /// When overridden in descendants cancels card and persist information about cancellation in database.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="card">Card to be cancelled.</param>
        /// <param name="reason">Cancellation reason.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Card cancellation result.</returns>
        public abstract Task<CardCancelResult> CancelCardAsync(DataContext context, VirtualCard card,
            VCardCancellationReason reason, CancellationToken ct);

        /// <summary>
        /// Creates instance of provider
        /// </summary>
        protected VCardProviderBase(string name, string caption, VCardProviderConfiguration configuration)
        {
            // The configuration argument is not stored here; derived providers that need it must
            // keep their own reference.
            Name = name;
            Caption = caption;
        } // constructor

        /// <summary>
        /// Gets name of card provider
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets caption of provider.
        /// </summary>
        public string Caption { get; private set; }

        /// <summary>
        /// Issues virtual card at back-end.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="reference">Locator reference in Core.Connect system.</param>
        /// <param name="bookingId">Booking identifier in backoffice.</param>
        /// <param name="pnr">PNR locator.</param>
        /// <param name="amount">Amount limit</param>
        /// <param name="validFrom">Beginnign of validity period.</param>
        /// <param name="validTo">End of validity period</param>
        /// <param name="multiuse">Defines whether card can be use for payment multiple times.</param>
        /// <param name="accountId">Account identifier in backoffice.</param>
        /// <param name="paymentRegistrationParameters">Payment registration parameters</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Instance of <see cref="CardIssuanceResult"/>.</returns>
        public async Task<CardIssuanceResult> IssueCardAsync(DataContext context, string reference, string bookingId, string pnr, decimal amount,
            DateTime validFrom, DateTime validTo, 
            bool multiuse, string accountId, Dictionary<string, object> paymentRegistrationParameters, CancellationToken ct)
        {
            // Issuance itself is delegated to the provider; this wrapper only adds logging, so the
            // result is returned unchanged whatever it holds.
            var result = await OnIssueCardAsync(context, reference,  bookingId, pnr, amount, validFrom, validTo, multiuse, accountId, paymentRegistrationParameters, ct).ConfigureAwait(false);

            // A result counts as a failure when it reports an error or carries no card, so a
            // Warning result without a card is logged as a failure too, while a Warning with a
            // card is logged as issued.
            if (result.Result == CardIssuanceResultEnum.Error || result.Card == null)
                Log.ForContext<VCardProviderBase>().Warning("Provider {Name} does not issue virtual card for {BookingId}[{Pnr}] with error info: {Error}",
                    Name, bookingId, pnr, result.ErrorInfo);
            else
                Log.ForContext<VCardProviderBase>().Information("Provider {Name} issued virtual card {Card} ({CardRef}) for {BookingId}[{Pnr}] with provider card reference: {ProviderCardRef}. {Error}",
                    Name, result.Card.MaskedCardNumber, result.Card.CardReference, bookingId, pnr, result.Card.ProviderCardReference, result.ErrorInfo);

            // The caller must still inspect Result and Card; a failed issuance is not turned into
            // an exception.
            return result;
        }

        /// <summary>
        /// Prepare XML from passed payment registration parameters and virtual card for further handling 
        /// in core.connect integration VBScript.
        /// </summary>
        /// <param name="paymentRegistartionParameters">Payment registration parameters.</param>
        /// <param name="card">Virtual card</param>
        /// <returns>XML with registered card payment walid in core.connect integration VBScript.</returns>
        protected string PrepareExtParams(Dictionary<string, object> paymentRegistartionParameters, VirtualCard card)
        {
            // return if there are no supplied parameters
            if (paymentRegistartionParameters == null || paymentRegistartionParameters.Count == 0)
                return null;

            // A new dictionary is built so the caller's parameters keep their placeholder text and
            // can be reused for another card.
            Dictionary<string, object> extPrams = new Dictionary<string, object>();
            // Only string values are templated; any other value is copied through as it is.
            foreach (string key in paymentRegistartionParameters.Keys)
            {
                // get parameter
                object value = paymentRegistartionParameters[key];

                // check if it is string
                if (value is string str)
                {
                    // replace tags with actual values
                    
                    if (str.IndexOf("[ProviderCardReference]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // The presence check ignores case but Replace is ordinal and
                        // case-sensitive, so "[providercardreference]" passes the check and is
                        // left untouched.
                        str = str.Replace("[ProviderCardReference]", card.ProviderCardReference);
                    }

                    // The amount is written without decimals when it is whole, e.g. 150.00 becomes
                    // "150" and 150.5 becomes "150.50".
                    if (str.IndexOf("[Amount]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // if an integer, covert it to integer avoiding dots and commas
                        str = str.Replace("[Amount]", ToMoneyString(card.CardLimit));
                    }

                    // The same rule holds for every tag below: only the exact casing of the tag is
                    // substituted.
                    if (str.IndexOf("[Currency]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        str = str.Replace("[Currency]", card.CardCurrency);
                    }

                    if (str.IndexOf("[CardNumber]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // Only the masked number is placed in the template, never the full card
                        // number.
                        str = str.Replace("[CardNumber]", card.MaskedCardNumber);
                    }

                    if (str.IndexOf("[CardProvider]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        str = str.Replace("[CardProvider]", card.ProviderName);
                    }

                    if (str.IndexOf("[CreatedDateTimeShort]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // Created is treated as UTC, so time formats get a literal " UTC" suffix;
                        // the pattern follows the current culture.
                        str = str.Replace("[CreatedDateTimeShort]", $"{card.Created:g} UTC");
                    }

                    if (str.IndexOf("[CreatedDateTimeLong]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        str = str.Replace("[CreatedDateTimeLong]", $"{card.Created:G} UTC");
                    }

                    if (str.IndexOf("[CreatedDateShort]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // Date-only formats get no UTC suffix.
                        str = str.Replace("[CreatedDateShort]", $"{card.Created:d}");
                    }

                    if (str.IndexOf("[CreatedDateLong]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        str = str.Replace("[CreatedDateLong]", $"{card.Created:D}");
                    }

                    if (str.IndexOf("[CreatedTimeShort]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        str = str.Replace("[CreatedTimeShort]", $"{card.Created:t} UTC");
                    }
                    
                    if (str.IndexOf("[CreatedTimeLong]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        str = str.Replace("[CreatedTimeLong]", $"{card.Created:T} UTC");
                    }

                    // Keys are copied from the source dictionary, so Add cannot meet a duplicate
                    // key here.
                    extPrams.Add(key, str);
                }
                else
                    extPrams.Add(key, value);
            } // for

            // The filled values are handed to CardBase for conversion into the XML returned to the
            // caller.
            return CardBase.PaymentRegistrationValuesToExtParams(extPrams);
        } // PrepareExtParams

        private static string ToMoneyString(decimal d)
        {
            // A value has a fraction when it differs from its truncation, e.g. 12.30 - 12 = 0.30,
            // giving "12.30".
            if (d - Math.Truncate(d) != 0)
                return d.ToString("F2");
            // The culture-dependent format means the decimal separator follows the current
            // culture.
            return d.ToString("F0");
        } // ToMoneyString

        /// <summary>
        /// Performs provider-specific cleanup before its instance is released.
        /// </summary>
        /// <param name="context">Data context wihch can be used during any operation with backend.</param>
        public virtual Task ReleaseAsync(DataContext context)
        {
            // The default needs no cleanup; providers holding resources override this.
            return Task.CompletedTask;
        } // ReleaseAsync
    } // VCardProviderBase
} // VCard
