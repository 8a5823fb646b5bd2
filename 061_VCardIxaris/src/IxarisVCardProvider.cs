/*
 * Issues and cancels virtual payment cards through the Ixaris payment partner REST API and records
 * them as VirtualCard rows. Issuing posts a card request, then fetches the new card's number,
 * dates, CVV and balance, then saves the card. If that save fails, the card is deleted at the
 * provider again. Every HTTP call goes through ExecuteWithLogin, which logs in when no token is
 * held, retries failed attempts and logs in again on a 401. The security token and the semaphore
 * are static, so all provider instances in the process share one session and run issue and cancel
 * calls one at a time.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using VCard.Configuration;
using RestSharp;
using Newtonsoft.Json;
using System.Globalization;
using Newtonsoft.Json.Linq;
using BelbeRix;
using System.Threading;
using System.Runtime.CompilerServices;

namespace VCard.Ixaris
{
    public class IxarisVCardProvider : VCardProviderBase
    {
        /// <summary>
        /// One element of the cardInfo array sent when issuing; it carries the PNR of the booking.
        /// </summary>
        public class CardDataPNR
        {
            public string pnr { get; set; }
        }

        /// <summary>
        /// Second cardInfo element, carrying the backend booking id; issuing puts "0000000" here
        /// when the id is null.
        /// </summary>
        public class CardDataBooking
        {
            public string booking { get; set; }
        }

        /// <summary>
        /// Static with a count of one, so issuing and cancelling run one at a time across every
        /// instance of this provider. Because all HTTP calls happen inside that section, two calls
        /// never refresh the shared token at once.
        /// </summary>
        private static readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Security token from the last successful login, sent as the authorization header. It is
        /// null until the first login and, being static, is shared by all instances.
        /// </summary>
        private static string _token = null;


        private string _url;
        private string _apiKey;
        private string _password;
        private string _cardFactoryName;
        private string _fundingAccountReference;
        private string _currencyCode;
        private string _authenticationData;
        private string _gdsCardType;
        private string _cardType;

        /// <summary>
        /// Expects an IxarisVCardProviderConfiguration. The URL gets a trailing slash so relative
        /// paths such as commons/auth/login can be appended directly.
        /// </summary>
        public IxarisVCardProvider(string name, string caption, VCardProviderConfiguration configuration)
            : base(name, caption, configuration)
        {
            var config = configuration as IxarisVCardProviderConfiguration;

            _url = config.Url;
            if (!_url.EndsWith("/")) _url += "/";
            _apiKey = config.ApiKey;
            _password = config.Password;
            _cardFactoryName = config.CardFactoryName;
            _fundingAccountReference = config.FundingAccountReference;
            _currencyCode = config.CurrencyCode;
            _authenticationData = config.AuthenticationData;
            _gdsCardType = config.GdsCardType;
            _cardType = config.CardType;
        }

        public override string ProviderTypeName
        {
            get { return "Ixaris"; }
        }

        /// <summary>
        /// Uses the configured card type when it parses as a CardTypeEnum name, ignoring case;
        /// otherwise it falls back to the card factory name.
        /// </summary>
        public override CardTypeEnum CardType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cardType))
                {
                    if (Enum.TryParse<CardTypeEnum>(_cardType, true, out var t)) return t;
                }

                // The fallback test is case-sensitive: a factory name containing "visa" gives
                // Visa, while a name containing only "Visa", or neither, gives Mastercard.
                var ret = CardTypeEnum.Mastercard;
                if (_cardFactoryName.Contains("visa")) ret = CardTypeEnum.Visa;
                return ret;
            }
        }

        public override string CurrencyCode
        {
            get { return _currencyCode; }
        }

        /// <summary>
        /// Holds the semaphore for the whole issue, fetch and save sequence. Failures are reported
        /// through the result rather than thrown: exceptions become an Error result with the
        /// exception message. A card that was issued but could not be saved is deleted at the
        /// provider and returned as null.
        /// </summary>
        protected override async Task<CardIssuanceResult> OnIssueCardAsync(DataContext context, string reference, string bookingId, string pnr, decimal amount,
            DateTime validFrom, DateTime validTo, bool multiuse, string accountId, Dictionary<string, object> paymentRegistartionParameters, CancellationToken ct)
        {
            CardIssuanceResultEnum ret = CardIssuanceResultEnum.Error;
            VirtualCard card = null;
            string errorInfo = null;
            bool locked = false;

            try
            {
                // The finally below releases the semaphore only when this wait acquired it; a
                // cancelled wait leaves it to the caller that holds it.
                await _lock.WaitAsync(ct).ConfigureAwait(false);
                locked = true;

                // References shorter than 37 characters get the currency code and account id
                // prefixed. For example, currency "EUR", account "42" and reference "ABC" give
                // "EUR42ABC". Longer references are sent unchanged.
                if (reference.Length < 37)
                {
                    reference = $"{_currencyCode}{accountId}{reference}";
                }

                // issue a card
                var cardRef = IssueCard(amount, reference, new List<object>()
                {
                    new CardDataPNR(){ pnr = pnr },
                    new CardDataBooking(){ booking = bookingId ?? "0000000" }
                });

                // get card details
                var cardData = GetCardDetails(cardRef);

                // prepare card object
                card = new VirtualCard();
                
                // The local reference, possibly prefixed above, is stored here. The provider's own
                // reference goes into ProviderCardReference, and that is what later delete calls
                // use.
                card.CardReference = reference;
                card.ProviderName = Name;
                card.ProviderCardReference = cardRef;
                card.Created = DateTime.UtcNow;

                card.CardNumber = cardData.cardNumber;
                // The expiry and start parts arrive as strings and are parsed here. A value that
                // does not parse throws into the generic catch below, which returns Error with the
                // exception message.
                card.ExpMonth = byte.Parse(cardData.expiryDateMonth);
                card.ExpYear = int.Parse(cardData.expiryDateYear);
                // ValidFrom is the first day of the start month.
                card.ValidFrom = new DateTime(int.Parse(cardData.startDateYear), int.Parse(cardData.startDateMonth), 1);
                // ValidTo is the first day of the month after expiry, so a card expiring in month
                // 12 is valid until January 1 of the next year.
                card.ValidTo = new DateTime(int.Parse(cardData.expiryDateYear), int.Parse(cardData.expiryDateMonth), 1).AddMonths(1);
                card.CVV = cardData.cvv;
                // The balance is parsed with the invariant culture, so "150.00" reads as 150
                // regardless of the server's locale.
                card.CardLimit = decimal.Parse(cardData.actualBalance, CultureInfo.InvariantCulture);
                card.CardCurrency = cardData.currency;
                card.CardType = CardType;
                card.PNR = pnr;
                card.BackendBookingId = bookingId;
                // Falls back to "CA" when no GDS card type is configured.
                card.GdsCardType = _gdsCardType ?? "CA";
                card.ExtParams = PrepareExtParams(paymentRegistartionParameters, card);

                // save details into database
                bool sv = false;
                // A save that throws and a save that returns false both lead to the deletion path
                // below; the exception text becomes the error info.
                try
                {
                    sv = await card.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    string err = $"Card save error. {ex}";
                    Log.ForContext<IxarisVCardProvider>().Error(ex, $"Card save");
                    errorInfo = err;
                }

                // saving to database failed - we HAVE TO delete this virtual card
                if (!sv)
                {
                    // This message is used when SaveAsync returned false without throwing.
                    if (string.IsNullOrWhiteSpace(errorInfo)) errorInfo = "Cannot save card into own database.";

                    try
                    {
                        // delete card that has just been issued
                        var deleteResult = DeleteCard(card.ProviderCardReference);
                        card.Cancelled = DateTime.UtcNow;
                        // The provider's details, if any, are appended to the error message
                        // returned to the caller.
                        errorInfo = errorInfo + " " + deleteResult.response.details?.ToString();

                        Log.ForContext<IxarisVCardProvider>().Information("Ixaris: Card {CardNumber} ({Reference}, {ProviderReference}) is deleted due error: {Error}. Cancel transaction id:{TransactionId}",
                            card.MaskedCardNumber, card.CardReference, card.ProviderCardReference, errorInfo, deleteResult?.response?.body.ToObject<DeleteCardBody>()?.transactionReference);

                        // Saves again so the cancellation time is recorded; a failure of this
                        // second save is only logged.
                        await card.SaveAsync(context,false,ct).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        string err = $"Card save error. {ex}";
                        Log.ForContext<IxarisVCardProvider>().Error(ex, $"Card save");
                    }
                    // The returned result carries no card, so the caller does not receive the card
                    // that was just deleted.
                    card = null;

                    return new CardIssuanceResult(CardIssuanceResultEnum.Error, card, errorInfo);
                }
                Log.ForContext<IxarisVCardProvider>().Information("IxarisVCardProvider.OnIssueCard Card created and saved. Reference={Reference}; CardId={CardId}", reference, card.CardId);

                return new CardIssuanceResult(CardIssuanceResultEnum.Issued, card, errorInfo);
            }
            catch (IxarisException err)
            {
                // The HTTP helpers throw IxarisException on unsuccessful responses. Both catches
                // turn the exception into error info and fall through to the default Error result.
                Log.ForContext<IxarisVCardProvider>().Error(err, "IxarisVCardProvider.OnIssueCard Error, IxarisException");
                errorInfo = err.Message;
            }
            catch (Exception err)
            {
                Log.ForContext<IxarisVCardProvider>().Error(err, "IxarisVCardProvider.OnIssueCard Error");
                errorInfo = err.Message;
            }
            finally
            {
                // Released here so that returns from inside the try also free the semaphore,
                // including the early Error return after a failed save.
                if (locked) _lock.Release();
            }

            return new CardIssuanceResult(ret, card, errorInfo);
        }

        /// <summary>
        /// Deletes the card at the provider and stamps the cancellation time; the result is
        /// Cancelled only when the later save succeeds. If the save throws, the result is Error
        /// with no error text. If the delete throws, the result is Error with the exception
        /// message.
        /// </summary>
        public override async Task<CardCancelResult> CancelCardAsync(DataContext context, VirtualCard card, VCardCancellationReason reason, CancellationToken ct)
        {
            CardCancelResultEnum ret = CardCancelResultEnum.Error;
            string errorInfo = null;
            bool locked = false;
            try
            {
                // The finally below releases the semaphore only when this wait acquired it; a
                // cancelled wait leaves it to the caller that holds it.
                await _lock.WaitAsync(ct).ConfigureAwait(false);
                locked = true;

                var resp = DeleteCard(card.ProviderCardReference);

                card.Cancelled = DateTime.UtcNow;
                // The cancel transaction id is read from the delete response body.
                card.CancelTransactionId = resp?.response?.body.ToObject<DeleteCardBody>()?.transactionReference;

                Log.ForContext<IxarisVCardProvider>().Information("Ixaris: Card {CardNumber} ({Reference}, {ProviderReference}) is deleted due error: {Error}. Cancel transaction id:{TransactionId}",
                    card.MaskedCardNumber, card.CardReference, card.ProviderCardReference, reason.ToHumanString(), card.CancelTransactionId);

                try
                {
                    await card.SaveAsync(context, false, ct).ConfigureAwait(false);
                    ret = CardCancelResultEnum.Cancelled;
                }
                catch (Exception ex)
                {
                    string err = $"Card save error. {ex}";
                    Log.ForContext<IxarisVCardProvider>().Error(ex, $"Card save");
                }

            }
            catch (Exception err)
            {
                Log.ForContext<IxarisVCardProvider>().Error(err, "WexVCardProvider.CancelCardAsync Error");
                errorInfo = err.Message;
            }
            finally
            {
                if (locked) _lock.Release();
            }

            return new CardCancelResult(ret, errorInfo);
        }

        /// <summary>
        /// Fetches the full card data, including the CVV because of the getCvv query flag, and maps
        /// the body to CardDetailsBody. A failed call is thrown as IxarisException carrying the raw
        /// response content.
        /// </summary>
        private CardDetailsBody GetCardDetails(string cardRef)
        {
            Log.ForContext<IxarisVCardProvider>().Debug("Ixaris get card details");

            var client = new RestClient($"{_url}ixsol-paymentpartner/virtualcards/card/{cardRef}?getCvv=true");

            var request = new RestRequest("", Method.Get);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");

            // An empty header is sent when no token exists yet; ExecuteWithLogin then logs in and
            // replaces the header before sending.
            request.AddHeader("authorization", _token ?? "");

            if (!ExecuteWithLogin(client, request, out var reponse, out var content))
                throw new IxarisException("GetCardDetails", reponse, content);

            Log.ForContext<IxarisVCardProvider>().Debug("Ixaris issuing card ok. Response envelope: {Envelope}", reponse.envelope);

            return reponse.response.body.ToObject<CardDetailsBody>();
        }


        /// <summary>
        /// Posts a form-encoded inputData string built from configuration and the call's arguments.
        /// Returns the provider's card reference from the response body.
        /// </summary>
        private string IssueCard(decimal amount, string reference, List<object> cardInfo)
        {
            Log.ForContext<IxarisVCardProvider>().Debug("Ixaris issuing card");
            var client = new RestClient($"{_url}ixsol-paymentpartner/virtualcards/{_cardFactoryName}");

            var request = new RestRequest("", Method.Post);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");

            request.AddHeader("authorization", _token ?? "");
            // The amount is formatted with two decimals in invariant culture, so 12.5 becomes
            // "12.50". cardInfo is the JSON of the list without type names. authenticationData is
            // appended only when configured.
            request.AddParameter("inputData",
                    $"currency={_currencyCode}&fundingAccountReference={_fundingAccountReference}&amount={amount.ToString("F2", CultureInfo.InvariantCulture)}&externalIdentifier={reference}&cardInfo={JsonHelper.ObjectToJson(cardInfo, new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.None }, Formatting.None)}{(!string.IsNullOrWhiteSpace(_authenticationData) ? "&authenticationData=" + _authenticationData : "")}",
                    ParameterType.RequestBody,
                    true);



            if (!ExecuteWithLogin(client, request, out var reponse, out var content))
                throw new IxarisException("IssueCard", reponse, content);

            Log.ForContext<IxarisVCardProvider>().Debug("Ixaris issuing card ok. Response envelope: {Envelope}", reponse.envelope);

            return reponse.response.body.ToObject<IssueCardBody>().cardReference;
        }

        /// <summary>
        /// Returns the whole response rather than just a body, so callers can read both the details
        /// and the transaction reference.
        /// </summary>
        private IxarisResponse DeleteCard(string reference)
        {
            Log.ForContext<IxarisVCardProvider>().Debug("Ixaris deleting card");
            var client = new RestClient($"{_url}/ixsol-paymentpartner/virtualcards/{reference}/delete");

            var request = new RestRequest("", Method.Post);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");

            request.AddHeader("authorization", _token ?? "");

            if (!ExecuteWithLogin(client, request, out var reponse, out var content))
                throw new IxarisException("DeleteCard", reponse, content);

            Log.ForContext<IxarisVCardProvider>().Debug("Ixaris deleting card ok. Response envelope: {Envelope}", reponse.envelope);

            return reponse;
        }

        /// <summary>
        /// Makes at most five attempts and returns true on an envelope status of "200". On "400" or
        /// "409" it returns false at once, unless RestSharp reported an exception, which is then
        /// thrown. Empty responses, other statuses and caught exceptions count as failed attempts.
        /// When attempts run out, the last recorded exception is thrown.
        /// </summary>
        private bool ExecuteWithLogin(RestClient client, RestRequest request, out IxarisResponse reponse, out string content)
        {
            int retryAttemptLimit = 0;
            reponse = null;
            Exception exception = null;
            bool result = false;
            content = null;
            do
            {
                try
                {
                    // Logs in first when no token is held; Login also updates the authorization
                    // header of this request.
                    if (string.IsNullOrWhiteSpace(_token))
                    {
                        Login(ref request);
                    }

                    Log.ForContext<IxarisVCardProvider>().Debug("Ixaris Url - {Url}", client.Options.BaseUrl);
                    Log.ForContext<IxarisVCardProvider>().Debug("Ixaris Method: {Method}", request.Method);
                    // The authorization value is replaced by asterisks so the token stays out of
                    // the logs.
                    request.Parameters.ForEach(p => Log.ForContext<IxarisVCardProvider>().Debug("Ixaris Request: {Name}({Type}) - {Value}", p.Name, p.Type, p.Name == "authorization" ? "***" : p.Value));

                    var res = client.Execute(request);

                    // The card details call (getCvv=true) answers with the card number and CVV, so
                    // its response body is masked in the log like the authorization value.
                    Log.ForContext<IxarisVCardProvider>().Debug("Ixaris Response: {Response}", client.Options.BaseUrl?.Query.Contains("getCvv=true") == true ? "***" : res.Content);

                    if (!string.IsNullOrWhiteSpace(res.Content))
                    {
                        content = res.Content;
                        reponse = res.Content.JsonToObject<IxarisResponse>();
                    }

                    // With no parsed body there is no envelope to inspect, so the attempt is
                    // counted and retried, keeping the transport exception for the final throw.
                    if (reponse == null)
                    {
                        result = false;
                        exception = res.ErrorException;
                        retryAttemptLimit++;
                        continue;
                    }

                    // we sent something wrong
                    if (reponse.envelope.httpStatusCode == "400")
                    {
                        if (res.ErrorException != null) throw res.ErrorException;

                        return false;
                    }
                    // we sent duplicated card reference - highly improbable...But possible
                    // card with such reference exists
                    if (reponse.envelope.httpStatusCode == "409")
                    {
                        if (res.ErrorException != null) throw res.ErrorException;

                        return false;
                    }

                    // we need to login
                    if (reponse.envelope.httpStatusCode == "401")
                    {
                        // After logging in, the status is still "401", so the check below counts
                        // the attempt and the loop resends with the refreshed header.
                        result = false;
                        Login(ref request);
                    }

                    // Any status other than "200" counts as a failed attempt.
                    if (reponse.envelope.httpStatusCode != "200")
                    {
                        result = false;
                        exception = res.ErrorException;
                        retryAttemptLimit++;
                        continue;
                    }
                }
                catch (Exception err)
                {
                    Log.ForContext<IxarisVCardProvider>().Warning(err, "Ixaris cell exception");
                    retryAttemptLimit++;
                    exception = err;
                    result = false;
                    continue;
                }

                // Reached only when the envelope reported "200".
                result = true;
                exception = null;
                break;
            }
            while (retryAttemptLimit < 5);

            // The exception is null when the last failed attempt had no transport exception; false
            // is then returned and the caller throws its own IxarisException.
            if (exception != null) 
                throw exception;

            return result;
        }

        /// <summary>
        /// Posts the API key and password to the login endpoint; an empty or non-200 response
        /// throws IxarisException. The token is stored in the shared static field and written into
        /// the pending request's authorization header, replacing the old value.
        /// </summary>
        private void Login(ref RestRequest outRequest)
        {
            var loginClient = new RestClient($"{_url}commons/auth/login");

            var loginRequest = new RestRequest("", Method.Post);
            loginRequest.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            loginRequest.AddParameter("inputData", $"apiKey={_apiKey}&password={_password}", ParameterType.RequestBody, true);

            Log.ForContext<IxarisVCardProvider>().Debug("Ixaris Login");
            Log.ForContext<IxarisVCardProvider>().Debug("Ixaris Url - {Url}", loginClient.Options.BaseUrl);
            // Logs only parameter names and content types, so the credentials in the body are not
            // written out.
            loginRequest.Parameters.ForEach(p => Log.ForContext<IxarisVCardProvider>().Debug("Ixaris Request: {Name}({ContentType})", p.Name, p.ContentType));

            var loginResult = loginClient.Execute(loginRequest);

            Log.ForContext<IxarisVCardProvider>().Debug("Ixaris Response: {StatusCode}", loginResult.StatusCode);
            IxarisResponse loginResponse = null;
            if (!string.IsNullOrWhiteSpace(loginResult.Content))
                loginResponse = loginResult.Content.JsonToObject<IxarisResponse>();

            if (loginResponse == null || loginResponse.envelope.httpStatusCode != "200") throw new IxarisException("Login", loginResponse, loginResult.Content);

            // If the body holds no token this is null, and ExecuteWithLogin logs in again on its
            // next attempt.
            _token = loginResponse.response.body.ToObject<LoginBody>()?.securityToken;

            outRequest?.AddOrUpdateHeader("authorization", _token);
        }
    }
}
