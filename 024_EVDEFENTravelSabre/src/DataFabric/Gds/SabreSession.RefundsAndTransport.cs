/*
 * Part of the partial SabreSession class. It covers ticket and EMD refunds, clamping a booking's
 * retention date to the host limit, marking up and leaving mask screens, reading office profiles,
 * typed wrappers over the base booking cache, the find-better-value switches, and building the
 * SOAP transport. A ticket refund runs in this order: refund, then commit (plain end of
 * transaction, then the enhanced one), then the AAA step, a wait, and a reread of the PNR.
 * MarkupScreen, MakeScreenCommand and ExitScreenAsync share the ⇤ and ⇥ field markers.
 * SessionSoapClient exposes the client from the SoapTransportAdapter that CreateTransport builds;
 * the function classes pass that client to their SOAP bindings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using NodaTime;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using EVDEFEN.API.Internal;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Guard;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Statistic;
using EVDEFEN.Travel.DataFabric.Gds.Transport;
using EVDEFEN.Travel.DataFabric.Gds.Validation;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;
using TimeSpan = System.TimeSpan;
using GetPassengerTicketFunction = EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.GetPassengerTicketFunction;
using TravelDoc = webservices.sabre.TravelDoc;
using WF = EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    /// <summary>
    /// Работа с базовой информацией
    /// </summary>
    public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS> {
        #region Build

        /// <inheritdoc />
        protected override async Task<bool> OnVoluntaryRefundTicketAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct) {
            // Only an infant ticket with a total of exactly zero takes the free-ticket path. A
            // null TicketTotal makes the test false, so such a ticket goes to the voluntary
            // refund.
            if (toRefund.TicketTotal?.IsZero == true && PaxTypesComparer.Default.Equals(toRefund.TicketPaxType, "INF")) {
                    // In a dry run the free-infant refund is not sent. The error is recorded on
                    // toRefund, Refunded is set to false, and the method returns false.
                    if (IsDryRun(context)) {
                        SetLastCommandError("WETRR",
                            AnalyzeErrorResult.NoRepeat(
                                "Processing has been interrupted while testing is in progress.\nThe command WETRR must be executed to refund free infant ticket."));
                        toRefund.Error = LastCommandError;
                        toRefund.Refunded = false;
                        return false;
                    }

                    TicketRefundFreeTicketCrypticFunction func = new TicketRefundFreeTicketCrypticFunction(this, toRefund);
                    if (!await func.RefundAsync(context, ct).ConfigureAwait(false))
                        return false;

            } else {
                // allTaxes is true only when the refund lists at least one tax, the list has as
                // many entries as the ticket has taxes, and every listed code is on the ticket.
                // For example, ticket taxes AA and BB with a refund of AA and BB give true; a
                // refund of AA alone gives false.
                TicketVoluntaryRefundCrypticFunction func = new TicketVoluntaryRefundCrypticFunction(this, toRefund, onlyTaxes: false,
                                                                                                     allTaxes: toRefund.TaxesToRefund?.Length > 0
                                                                                                               && toRefund.Ticket.Taxes?.Count
                                                                                                               == toRefund.TaxesToRefund.Length
                                                                                                               && toRefund.TaxesToRefund.All(x => toRefund.Ticket.Taxes.Any(y => y.TaxCode == x.TaxCode)));
                if (!await func.RefundAsync(context, ct).ConfigureAwait(false))
                    return false;
            }

            // Refunded is set once the refund command succeeded and before the commit. A later
            // commit failure returns false but leaves Refunded true.
            toRefund.Refunded = true;

            // With no PNR in the work area there is nothing to commit or reread, so the refund
            // alone counts as success.
            if (String.IsNullOrWhiteSpace(CurrentPNR))
                return true;

            // The pause comes from the pause policy for the carrier. A result of 0 is replaced by
            // 5 seconds, and any other value is used as it is.
            int delay = GdsPausePolicy.GetTotalDelay(context, toRefund.TicketCarrierCode, GdsOperationType.Refund);
            if (delay == 0)
                delay = 5;

            // The PNR is captured before the commit and the AAA step, so the reread after the
            // delay targets this booking whatever those calls do to CurrentPNR.
            string pnr = CurrentPNR;

            EndTransactionFunction endFunc = new EndTransactionFunction(this);
            // The plain end of transaction runs first. The enhanced one is tried once, only when
            // the plain one does not report a real commit.
            bool isReallyCommitted = await endFunc.CommitAsync(context, possibleAutoCommit: true, ct).ConfigureAwait(false);

            if (!isReallyCommitted) {
                EnhancedEndTransactionFunction enhFunc = new EnhancedEndTransactionFunction(this);
                isReallyCommitted = await enhFunc.CommitAsync(context, ct).ConfigureAwait(false);
            }

            // When both commit attempts fail the method returns false, even though the ticket is
            // already marked refunded.
            if (!isReallyCommitted)
                return false;

            await AaaEmptyAsync(context).ConfigureAwait(false);

            // Ждём N секунд, чтобы всё обновилось на стороне GDS
            await Task.Delay(delay * 1000, ct).ConfigureAwait(false);
            // After the wait, success depends only on the reread returning a booking.
            TravelItineraryReadRS reply = await GetBookByPnrAsync(context, pnr, ct).ConfigureAwait(false);

            return reply != null;
        }

        /// <inheritdoc />
        protected override async Task<bool> OnRefundEmdAsync(DataContext context, EmdToRefund toRefund, CancellationToken ct) {
            // MarkAsDirty runs whether or not the EMD refund succeeded.
            EmdRefundCrypticFunction func = new EmdRefundCrypticFunction(this, toRefund);
            bool result = await func.RefundAsync(context, ct).ConfigureAwait(false);
            MarkAsDirty();
            return result;
        }

        #endregion

        #region Retention

        /// <inheritdoc />
        protected override int MaxRetentionDays => 180;

        /// <inheritdoc />
        protected override async Task<(DateTime estimatedDate, string? note)> CorrectRetentionDate(DataContext context, DateTime retentionDate, DateTime now, GdsFlightSegment[] segs, bool fromLastSegment, int? retentionDays, CancellationToken ct) {
            // The limit is retentionDays only when counting from the last segment and the value is
            // below 180; otherwise it is 180. For example, 90 gives 90, while 200 or null gives
            // 180.
            int maxReteniotnDays = fromLastSegment && retentionDays != null && retentionDays.Value < MaxRetentionDays
                                           ? retentionDays.Value
                                           : MaxRetentionDays;

            // A segment with status WK, UN, UC or NO is not HX or XX, so it can be picked by both
            // of these searches.
            GdsFlightSegment lastSeg = segs.LastOrDefault(x => x.Status is not ("HX" or "XX")); // not cancelled
            GdsFlightSegment lastPastSeg = segs.LastOrDefault(x => x.Status is "WK" or "UN" or "UC" or "NO"); // moved away by a schedule change

            DateTime? lastSegDate = null;
            if (lastSeg != null)
                lastSegDate = await lastSeg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);

            DateTime? lastPastSegDate = null;
            if (lastPastSeg != null)
                lastPastSegDate = await lastPastSeg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);

            // Only date parts are compared. For example, with a limit of 180 and a last live
            // segment departing on day D, a retention date of D+200 exceeds the limit and becomes
            // D+180. With no segment dates at all, the comparison is against today instead.
            if (((lastSegDate != null && (retentionDate - lastSegDate.Value.Date).TotalDays > maxReteniotnDays)
                 || (lastPastSegDate != null && (retentionDate - lastPastSegDate.Value.Date).TotalDays > maxReteniotnDays))
                // Дата последнего действующего сегмента больше MaxRetentionDays
                || (lastSegDate == null
                    && lastPastSegDate == null
                    && (retentionDate - now.Date).TotalDays > maxReteniotnDays))
            { // Все сегменты отменены -> срок храния MaxRetentionDays
                // The last live segment wins even when only the last moved segment broke the
                // limit; its date plus the limit is returned.
                if (lastSegDate != null)
                    return (lastSegDate.Value.Date.AddDays(maxReteniotnDays),
                            $"Retention segment date was corrected due GDS restrictions ({maxReteniotnDays} days from last segment {lastSegDate.Value.ToString("d", GlobalSettings.BackofficeCulture)}) - {lastSegDate.Value.Date.AddDays(maxReteniotnDays).ToString("d", GlobalSettings.BackofficeCulture)}");
                if (lastPastSegDate != null)
                    return (lastPastSegDate.Value.Date.AddDays(maxReteniotnDays),
                            $"Retention segment date was corrected due GDS restrictions ({maxReteniotnDays} days from last active segment {lastPastSegDate.Value.ToString("d", GlobalSettings.BackofficeCulture)}) - {lastPastSegDate.Value.Date.AddDays(maxReteniotnDays).ToString("d", GlobalSettings.BackofficeCulture)}");

                // With every segment cancelled, the result is today plus one day less than the
                // limit, e.g. today+179 for 180.
                return (now.Date.AddDays(maxReteniotnDays - 1), "Retention segment date was corrected due GDS restrictions");
            }

            // Within the limit, the date is returned unchanged and no note is attached.
            return (retentionDate, null);
        }

        #endregion

        #region Common sessions

        /// <inheritdoc />
        [return: NotNullIfNotNull("input")]
        public override string[] MarkupScreen(IEnumerable<string> input, out bool isScreen) {
            // isScreen latches: once a line holds a <...> field, it and every later line get the
            // character swaps. Lines before the first field are copied unchanged.
            isScreen = false;
            if (input == null)
                return null;

            List<string> output = new List<string>();
            foreach (string line in input) {
                string markupLine = line;
                // ScreenFieldRegex only detects a field; ScreenFieldMarkRegex wraps each field's
                // content. For example, "AB <XY> <Z>" becomes "AB <⇤XY⇥> <⇤Z⇥>" and "<>" becomes
                // "<⇤⇥>".
                if (ScreenFieldRegex().IsMatch(markupLine)) {
                    markupLine = ScreenFieldMarkRegex().Replace(markupLine, "<⇤$1⇥>");
                    isScreen = true;
                }

                if (isScreen) {
                    markupLine = markupLine.Replace('€', '⇗');
                    markupLine = markupLine.Replace('\u0081', '⇘');
                }

                output.Add(markupLine);
            }

            return output.ToArray();
        }

        /// <inheritdoc />
        public override string MakeScreenCommand(IEnumerable<string> screenLines) {
            // The command is the first two characters of the first line followed by every marked
            // field in plain angle brackets, in line order. For example, "AB <⇤X⇥>" then "<⇤YZ⇥>"
            // gives "AB<X><YZ>". An empty input gives an empty string.
            var sb = new StringBuilder();

            bool isFirstLine = true;
            foreach (string line in screenLines) {
                if (isFirstLine) {
                    // Substring(0, 2) throws when the first line is shorter than two characters.
                    sb.Append(line.Substring(0, 2));
                    isFirstLine = false;
                }

                // The marked fields are matched lazily, so two fields on one line stay separate.
                var matches = Regex.Matches(line, @"<⇤(?<v>.*?)⇥>");
                foreach (Match match in matches) { 
                    sb.Append('<');
                    sb.Append(match.Groups["v"].Value);
                    sb.Append('>');
                }
            }

            return sb.ToString();
        }

        /// <inheritdoc />
        public override async Task<string[]> ExitScreenAsync(DataContext context, IEnumerable<string> screenLines, CancellationToken ct) {
            // MarkupScreen is used only to confirm the input is a mask, meaning some line has a
            // <...> field. Its output is then replaced by the reply to the IR command.
            string[] lines = MarkupScreen(screenLines, out bool isScreen);
            if (!isScreen)
                throw new ApplicationException("This is not MASK");

            lines = await CustomCommandAsync(context, "IR", GdsFunctionTypeEnum.ReadOnlyCommand, ct).ConfigureAwait(false);
            // A null reply from the command becomes an empty array, so callers never get null.
            return lines ?? Array.Empty<string>();
        }

        #endregion

        #region Add-ons

        /// <inheritdoc />
        protected override async Task<GdsOfficeProfileResult> OnGetOfficeProfileAsync(DataContext context, string officeId, CancellationToken ct) {
            // Reads the PCC info text and parses it with three separate patterns. Each value stays
            // null when its pattern does not match. IsConnected is always true, even when the text
            // is empty.
            GetPccInfoFunction func = new GetPccInfoFunction(this);
            string result = await func.GetPccInfoAsync(context, officeId, ct).ConfigureAwait(false);
            string iata = null;
            string homeCityCode = null;
            string officeName = null;
            if (!String.IsNullOrWhiteSpace(result)) {
                var m = AaCityRegex.Match(result);
                if (m.Success)
                    homeCityCode = m.Groups["code"].Value;

                m = IataRegex.Match(result);
                if (m.Success)
                    iata = m.Groups["iata"].Value.ReplaceAll(" ", "");

                m = OfficeNameRegex().Match(result);
                if (m.Success)
                    officeName = m.Groups["name"].Value.Trim();
            }

            return new GdsOfficeProfileResult(IsConnected: true, ErrorMessage: null, HomeCityCode: homeCityCode, OfficeName: officeName, IataCode: iata, Amid: null);
        }

        /// <inheritdoc />
        protected override bool CanGetOfficeProfileWithoutEmulation => true;

        /// <inheritdoc />
        protected override async Task<GdsOfficeProfileResult> OnGetOfficeProfileWithoutEmulationAsync(DataContext context, string officeId, string switchError, CancellationToken ct) {
            DecodePccInfoFunction func = new DecodePccInfoFunction(this);
            string decodePcc = await func.DecodeAsync(context, officeId, ct).ConfigureAwait(false);

            // The decoded text is used only when it starts with the office id (ignoring case) and
            // does not contain " XLD ". Otherwise, or when the pattern fails, the result carries
            // switchError alone.
            if (!String.IsNullOrWhiteSpace(decodePcc)
                && decodePcc.StartsWith(officeId, StringComparison.OrdinalIgnoreCase)
                && !decodePcc.Contains(" XLD ", StringComparison.Ordinal)) {
                var m = DecodeOfficeInfoRegex().Match(decodePcc);
                if (m.Success) {
                    string cityCode = null;
                    string cityName = m.Groups["city"].Value;
                    string countryCode = m.Groups["country"].Value;
                    // A city name of "TBD" leaves the city code null. Any other name is looked up
                    // or created by name and country, and a null place also gives a null code.
                    if (cityName != "TBD") {
                        Place city = await Place.FindOrCreatePlaceByNameAsync(cityName, countryCode, 'C', context, ct);
                        cityCode = city?.CityCode;
                    }

                    string officeName = m.Groups["name"].Value;

                    // IsConnected is false here, and switchError is kept alongside the decoded
                    // details.
                    return new GdsOfficeProfileResult(IsConnected: false, ErrorMessage: switchError, HomeCityCode: cityCode, OfficeName: officeName, IataCode: null, Amid: null);
                }
            }

            return new GdsOfficeProfileResult(switchError);
        }
        #endregion

        #region Cache

        /// <inheritdoc cref="GetCachedBookResponse{T}(DataContext, string)" />
        public TravelItineraryReadRS GetCachedBookResponse(DataContext context, string pnr) {
            // These wrappers fix the generic base members to TravelItineraryReadRS for callers of
            // this session.
            return GetCachedBookResponse<TravelItineraryReadRS>(context, pnr);
        }

        /// <inheritdoc cref="SetCachedBookResponse{T}(DataContext, string, T)" />
        public void SetCachedBookResponse(DataContext context, string pnr, TravelItineraryReadRS value) {
            base.SetCachedBookResponse(context, pnr, value);
        }

        /// <inheritdoc cref="GetCachedOrLoadBookResponse{T}(DataContext, string, GdsBookingPartEnum, bool)" />
        public TravelItineraryReadRS GetCachedOrLoadBookResponse(DataContext context, string pnr,
                                                                 GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All,
                                                                 bool mandatoryLock = false)
        {
            return GetCachedOrLoadBookResponse<TravelItineraryReadRS>(context, pnr, readBookParts, mandatoryLock);
        }

        /// <inheritdoc cref="GetCachedOrLoadBookResponseAsync{T}(DataContext, string, CancellationToken, GdsBookingPartEnum, bool)" />
        public Task<TravelItineraryReadRS> GetCachedOrLoadBookResponseAsync(DataContext context, string pnr, CancellationToken ct, 
                                                                           GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All,
                                                                           bool mandatoryLock = false)
        {
            return GetCachedOrLoadBookResponseAsync<TravelItineraryReadRS>(context, pnr, ct, readBookParts, mandatoryLock);

        }

        /// <inheritdoc cref="GetBookResponseByPnr{T}(DataContext, string, GdsBookingPartEnum, bool)" />
        public TravelItineraryReadRS GetBookByPnr(DataContext context, string pnr, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All, bool mandatoryLock = false) {
            // The "as" cast yields null when the base returns nothing or a reply of another type.
            return GetBookResponseByPnr(context, pnr, readBookParts, mandatoryLock) as TravelItineraryReadRS;
        }

        /// <inheritdoc cref="GetBookResponseByPnrAsync{T}(DataContext, string, CancellationToken, GdsBookingPartEnum, bool)" />
        public async Task<TravelItineraryReadRS> GetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct,
                                                                   GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All,
                                                                   bool mandatoryLock = false)
        {
            return await GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock) as TravelItineraryReadRS;
        }
        #endregion

        #region Optimization

        /// <inheritdoc />
        protected override async Task OnAfterFindBetterValueAsync(DataContext context, GdsBooking book, CancellationToken ct) {
            // Every booking part except AAA is marked as changed before the reread, and the base
            // hook runs only after the reread.
            BookingChangedParts = GdsBookingPartEnum.All & ~GdsBookingPartEnum.AAA;
            await OnReReadAsync(context, book, ct).ConfigureAwait(false);
            await base.OnAfterFindBetterValueAsync(context, book, ct).ConfigureAwait(false);
        }

        #region FindBetterValue

        /// <inheritdoc />
        public override bool CanFindBetterValueInTicketingOfficeForGdsPricing => true;
        #endregion

        #region FindBetterValue Combined

        /// <inheritdoc />
        public override bool CanFindBetterValueInTicketingOfficeForGdsCombinedPricing => true;

        /// <inheritdoc />
        public override bool CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing => false;

        /// <inheritdoc />
        protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, WF.SchemeInstance instance, GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct) {
            // A history item is recorded only when the pricing office cannot ticket. The result is
            // always "no better value", so no search runs in this office.
            if (!pricingOfficeInfo.CanTicketing)
                HistoryItemFindBetterValueDisabledForNonTicketingOffice.Record(context, this, pricing.PCC);

            return Task.FromResult(FindBetterValueReturn.NoBetter());
        }
        #endregion

        #region FindBetterValue Not Combined

        /// <inheritdoc />
        public override bool CanFindBetterValueInNonTicketingOfficeForGdsPricing => true;
        #endregion

        #endregion

        /// <summary>
        /// The cast holds for transports made by CreateTransport. Any other transport type would
        /// throw InvalidCastException here.
        /// </summary>
        public SoapClient SessionSoapClient => ((SoapTransportAdapter)Transport).Client;

        protected override IGdsTransport CreateTransport()
        {
            // The adapter receives the factory method rather than a ready client.
            return new SoapTransportAdapter(CreateSoapClient);
        }

        private SoapClient CreateSoapClient()
        {
            // Only TLS 1.2 and 1.3 are allowed. Revocation is not checked, and the certificate is
            // judged by the callback below. Pooled connections are replaced after one hour and
            // closed after being idle for SessionTTL.
            var handler = new SocketsHttpHandler
                          {
                              SslOptions = new SslClientAuthenticationOptions
                                           {
                                               CertificateRevocationCheckMode = X509RevocationMode.NoCheck,
                                               RemoteCertificateValidationCallback = ServerCertificateCustomValidationCallback,
                                               EnabledSslProtocols = SslProtocols.Tls12 | SslProtocols.Tls13
                                           },

                              PooledConnectionLifetime = TimeSpan.FromHours(1),
                              PooledConnectionIdleTimeout = SessionTTL, // default: 1 минуту
                          };

            var client = new SoapClient(handler);
            // Every SOAP response envelope is handed to OnSoapEnvelopeResponseActionAsync.
            client.OnSoapEnvelopeResponse(OnSoapEnvelopeResponseActionAsync);

            return client;
        }

        /// <summary>
        /// A server certificate is accepted only when the platform reported no policy errors at
        /// all.
        /// </summary>
        private bool ServerCertificateCustomValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        private bool ServerCertificateCustomValidationCallback(HttpRequestMessage arg1, X509Certificate2 arg2, X509Chain arg3, SslPolicyErrors arg4)
        {
            return arg4 == SslPolicyErrors.None;
        }

        /// <summary>
        /// The lazy quantifier makes "&lt;A&gt; &lt;B&gt;" match as two fields rather than one
        /// spanning both.
        /// </summary>
        [GeneratedRegex("<.*?>")]
        private static partial Regex ScreenFieldRegex();

        [GeneratedRegex("<(.*?)>")]
        private static partial Regex ScreenFieldMarkRegex();
    }
}
