/*
 * Issues and cancels virtual cards at Amadeus and keeps each card as a record in the local
 * database. Issuing loads the stored booking for the PNR, opens a session in a child DataContext,
 * calls PAY_GenerateVirtualCard, maps the reply into a VirtualCard and saves it. If that save
 * fails, the card is deleted again at Amadeus, so no issued card is left without a local record.
 * Cancelling deletes the card at Amadeus first, and only then stamps Cancelled and saves. Both
 * paths share DeleteCardAsync and OpenSessionAsync, and every call opens and disposes its own
 * session.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using VCard.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using webservices.amadeus;

namespace VCard.Amadeus
{
    /// <summary>
    /// Virtual cards issued by Amadeus B2B Wallet through the Amadeus web services
    /// (PAY_GenerateVirtualCard and PAY_DeleteVirtualCard), in an Amadeus session of the
    /// configured office. The Amadeus card reference is kept as ProviderCardReference.
    /// </summary>
    public class AmadeusVCardProvider : VCardProviderBase
    {
        /// <summary>
        /// These settings are copied once from AmadeusVCardProviderConfiguration in the
        /// constructor, so later changes to that object are not seen by this instance.
        /// </summary>
        private readonly string _currencyCode;
        private readonly string _cardType;
        /// <summary>
        /// _gdsCardType has two roles: it is the last code fallback for CardType, and it is the
        /// GdsCardType stored on each issued card ("CA" when null).
        /// </summary>
        private readonly string _gdsCardType;
        /// <summary>
        /// When _officeId is blank, OpenSessionAsync passes null and the session opens for the
        /// default office.
        /// </summary>
        private readonly string _officeId;
        private readonly string _subType;
        /// <summary>
        /// _vendorCode, _subType and _accountType go unchanged into every PAY_GenerateVirtualCard
        /// request; _vendorCode is also the first code fallback for CardType.
        /// </summary>
        private readonly string _vendorCode;
        private readonly string _accountType;

        public AmadeusVCardProvider(string name, string caption, VCardProviderConfiguration configuration)
            : base(name, caption, configuration)
        {
            var config = configuration as AmadeusVCardProviderConfiguration;

            _currencyCode = config.CurrencyCode;
            _cardType = config.CardType;
            _gdsCardType = config.GdsCardType;
            _officeId = config.OfficeId;
            _subType = config.SubType;
            _vendorCode = config.VendorCode;
            _accountType = config.AccountType;
        }

        public override string ProviderTypeName
        {
            get { return "Amadeus"; }
        }

        /// <summary>
        /// An explicit CardType setting that names a CardTypeEnum member wins; otherwise the type
        /// follows from the vendor code, then from the GDS card code ("CA" is Mastercard, "VI" is
        /// Visa, ...).
        /// </summary>
        public override CardTypeEnum CardType
        {
            get
            {
                // TryParse ignores case and also accepts numeric strings, so any casing of a
                // member name parses. Text that names no member falls through to the code lookups.
                if (!string.IsNullOrWhiteSpace(_cardType) && Enum.TryParse<CardTypeEnum>(_cardType, true, out var t))
                    return t;

                // Example: with CardType unset, a blank _vendorCode and _gdsCardType "VI", the
                // result is the member whose DefaultCode is "VI". When none of the three yields a
                // type, Mastercard is returned.
                return FromCode(_vendorCode) ?? FromCode(_gdsCardType) ?? CardTypeEnum.Mastercard;
            }
        }

        public override string CurrencyCode
        {
            get { return _currencyCode; }
        }

        protected override async Task<CardIssuanceResult> OnIssueCardAsync(DataContext context, string reference, string bookingId, string pnr, decimal amount,
            DateTime validFrom, DateTime validTo, bool multiuse, string accountId, Dictionary<string, object> paymentRegistrationParameters, CancellationToken ct)
        {
            string errorInfo = null;
            try
            {
                // The request describes the reservation, so the booking must be stored.
                var booking = await GdsBooking.GetBookingAsync(context, GdsEnum.Amadeus, pnr, null, false, ct).ConfigureAwait(false);
                // A missing booking ends issuance before any session is opened, so nothing has
                // been created at Amadeus yet.
                if (booking == null)
                    return new CardIssuanceResult(CardIssuanceResultEnum.Error, null, $"Amadeus booking {pnr} is not found.");

                // The session lives in its own context, so closing it leaves any session of the
                // caller's context alone.
                await using var sessionContext = new DataContext(context);
                var (session, sessionError) = await OpenSessionAsync(sessionContext, ct).ConfigureAwait(false);
                // On failure, sessionError carries the office id and the session registry's error
                // text, and nothing has to be disposed.
                if (session == null)
                    return new CardIssuanceResult(CardIssuanceResultEnum.Error, null, sessionError);

                AMA_PAY_GenerateVirtualCardRS reply;
                string callError;
                // The session is disposed as soon as the call returns, before mapping and saving.
                // A rollback delete therefore opens a fresh session of its own.
                await using (session)
                {
                    var function = new PAY_GenerateVirtualCardFunction(session);
                    reply = await function.GenerateVirtualCardAsync(sessionContext, booking, _vendorCode, _subType, amount, reference, _currencyCode,
                        _accountType, accountId, validFrom, validTo, multiuse, ct).ConfigureAwait(false);
                    // ErrorMessage is read inside the block while the function and the session are
                    // still alive; it is used only when no card came back.
                    callError = function.ErrorMessage;
                }

                // Success is recognised only by the reply's Item being the success variant. A
                // failure variant, a null reply or a success without a card all end here as Error,
                // with the function's message or a generic one.
                var details = (reply?.Item as AMA_PAY_GenerateVirtualCardRSSuccess)?.VirtualCard;
                if (details?.Card == null)
                    return new CardIssuanceResult(CardIssuanceResultEnum.Error, null, callError ?? "Amadeus did not return the generated card.");

                var card = new VirtualCard
                {
                    CardReference = reference,
                    ProviderName = Name,
                    ProviderCardReference = GetAmadeusReference(details),
                    Created = DateTime.UtcNow,
                    CardNumber = details.Card.PrimaryAccountNumber?.Value,
                    CVV = details.Card.CVV?.Value,
                    PNR = pnr,
                    BackendBookingId = bookingId,
                    // A missing GDS card type falls back to "CA", the same default the
                    // configuration class sets.
                    GdsCardType = _gdsCardType ?? "CA"
                };

                // Amadeus gives the validity as year and month; the card is valid from the first
                // day of the start month to the end of the expiry month. Missing values keep the
                // period that was asked for.
                var start = ParseYearMonth(details.Card.Validity?.StartDate);
                var end = ParseYearMonth(details.Card.Validity?.EndDate);
                // Trace: EndDate "2026-03" gives end as 1 March 2026, so ValidTo is 1 April 2026,
                // ExpMonth 3 and ExpYear 2026. With no EndDate, the expiry month and year come
                // from the requested validTo.
                card.ValidFrom = start ?? validFrom;
                card.ValidTo = end?.AddMonths(1) ?? validTo;
                card.ExpMonth = (byte)(end ?? validTo).Month;
                card.ExpYear = (end ?? validTo).Year;

                // The first value with a non-blank Amount sets both the limit and the currency.
                // With none, the requested amount and the configured currency are stored. Example:
                // Amount "5000" with blank DecimalPlaces gives 5000.
                var value = details.Values?.FirstOrDefault(n => !string.IsNullOrWhiteSpace(n.Amount));
                card.CardLimit = value != null ? ParseAmount(value.Amount, value.DecimalPlaces) : amount;
                card.CardCurrency = value?.CurrencyCode ?? _currencyCode;
                // The vendor code returned on the card wins over the provider's configured type.
                card.CardType = FromCode(details.Card.Vendor?.Code) ?? CardType;
                card.ExtParams = PrepareExtParams(paymentRegistrationParameters, card);

                // save details into database
                bool saved = false;
                try
                {
                    // The card is saved through the caller's context, not through the disposable
                    // session context.
                    saved = await card.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    Log.ForContext<AmadeusVCardProvider>().Error(ex, "Card save");
                    // A save exception is logged and kept as text, then handled by the same
                    // rollback as a false return.
                    errorInfo = $"Card save error. {ex}";
                }

                // saving to database failed - the card just issued has to be deleted in Amadeus
                if (!saved)
                {
                    if (string.IsNullOrWhiteSpace(errorInfo)) errorInfo = "Cannot save card into own database.";

                    // The rollback uses the reference taken from the reply. When Amadeus returned
                    // no references, that reference is null, and the delete reports this instead
                    // of calling Amadeus. Any delete error is appended, so the result names both
                    // failures.
                    var deleteError = await DeleteCardAsync(context, card.ProviderCardReference, VCardCancellationReason.NotSpecified, ct).ConfigureAwait(false);
                    errorInfo = deleteError == null ? errorInfo : errorInfo + " " + deleteError;

                    Log.ForContext<AmadeusVCardProvider>().Information("Amadeus: Card {CardNumber} ({Reference}, {ProviderReference}) is deleted due error: {Error}",
                        card.MaskedCardNumber, card.CardReference, card.ProviderCardReference, errorInfo);

                    // The filled card object is never returned on this path; the caller receives
                    // only the error text.
                    return new CardIssuanceResult(CardIssuanceResultEnum.Error, null, errorInfo);
                }

                Log.ForContext<AmadeusVCardProvider>().Information("AmadeusVCardProvider.OnIssueCard Card created and saved. Reference={Reference}; CardId={CardId}", reference, card.CardId);

                // errorInfo is always null here, because every place that sets it earlier in the
                // try returns Error.
                return new CardIssuanceResult(CardIssuanceResultEnum.Issued, card, errorInfo);
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested)
            {
                // Only cancellation requested through ct propagates. Any other
                // OperationCanceledException, such as a timeout inside a call, becomes an Error
                // result below.
                throw;
            }
            catch (Exception err)
            {
                Log.ForContext<AmadeusVCardProvider>().Error(err, "AmadeusVCardProvider.OnIssueCard Error");
                errorInfo = err.Message;
            }

            // This line is reached only from the general catch above.
            return new CardIssuanceResult(CardIssuanceResultEnum.Error, null, errorInfo);
        }

        public override async Task<CardCancelResult> CancelCardAsync(DataContext context, VirtualCard card, VCardCancellationReason reason, CancellationToken ct)
        {
            string errorInfo;
            try
            {
                // A card without a provider reference fails here with an Error result and stays
                // uncancelled locally.
                errorInfo = await DeleteCardAsync(context, card.ProviderCardReference, reason, ct).ConfigureAwait(false);
                if (errorInfo != null)
                    return new CardCancelResult(CardCancelResultEnum.Error, errorInfo);

                // The card is marked cancelled only after Amadeus deleted it.
                card.Cancelled = DateTime.UtcNow;

                Log.ForContext<AmadeusVCardProvider>().Information("Amadeus: Card {CardNumber} ({Reference}, {ProviderReference}) is deleted: {Reason}",
                    card.MaskedCardNumber, card.CardReference, card.ProviderCardReference, reason.ToHumanString());

                // The save comes after the stamp so that Cancelled is persisted. The reason is
                // only logged here and sent to Amadeus.
                await card.SaveAsync(context, false, ct).ConfigureAwait(false);
                return new CardCancelResult(CardCancelResultEnum.Cancelled, null);
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested)
            {
                throw;
            }
            catch (Exception err)
            {
                Log.ForContext<AmadeusVCardProvider>().Error(err, "AmadeusVCardProvider.CancelCardAsync Error");
                errorInfo = err.Message;
            }

            return new CardCancelResult(CardCancelResultEnum.Error, errorInfo);
        }

        /// <summary>
        /// Deletes the card in Amadeus; null when it is deleted, else the error.
        /// </summary>
        private async Task<string> DeleteCardAsync(DataContext context, string amadeusReference, VCardCancellationReason reason, CancellationToken ct)
        {
            // This is checked before opening a session, so a card without a reference costs no
            // Amadeus round trip.
            if (string.IsNullOrWhiteSpace(amadeusReference))
                return "The card has no Amadeus reference.";

            await using var sessionContext = new DataContext(context);
            var (session, sessionError) = await OpenSessionAsync(sessionContext, ct).ConfigureAwait(false);
            if (session == null)
                return sessionError;

            await using (session)
            {
                var function = new PAY_DeleteVirtualCardFunction(session);
                var reply = await function.DeleteVirtualCardAsync(sessionContext, amadeusReference, reason, ct).ConfigureAwait(false);
                // Only a null reply or the explicit failure variant counts as failure; any other
                // Item is treated as deleted.
                if (reply == null || reply.Item is AMA_PAY_DeleteVirtualCardRSFailure)
                    return function.ErrorMessage ?? "Amadeus did not delete the card.";
                return null;
            }
        }

        /// <summary>
        /// An Amadeus session of the configured office (the default office when none is set).
        /// </summary>
        private async Task<(AmadeusSession Session, string Error)> OpenSessionAsync(DataContext context, CancellationToken ct)
        {
            var result = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, string.IsNullOrWhiteSpace(_officeId) ? null : _officeId, ct)
                .ConfigureAwait(false);
            // Ok must be exactly true. A null result also lands here, with an empty error text.
            if (result?.Ok != true)
                return (null, $"Unable to open Amadeus session for office {_officeId}: {result?.Error?.ErrorMsg}");

            if (result.Session is not AmadeusSession session)
            {
                // A session of the wrong kind is disposed here, so on every error path the caller
                // holds nothing that needs disposing.
                await result.Session.DisposeAsync().ConfigureAwait(false);
                return (null, $"Amadeus session is expected, {result.Session.GetType().Name} is opened.");
            }

            return (session, null);
        }

        /// <summary>
        /// The reference of type "Amadeus", the one PAY_DeleteVirtualCard asks for; else the first.
        /// </summary>
        private static string GetAmadeusReference(VirtualCardDetailsType details)
        {
            var references = details.References ?? [];
            // Example: references with Type "Internal"/Value "X1" and Type "amadeus"/Value "A9"
            // give "A9", because case is ignored. With no "Amadeus" entry the first value is used,
            // and with no references the result is null.
            return (references.FirstOrDefault(n => string.Equals(n.Type, "Amadeus", StringComparison.OrdinalIgnoreCase)) ?? references.FirstOrDefault())?.Value;
        }

        private static CardTypeEnum? FromCode(string code)
        {
            if (string.IsNullOrWhiteSpace(code))
                return null;

            // Members are tried in declaration order, and the first whose DefaultCode matches
            // (ignoring case) wins. An unknown code gives null, so callers can chain their
            // fallbacks with ??.
            foreach (var type in Enum.GetValues<CardTypeEnum>())
            {
                if (string.Equals(type.DefaultCode(), code, StringComparison.OrdinalIgnoreCase))
                    return type;
            }

            return null;
        }

        /// <summary>
        /// "2026-03" (xs:gYearMonth, possibly with a zone) gives 1 March 2026.
        /// </summary>
        private static DateTime? ParseYearMonth(string value)
        {
            // Only the first seven characters are parsed, so a zone suffix such as "2026-03+02:00"
            // is dropped. Shorter or malformed values give null, and the caller then keeps the
            // requested date.
            if (string.IsNullOrWhiteSpace(value) || value.Length < 7)
                return null;

            // DateTimeStyles.None leaves Kind as Unspecified, so the parsed date is not shifted by
            // any time zone.
            return DateTime.TryParseExact(value.Substring(0, 7), "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                ? date
                : null;
        }

        /// <summary>
        /// Amounts come as whole minor units with the number of decimal places: "1250" with "2" is
        /// 12.50.
        /// </summary>
        private static decimal ParseAmount(string amount, string decimalPlaces)
        {
            var value = decimal.Parse(amount, CultureInfo.InvariantCulture);
            // Blank DecimalPlaces means whole units. A zero or negative count leaves the value
            // unchanged because the loop never runs. Non-numeric text in either argument throws
            // FormatException.
            var places = string.IsNullOrWhiteSpace(decimalPlaces) ? 0 : int.Parse(decimalPlaces, CultureInfo.InvariantCulture);
            for (var i = 0; i < places; i++)
                value /= 10;
            return value;
        }
    }
}
