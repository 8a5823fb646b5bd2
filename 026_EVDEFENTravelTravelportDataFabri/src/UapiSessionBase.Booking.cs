/*
 * Loads reservations, applies passenger secure-flight data, clears forms of payment, cancels
 * itineraries, and fetches fares, fare rules and ticketing time limits for a Travelport UAPI
 * session. Most change methods take one of two paths: when a UAPI booking session is open
 * (InUapiSession), the change is sent at once through a function object and the returned universal
 * record replaces Record; otherwise it is queued in Operations to be committed later. Record,
 * LastRecord, BookReadResponse, Operations, LastCommandError and the
 * PricingTicketingTimeLimit/Info pair are shared by all these methods. Loading a booking resets
 * the time-limit pair, and the note parser only moves it earlier. Action-end handling commits and,
 * for ER, rereads the booking after an optional delay.
 */
#region Usings

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using MoreLinq;
using Serilog;
using SimpleSOAPClient.Helpers;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using EVDEFEN.Travel.Utils;
using webservices.travelport;

#endregion

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, 
        EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<UniversalRecord>
    {
        /// <summary>
        /// The pnr is split on '|': parts[0] is the locator used for display, retrieve and import,
        /// and parts[1] is the universal record locator. Example: "ABC123|XYZ789" retrieves XYZ789
        /// for ABC123, while plain "ABC123" skips the retrieve step. The sources are tried in order
        /// (stateful display, then retrieve, then import), and the first one that yields a record
        /// wins.
        /// </summary>
        protected override async Task<object> OnGetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct)
        {
            // During PCC switching, an already loaded response and record are returned as they
            // are, which also skips the reset below.
            if (PccSwitchingInProgress && BookReadResponse != null && Record != null) return Record;
            // The previous record is saved in LastRecord, then the record, response and pricing
            // time limit are cleared so that a failed load leaves no data from the prior read.
            LastRecord = Record;
            Record = null;
            BookReadResponse = null;
            PricingTicketingTimeLimit = null;
            PricingTicketingTimeLimitInfo = null;

            var parts = pnr.Split('|');

            // In a stateful session, the booking display inside the UAPI session is tried first.
            // If the session could not be opened, control falls through to the stateless retrieve
            // and import path.
            if (IsStatefull)
            {
                await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);

                if (InUapiSession)
                {
                    var func = new BookingDisplayFunction(this);
                    Record = await func.LoadAsync(context, parts[0], ct).ConfigureAwait(false);
                    return Record;
                }
            }

            // Retrieve runs only when a non-blank locator follows the pipe. The cache is written
            // even when the record is null. A null record, or any exception (which is logged and
            // swallowed), falls through to import.
            if (parts.Length == 2 && !string.IsNullOrWhiteSpace(parts[1]))
            {
                var func = new UniversalRecordRetrieveFunction(this);
                try
                {
                    var response = await func.RetrieveAsync(context, parts[1], parts[0], ct).ConfigureAwait(false);

                    BookReadResponse = response;
                    Record = response?.UniversalRecord;
                    SetCachedBookResponse(context, parts[0], response?.UniversalRecord);

                    if (Record != null) return Record;
                }
                catch (Exception e)
                {
                    _logger.Information(e, "Cannot retrieve reservation by URLocator PNR {URLocator}", parts[1]);
                }
            }

            if (TravelportSettings.ToRepeatWithLargeDelayBuiltInResponses.Any(x => LastCommandError?.IndexOf(x, StringComparison.Ordinal) >= 0))
            {
                // If we've got error above, repeating call will cause same error to achieve total retries count.
                return null;
            }

            // Import is the last resort. The response and cache are set before Record, and the
            // result may be null.
            var importFunc = new UniversalRecordImportFunction(this);
            var importResponse = await importFunc.ImportAsync(context, parts[0], ct).ConfigureAwait(false);
            BookReadResponse = importResponse;
            SetCachedBookResponse(context, parts[0], importResponse?.UniversalRecord);
            Record = importResponse?.UniversalRecord;
            return Record;
        }

        protected override object OnGetBookResponseByReread(DataContext context)
        {
            // The reread reuses the stored CurrentPNR and fails fast when no booking has been
            // loaded yet.
            if (string.IsNullOrEmpty(CurrentPNR)) throw new InvalidOperationException("Current PNR locator is empty.");

            return OnGetBookByPNR(context, CurrentPNR);
        }

        protected override Task<object> OnGetBookResponseByRereadAsync(DataContext context, CancellationToken ct)
        {
            if (string.IsNullOrEmpty(CurrentPNR)) throw new InvalidOperationException("Current PNR locator is empty.");

            // CurrentPNR goes through the same '|' split, so a "locator|URLocator" value takes the
            // retrieve path.
            return OnGetBookByPnrAsync(context, CurrentPNR, ct);
        }

        /// <summary>
        /// Inside a UAPI session the secure-flight data is written immediately. A null record
        /// returns a failure carrying LastCommandError and skips the commit. Outside a session a
        /// PaxSecureFlightInfoOperation is queued, with the list created on first use. Both
        /// successful paths end in InternalProcessActionEnd.
        /// </summary>
        protected override GdsSession.GdsFunctionResult OnApplyPaxSecureFlightInfo(DataContext context, GdsBooking book, string carrierCode,
                                                                                   GdsActionEndEnum actionEnd, int delayBeforeReread)
        {
            PrepareUapiSession(context);

            if (InUapiSession)
            {
                var func = new BookingAirPnrElementFunction(this);
                Record = func.PaxSecureFlightInfo(context, book.GetPassengers(context).ToArray(), carrierCode);

                if (Record == null)
                {
                    return new GdsSession.GdsFunctionResult(LastCommandError);
                }
            }
            else
            {
                if (Operations == null) Operations = new List<TravelportOperationBase>();
                Operations.Add(new PaxSecureFlightInfoOperation(book.GetPassengers(context).ToArray(), carrierCode));
            }

            return InternalProcessActionEnd(context, book, actionEnd, delayBeforeReread);
        }

        /// <summary>
        /// This async twin of the single-carrier version follows the same immediate-or-queued flow,
        /// then awaits the action-end handling with cancellation.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnApplyPaxSecureFlightInfoAsync(DataContext context, GdsBooking book, string carrierCode,
                                                                                                    GdsActionEndEnum actionEnd, int delayBeforeReread, CancellationToken ct)
        {
            await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);

            if (InUapiSession)
            {
                var func = new BookingAirPnrElementFunction(this);
                Record = await func.PaxSecureFlightInfoAsync(context, book.GetPassengers(context).ToArray(), carrierCode, ct).ConfigureAwait(false);

                if (Record == null)
                {
                    return new GdsSession.GdsFunctionResult(LastCommandError);
                }
            }
            else
            {
                if (Operations == null) Operations = new List<TravelportOperationBase>();
                Operations.Add(new PaxSecureFlightInfoOperation(book.GetPassengers(context).ToArray(), carrierCode));
            }

            return await InternalProcessActionEndAsync(context, book, actionEnd, delayBeforeReread, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// This overload takes explicit passenger/carrier pairs in requiredDocs instead of applying
        /// one carrier code to every passenger. Otherwise the flow is the same.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnApplyPaxSecureFlightInfoAsync(DataContext context, GdsBooking book, [NotNull] IEnumerable<EVDEFEN.Travel.Processor.Actions.PaxCarrierPair> requiredDocs,
                                                                                                    GdsActionEndEnum actionEnd, int delayBeforeReread, CancellationToken ct)
        {
            await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);

            if (InUapiSession)
            {
                var func = new BookingAirPnrElementFunction(this);
                Record = await func.PaxSecureFlightInfoAsync(context, requiredDocs, ct).ConfigureAwait(false);

                if (Record == null)
                {
                    return new GdsSession.GdsFunctionResult(LastCommandError);
                }
            }
            else
            {
                if (Operations == null) Operations = new List<TravelportOperationBase>();
                Operations.Add(new PaxSecureFlightInfoOperation(requiredDocs));
            }

            return await InternalProcessActionEndAsync(context, book, actionEnd, delayBeforeReread, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// GdsActionEndEnum.None returns a non-OK result without committing. Any other value
        /// commits. Only ER with a successful commit then blocks the thread for delayBeforeReread
        /// milliseconds, rereads the booking synchronously and merges both results. Example: ER
        /// with 2000 commits, sleeps 2 s, refills the booking and returns the union. A failed
        /// commit is returned without a reread.
        /// </summary>
        protected GdsSession.GdsFunctionResult InternalProcessActionEnd(DataContext context, GdsBooking book, GdsActionEndEnum actionEnd, int delayBeforeReread)
        {
            if (actionEnd != GdsActionEndEnum.None)
            {
                var result = InternalCommit(context);

                if (result.OK && actionEnd == GdsActionEndEnum.ER)
                {
                    if (delayBeforeReread > 0) Thread.Sleep(delayBeforeReread);

                    result = result.Union(AsyncHelpers.RunSyncExclusive(() => FillBookingAsync(context, book, false, CancellationToken.None)));
                }
                return result;
            }
            else return new GdsSession.GdsFunctionResult(actionEnd, false);
        }

        /// <summary>
        /// This is the async counterpart: Task.Delay observes ct, so cancelling during the wait
        /// throws instead of rereading. The delay defaults to zero, which means an immediate
        /// reread.
        /// </summary>
        protected async Task<GdsSession.GdsFunctionResult> InternalProcessActionEndAsync(DataContext context, GdsBooking book, GdsActionEndEnum actionEnd, int delayBeforeReread = 0, CancellationToken ct = default)
        {
            if (actionEnd != GdsActionEndEnum.None)
            {
                var commitResult = await InternalCommitAsync(context, ct).ConfigureAwait(false);

                if (commitResult.OK && actionEnd == GdsActionEndEnum.ER)
                {
                    if (delayBeforeReread > 0) await Task.Delay(delayBeforeReread, ct).ConfigureAwait(false);

                    commitResult = commitResult.Union(await FillBookingAsync(context, book, false, ct).ConfigureAwait(false));
                }
                return commitResult;
            }
            else return new GdsSession.GdsFunctionResult(actionEnd, false);
        }

        /// <summary>
        /// Appends an AddSegmentsOperation to the existing Operations list, which this method does
        /// not create. It then commits and rereads with no delay and reports only the OK flag.
        /// </summary>
        public bool TestAddSegments(DataContext context, GdsBooking book, GdsFlightSegment[] segments)
        {
            var drop = new AddSegmentsOperation(segments);
            Operations.Add(drop);
            var result = AsyncHelpers.RunSync(() => CommitAndRereadAsync(context, book, 0, CancellationToken.None));

            return result.OK;
        }

        protected override GdsSession.GdsFunctionResult OnReRead(DataContext context, GdsBooking book)
        {
            // Replacing Operations discards every queued change before the booking is refilled
            // from the GDS.
            Operations = new List<TravelportOperationBase>();
            return AsyncHelpers.RunSync(() => FillBookingAsync(context, book, false, CancellationToken.None));
        }

        protected override Task<GdsSession.GdsFunctionResult> OnReReadAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            Operations = new List<TravelportOperationBase>();
            return FillBookingAsync(context, book, false, ct);
        }

        protected override bool OnReOpen(DataContext context, GdsBooking book)
        {
            // A reopen also drops pending operations and refills the booking, reporting only
            // success or failure.
            Operations = new List<TravelportOperationBase>();
            return AsyncHelpers.RunSyncExclusive(() => FillBookingAsync(context, book, false, CancellationToken.None)).OK;
        }

        protected override async Task<bool> OnReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            Operations = new List<TravelportOperationBase>();
            return (await FillBookingAsync(context, book, false, ct).ConfigureAwait(false)).OK;
        }

        /// <summary>
        /// Inside a session each form of payment is removed with a separate call, and Record is
        /// replaced after each one. foreach evaluates Record.FormOfPayment once, so the loop walks
        /// the original collection even as Record changes. The first null record stops the loop and
        /// yields false.
        /// </summary>
        protected override async Task<bool> OnClearFOPAsync(DataContext context, CancellationToken ct)
        {
            await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);

            if (InUapiSession)
            {
                // A record without forms of payment needs no removal and counts as success.
                if (Record?.FormOfPayment == null) return true;

                var func = new BookingPnrElementFunction(this);
                foreach (var fop in Record.FormOfPayment)
                {
                    Record = await func.RemoveAllFopsAsync(context, fop, ct).ConfigureAwait(false);

                    if (Record == null)
                    {
                        break;
                    }
                }
                return Record != null;
            }
            else
            {
                return RemoveAllFops();
            }
        }

        /// <summary>
        /// Queues one RemoveFopOperation per existing payment key and drops any pending
        /// WriteFopOperation so the later commit does not add payment back. It returns true in
        /// every case.
        /// </summary>
        private bool RemoveAllFops()
        {
            if (Operations == null) Operations = new List<TravelportOperationBase>();

            if (Record?.FormOfPayment != null)
            {
                foreach (var fop in Record.FormOfPayment)
                {
                    Operations.Add(new RemoveFopOperation(fop.Key));
                }
            }

            Operations?.RemoveAll(op => op is WriteFopOperation);

            return true;
        }

        /// <summary>
        /// Closes the UAPI session (commit, or ignore in dry run), then commits or ignores the
        /// cryptic session and destroys it, and only then cancels. A failed cryptic commit is
        /// returned before any cancel. A dry run returns a failure message after both sessions are
        /// closed.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnCancelEntireItineraryAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            // Let's close UAPI session first, otherwise HB session could be locked from airline
            if (InUapiSession)
            {
                var funcClose = new BookingEndFunction(this);
                if (!IsDryRun(context))
                {
                    Record = await funcClose.CommitAsync(context, ct).ConfigureAwait(false);
                }
                else
                {
                    Record = await funcClose.IgnoreAsync(context, ct).ConfigureAwait(false);
                }
            }

            // Commit all the changes, since the PNR must be opened
            if (CrypticSession != null)
            {
                // The cryptic session is ignored rather than committed when there is nothing to
                // save or in dry run.
                if (IsDryRun(context) || !CrypticSession.HasChanges)
                {
                    await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                }
                else
                {
                    var commitResult = await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
                    if (!commitResult.OK) return commitResult;
                }
                await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
            }

            if (IsDryRun(context)) return new GdsSession.GdsFunctionResult("DryRun. Reservation changes are prohibited.");

            var func = new UniversalRecordCancelFunction(this);
            var answer = await func.CancelItineraryAsync(context, Record, ct).ConfigureAwait(false);
            // Operations.All is true for an empty list, so no queued operations also qualifies for
            // the extra reread.
            if (func.RereadUniversalRecord && Operations.All(op => op is WriteFopOperation || op is RemarkOperation || op is RemoveFopOperation))
            {
                // Reread UniversalRecord is the case when there are only rems and outrd fops to add/remove. Since universalrecordretrieve doesn't contain outr, lets do extra reread.
                var funcRead = new UniversalRecordRetrieveFunction(this);
                var response = await funcRead.RetrieveAsync(context, Record.LocatorCode, book.PNR, ct).ConfigureAwait(false);

                BookReadResponse = response;
                // Record is replaced only by a non-null response. Otherwise the second cancel uses
                // the record already held.
                if (response != null) Record = response.UniversalRecord;
                SetCachedBookResponse(context, book.PNR, response?.UniversalRecord);
                answer = await func.CancelItineraryAsync(context, Record, ct).ConfigureAwait(false);
            }
            // Success is reported as a committed action whenever the cancel function returned a
            // response.
            return answer != null ? new GdsSession.GdsFunctionResult(GdsActionEndEnum.Commit, true) : new GdsSession.GdsFunctionResult(LastCommandError);
        }

        /// <summary>
        /// Retries the fare display in a currency read from the error text. The first call passes
        /// no currency. On failure, the "cur" group of the currency regex is taken from
        /// LastCommandError and used for the next call. A currency already tried, or an error with
        /// no match, ends the loop with null. Example: the first call fails naming currency X, so
        /// the second call uses X; a second failure naming X stops the loop.
        /// </summary>
        protected override async Task<object> OnGetFaresAsync(DataContext context, DateTime ticketDate, string carrierCode, string originCode, string destinationCode,
                                                              DateTime departureDate, string fareBaseCode, string bookingClass, FareRule.GdsFareRuleModifiers modifiers, CancellationToken ct)
        {
            var func = new AirFareDisplayFunction(this);
            string currency = null;
            HashSet<string> usedCurrencies = new HashSet<string>();
            AirFareDisplayRsp answer;
            do
            {
                answer = await func.GetFareDisplayAsync(context, originCode, destinationCode, carrierCode, departureDate, ticketDate, modifiers, currency, ct).ConfigureAwait(false);
                if (answer == null)
                {
                    // A null error is treated as empty text, so the regex match fails and the loop
                    // ends.
                    string error = LastCommandError ?? String.Empty;
                    var m = GetFaresErrorCurrencyRegex().Match(error);
                    if (m.Success)
                    {
                        currency = m.Groups["cur"].Value;
                        _logger.Debug("Detected currency {Currency} from error text", currency);
                        if (!usedCurrencies.Add(currency)) currency = null;
                    }
                    else currency = null;
                }
            }
            while (answer == null && currency != null);

            return answer;
        }

        protected override object OnGetFareRules(DataContext context, string fareIndexOrKey, string[] ruleSectionIds)
        {
            // Rules are looked up by the fare display rule key given in fareIndexOrKey.
            var func = new AirFareRulesFunction(this);
            return func.GetRulesByAirFareDisplayRuleKey(context, fareIndexOrKey);
        }

        protected override async Task<object> OnGetFareRulesAsync(DataContext context, string fareIndexOrKey, string[] ruleSectionIds, CancellationToken ct)
        {
            var func = new AirFareRulesFunction(this);
            // The async version uses the same key lookup and forwards the cancellation token.
            return await func.GetRulesByAirFareDisplayRuleKeyAsync(context, fareIndexOrKey, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Only ever moves the booking's pricing time limit earlier. The session's parsed limit is
        /// applied first, then each evaluation's LastTicketingDate. Example: a booking limit of the
        /// 10th with a session limit of the 12th stays unchanged, and an evaluation dated the 8th
        /// lowers it to the 8th. Without a note, the fallback text is "Pricing info: &lt;date&gt;
        /// UTC".
        /// </summary>
        protected void AdjustBookingTTL(DataContext context, GdsBooking book, IEnumerable<GdsEvaluation> result)
        {
            if (PricingTicketingTimeLimit.HasValue &&
                (!book.PricingTicketingTimeLimit.HasValue || book.PricingTicketingTimeLimit.Value > PricingTicketingTimeLimit.Value))
            {
                book.SetPricingTtl(context, PricingTicketingTimeLimit, PricingTicketingTimeLimitInfo);
            }

            foreach (var item in result)
            {
                if (item.LastTicketingDate.HasValue &&
                    (!book.PricingTicketingTimeLimit.HasValue || book.PricingTicketingTimeLimit.Value > item.LastTicketingDate.Value))
                {
                    book.SetPricingTtl(context, item.LastTicketingDate, item.LastTicketingNote ?? "Pricing info: " + item.LastTicketingDate.Value.ToSmartString(GlobalSettings.BackofficeCulture) + " UTC");
                }
            }
        }

        /// <summary>
        /// Scans the fare notes for three phrases in a fixed order. Each parsed time limit lowers
        /// lastTicketingDate (and its ref note) and the session's PricingTicketingTimeLimit
        /// independently, only when it is earlier. The "MUST TICKET IMMEDIATELY" phrase, checked
        /// last, overrides both without comparison. Null or empty notes return the input date
        /// unchanged.
        /// </summary>
        private DateTime? GetLastTicketingDateFromPricingNotes(DataContext context, GdsBooking book, string[] fareNotes,
                                                               DateTime? lastTicketingDate, ref string lastTicketingNote)
        {
            if (fareNotes?.Length > 0)
            {
                // Only the first note containing the phrase is used. The hours pattern is tried
                // first, and the days pattern is the fallback.
                var x = fareNotes.FirstOrDefault(s => s.IndexOf("AFTER SEGMENT SELL REQUIRED", StringComparison.Ordinal) >= 0);
                if (x != null)
                {
                    _logger.Debug("Trying to get TTL from phrase {Text}", x);

                    var xm = TtlFareNoteRegex.Match(x);
                    if (xm.Success)
                    {
                        if (int.TryParse(xm.Groups["hours"].Value, out int hours))
                        {
                            // Hours are counted from the booking time in UTC. Example: booked at
                            // 10:30 UTC with 24 hours gives 10:30 UTC the next day.
                            var ttl = book.BookDateUtc.AddHours(hours);
                            // A result at exactly midnight is moved one second later, so the
                            // stored limit never has a time of 00:00:00.
                            if (ttl.Hour == 0 && ttl.Minute == 0 && ttl.Second == 0) ttl = ttl.AddSeconds(1);
                            if (lastTicketingDate == null || lastTicketingDate.Value > ttl)
                            {
                                lastTicketingDate = ttl;
                                lastTicketingNote = "Pricing note: " + x;
                                _logger.Verbose("TR TTL from phrase {Text} and booking date {BookDate:u} is {Ttl:u}", x, book.BookDateUtc, ttl);
                            }
                            if (PricingTicketingTimeLimit == null || PricingTicketingTimeLimit.Value > ttl)
                            {
                                PricingTicketingTimeLimit = ttl;
                                PricingTicketingTimeLimitInfo = "Pricing note: " + x;
                                _logger.Verbose("TR TTL from phrase {Text} and booking date {BookDate:u} is {Ttl:u}", x, book.BookDateUtc, ttl);
                            }
                        }
                    }
                    else
                    {
                        xm = TtlFareNoteDaysRegex.Match(x);
                        if (xm.Success)
                        {
                            if (int.TryParse(xm.Groups["days"].Value, out int v))
                            {
                                // Days are added to the full booking timestamp. Example: booked 3
                                // May 18:00 UTC with 2 days gives 5 May 18:00 UTC.
                                var ttl = book.BookDateUtc.AddDays(v);
                                if (ttl.Hour == 0 && ttl.Minute == 0 && ttl.Second == 0) ttl = ttl.AddSeconds(1);
                                if (lastTicketingDate == null || lastTicketingDate.Value > ttl)
                                {
                                    lastTicketingDate = ttl;
                                    lastTicketingNote = "Pricing note: " + x;
                                    _logger.Verbose("TR TTL from phrase {Text} and booking date {BookDate:u} is {Ttl:u}", x, book.BookDateUtc, ttl);
                                }
                                if (PricingTicketingTimeLimit == null || PricingTicketingTimeLimit.Value > ttl)
                                {
                                    PricingTicketingTimeLimit = ttl;
                                    PricingTicketingTimeLimitInfo = "Pricing note: " + x;
                                    _logger.Verbose("TR TTL from phrase {Text} and booking date {BookDate:u} is {Ttl:u}", x, book.BookDateUtc, ttl);
                                }
                            }
                        }
                        else _logger.Error("Cannot parse TTL for fare note {Text}", x);
                    }
                }
                x = fareNotes.FirstOrDefault(s => s.IndexOf(" IS LAST DATE TO TICKET", StringComparison.Ordinal) >= 0);
                if (x != null)
                {
                    _logger.Debug("Trying to get TTL from phrase {Text}", x);

                    var xm = TtlFareNoteDateRegex.Match(x);
                    if (xm.Success && xm.Groups["date"].Success)
                    {
                        // A day-and-month string is parsed with the invariant culture, and the
                        // year comes from the current date. A date before the booking date rolls
                        // to the next year. Example: booked 20 Dec with a note of "05JAN" gives 5
                        // Jan of the following year.
                        if (DateTime.TryParseExact(xm.Groups["date"].Value, "ddMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime ttl))
                        {
                            if (ttl.Date < book.BookDate.Date) ttl = ttl.AddYears(1);
                            // The configured time of day is added, and the result is treated as
                            // local time of the current office's time zone, or of the processing
                            // time zone when the office has none, before converting to UTC.
                            ttl = ttl.Add(TravelportSettings.TTLTimeForPricing);

                            if (ttl.Hour == 0 && ttl.Minute == 0 && ttl.Second == 0) ttl = ttl.AddSeconds(1);

                            // If TTLTimePricing is local time of anywhere (since there's no TZ)
                            var currentTzId = GetCurrentOffice(context).GetTimeZoneId(context) ?? context.ProcessingTimeZoneId;
                            ttl = ttl.TzToUtc(currentTzId);

                            if (lastTicketingDate == null || lastTicketingDate.Value > ttl)
                            {
                                lastTicketingDate = ttl;
                                lastTicketingNote = "Pricing note: " + x;
                                _logger.Verbose("TR TTL from phrase {Text} is {Ttl:u}", x, ttl);
                            }
                            if (PricingTicketingTimeLimit == null || PricingTicketingTimeLimit.Value > ttl)
                            {
                                PricingTicketingTimeLimit = ttl;
                                PricingTicketingTimeLimitInfo = "Pricing note: " + x;
                                _logger.Verbose("TR TTL from phrase {Text} is {Ttl:u}", x, ttl);
                            }
                        }
                    }
                    else _logger.Error("Cannot parse TTL for fare note {Text}", x);
                }
                x = fareNotes.FirstOrDefault(s => s.IndexOf("MUST TICKET IMMEDIATELY", StringComparison.Ordinal) >= 0);
                if (x != null)
                {
                    // Immediate ticketing sets both limits to now plus 15 minutes, replacing even
                    // earlier values found above. Example: at 12:00 UTC both become 12:15 UTC.
                    var ttl = DateTime.UtcNow.AddMinutes(15);
                    lastTicketingDate = PricingTicketingTimeLimit = ttl;
                    lastTicketingNote = PricingTicketingTimeLimitInfo = "Pricing note: " + x;
                    _logger.Information("TR TTL set to {Ttl:u} due phrase {Text}", ttl, x);
                }
            }
            return lastTicketingDate;
        }

        /// <summary>
        /// Appends the coupon's ticket designators to its fare basis. A blank fare basis is
        /// returned as it is. The first designator is attached directly when either part already
        /// contains '/', and with '/' otherwise. Every later designator is joined with '/'.
        /// Example: "YLOW" with ["CH"] gives "YLOW/CH", and "YLOW/X" with ["CH","ID"] gives
        /// "YLOW/XCH/ID".
        /// </summary>
        private string GetFarebasis(Coupon coupon, GdsEnum gds)
        {
            var fb = coupon.FareBasis;
            if (string.IsNullOrWhiteSpace(fb)) return fb;
            var td = coupon.TicketDesignator;
            if (td?.Length > 0)
            {
                var tdArr = coupon.TicketDesignator.Select(x => x.Value).ToArray();

                var ttd = tdArr[0];
                if (fb.Contains("/") || ttd.Contains("/")) fb += ttd; else fb = fb + "/" + ttd;
                for (var i = 1; i < tdArr.Length; i++)
                {
                    fb = fb + "/" + tdArr[i];
                }
            }
            return fb;
        }

    }


}
