/*
 * Loads, edits, cancels and prices Travelport Universal API bookings for the session class. The
 * methods share state on the session: `Record`, `BookReadResponse`, `Operations`,
 * `LastCommandError`, and the pricing ticketing time limit with its note. Editing methods first
 * call `PrepareUapiSession`; when `InUapiSession` is true they change the booking at once and
 * replace `Record`, otherwise they queue an operation in `Operations` to be sent later.
 * `InternalProcessActionEnd` then commits and, when asked to, rereads the booking into the
 * `GdsBooking`. Other methods fetch fare displays and rules, and derive ticketing time limits from
 * pricing notes and fare quotes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Processor.Actions;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        /// <summary>
        /// Loads a booking from a `pnr` string shaped as "PNR" or "PNR|URLocator"; for example
        /// "ABC123|XYZ789" gives raw[0] = "ABC123" and raw[1] = "XYZ789". The paths are tried in
        /// order: stateful session display, universal record retrieve by locator, then import by
        /// PNR. The first path that applies sets and returns `Record`.
        /// </summary>
        protected override async Task<object> OnGetBookByPnrAsync(DataContext context, string pnr,
            CancellationToken ct)
        {
            // While a PCC switch is in progress and a booking is already loaded, the loaded record
            // is returned without calling the service again.
            if (PccSwitchingInProgress && BookReadResponse != null && Record != null) return Record;
            // Keeps the previous record as `LastRecord`, then clears all read state so that a
            // failed load leaves nulls behind and no stale data.
            LastRecord = Record;
            Record = null;
            BookReadResponse = null;
            PricingTicketingTimeLimit = null;
            PricingTicketingTimeLimitInfo = null;
            var raw = pnr.Split('|');

            if (IsStatefull)
            {
                // In a stateful session the display result is returned even when it is null, so
                // the retrieve and import paths are not tried.
                await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);
                if (InUapiSession)
                {
                    var func = new Function.BookingDisplayFunction(this);
                    Record = await func.LoadAsync(context, raw[0], ct).ConfigureAwait(false);
                    return Record;
                }
            }

            // The retrieve path runs only when a non-blank universal record locator follows the
            // pipe.
            if (raw.Length == 2 && !string.IsNullOrWhiteSpace(raw[1]))
            {
                var func = new Function.UniversalRecordRetrieveFunction(this);
                try
                {
                    var response = await func.RetrieveAsync(context, raw[1], raw[0], ct).ConfigureAwait(false);
                    BookReadResponse = response;
                    Record = response?.UniversalRecord;
                    // The cache key is the PNR part, and the cache entry is written even when the
                    // response is null.
                    SetCachedBookResponse(context, raw[0], response?.UniversalRecord);

                    // A null record falls through to the import below, and so does an exception
                    // caught here.
                    if (Record != null) return Record;
                }
                catch (Exception e)
                {
                    _logger.Information(e, "Cannot retrieve reservation by URLocator PNR {URLocator}", raw[1]);
                }
            }

            // If the last command error contains any of the configured response texts, null is
            // returned and no import is attempted. When `LastCommandError` is null, the `?.`
            // comparison yields false, so nothing matches.
            if (TravelportSettings.ToRepeatWithLargeDelayBuiltInResponses.Any(x =>
                    LastCommandError?.IndexOf(x, StringComparison.Ordinal) >= 0))
            {
                return null;
            }

            // Import by PNR is the last resort. It is not wrapped in try/catch, so its exceptions
            // reach the caller.
            var func2 = new Function.UniversalRecordImportFunction(this);
            {
                var response = await func2.ImportAsync(context, raw[0], ct).ConfigureAwait(false);
                BookReadResponse = response;
                SetCachedBookResponse(context, raw[0], response?.UniversalRecord);
                Record = response?.UniversalRecord;
            }

            return Record;
        }

        /// <summary>
        /// Synchronous form. In a UAPI session the secure flight data for all passengers is written
        /// at once; otherwise an operation is queued. Both paths then finish through
        /// `InternalProcessActionEnd`.
        /// </summary>
        protected override GdsFunctionResult OnApplyPaxSecureFlightInfo(DataContext context, GdsBooking book,
            string carrierCode, GdsActionEndEnum actionEnd, int delayBeforeReread)
        {
            PrepareUapiSession(context);
            if (InUapiSession)
            {
                var func = new Function.BookingAirPnrElementFunction(this);
                Record = func.PaxSecureFlightInfo(context, book.GetPassengers(context, false).ToArray(), carrierCode);
                // A null record means the direct update failed. The error is returned with
                // `LastCommandError` and the commit step is skipped.
                if (Record == null)
                {
                    return new GdsFunctionResult(LastCommandError);
                }
            }
            else
            {
                // The list is created on first use. Queued operations are sent only when
                // `InternalCommit` runs.
                Operations ??= new List<TravelportOperationBase>();
                Operations.Add(new Operation.PaxSecureFlightInfoOperation(book.GetPassengers(context, false).ToArray(),
                    carrierCode));
            }

            return InternalProcessActionEnd(context, book, actionEnd, delayBeforeReread);
        }

        /// <summary>
        /// Async counterpart of the method above. It builds the passenger list from the booking and
        /// applies a single carrier code to it.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnApplyPaxSecureFlightInfoAsync(DataContext context,
            GdsBooking book, string carrierCode, GdsActionEndEnum actionEnd, int delayBeforeReread,
            CancellationToken ct)
        {
            await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);
            if (InUapiSession)
            {
                var func = new Function.BookingAirPnrElementFunction(this);
                Record = await func
                    .PaxSecureFlightInfoAsync(context, book.GetPassengers(context, false).ToArray(), carrierCode, ct)
                    .ConfigureAwait(false);
                if (Record == null)
                {
                    return new GdsFunctionResult(LastCommandError);
                }
            }
            else
            {
                Operations ??= new List<TravelportOperationBase>();
                Operations.Add(new Operation.PaxSecureFlightInfoOperation(book.GetPassengers(context, false).ToArray(),
                    carrierCode));
            }

            return await InternalProcessActionEndAsync(context, book, actionEnd, delayBeforeReread, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Overload that takes explicit passenger–carrier pairs instead of one carrier for every
        /// passenger. The session and queue handling are the same as in the other overloads.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnApplyPaxSecureFlightInfoAsync(DataContext context,
            GdsBooking book, IEnumerable<PaxCarrierPair> requiredDocs, GdsActionEndEnum actionEnd,
            int delayBeforeReread, CancellationToken ct)
        {
            await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);
            if (InUapiSession)
            {
                var func = new Function.BookingAirPnrElementFunction(this);
                Record = await func.PaxSecureFlightInfoAsync(context, requiredDocs, ct).ConfigureAwait(false);
                if (Record == null)
                {
                    return new GdsFunctionResult(LastCommandError);
                }
            }
            else
            {
                Operations ??= new List<TravelportOperationBase>();
                Operations.Add(new Operation.PaxSecureFlightInfoOperation(requiredDocs));
            }

            return await InternalProcessActionEndAsync(context, book, actionEnd, delayBeforeReread, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// `Nothing` returns at once without committing. Any other action end commits, but only
        /// `Commit` goes on to reread after a successful commit. The final result is the commit
        /// result merged, through `Union`, with the reread result.
        /// </summary>
        protected GdsFunctionResult InternalProcessActionEnd(DataContext context, GdsBooking book,
            GdsActionEndEnum actionEnd, int delayBeforeReread)
        {
            if (actionEnd == GdsActionEndEnum.Nothing) return new GdsFunctionResult(actionEnd, false);

            var commitResult = InternalCommit(context);
            if (commitResult.OK && actionEnd == GdsActionEndEnum.Commit)
            {
                // `Thread.Sleep` blocks the calling thread for the given number of milliseconds
                // before the reread. Zero or a negative value skips the wait.
                if (delayBeforeReread > 0) Thread.Sleep(delayBeforeReread);
                // The async reread is run synchronously through `AsyncHelpers.RunSyncExclusive`.
                commitResult = commitResult.Union(AsyncHelpers.RunSyncExclusive(() => FillBookingAsync(context, book)));
            }

            return commitResult;
        }

        /// <summary>
        /// Async counterpart of `InternalProcessActionEnd`. The delay before the reread honors the
        /// cancellation token.
        /// </summary>
        protected async Task<GdsFunctionResult> InternalProcessActionEndAsync(DataContext context, GdsBooking book,
            GdsActionEndEnum actionEnd, int delayBeforeReread, CancellationToken ct)
        {
            if (actionEnd == GdsActionEndEnum.Nothing) return new GdsFunctionResult(actionEnd, false);

            var commitResult = await InternalCommitAsync(context, ct).ConfigureAwait(false);
            if (commitResult.OK && actionEnd == GdsActionEndEnum.Commit)
            {
                if (delayBeforeReread > 0) await Task.Delay(delayBeforeReread, ct).ConfigureAwait(false);
                commitResult = commitResult.Union(await FillBookingAsync(context, book, false, ct).ConfigureAwait(false));
            }

            return commitResult;
        }


        /// <summary>
        /// Queues an add-segments operation on the existing `Operations` list, then commits and
        /// rereads synchronously. It returns only the `OK` flag.
        /// </summary>
        public bool TestAddSegments(DataContext context, GdsBooking book, GdsFlightSegment[] segments)
        {
            var op = new Operation.AddSegmentsOperation(segments);
            Operations.Add(op);
            return AsyncHelpers.RunSync(() => CommitAndRereadAsync(context, book)).OK;
        }

        /// <summary>
        /// Clears every queued operation before rereading, so unsent changes are discarded and not
        /// sent later.
        /// </summary>
        protected override GdsFunctionResult OnReRead(DataContext context, GdsBooking book)
        {
            Operations = [];
            return AsyncHelpers.RunSync(() => FillBookingAsync(context, book));
        }

        protected override Task<GdsFunctionResult> OnReReadAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            Operations = [];
            return FillBookingAsync(context, book, false, ct);
        }

        /// <summary>
        /// Same as the reread, with pending operations dropped first, but the synchronous run is
        /// exclusive and only success or failure is returned.
        /// </summary>
        protected override bool OnReOpen(DataContext context, GdsBooking book)
        {
            Operations = [];
            return AsyncHelpers.RunSyncExclusive(() => FillBookingAsync(context, book)).OK;
        }

        protected override async Task<bool> OnReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            Operations = [];
            var result = await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);
            return result.OK;
        }

        /// <summary>
        /// Removes every form of payment from the booking. In a UAPI session each one is removed by
        /// a direct call, one at a time; otherwise the removals are queued.
        /// </summary>
        protected override async Task<bool> OnClearFOPAsync(DataContext context, CancellationToken ct)
        {
            await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);
            if (InUapiSession)
            {
                //Workaround - Universal Record has no support for removing FOP
                if (Record?.FormOfPayment == null) return true;

                var func = new Function.BookingPnrElementFunction(this);
                // `foreach` reads `Record.FormOfPayment` once at the start, so the loop walks the
                // original collection even though `Record` is reassigned inside it.
                foreach (var fop in Record.FormOfPayment)
                {
                    Record = await func.RemoveAllFopsAsync(context, fop, ct).ConfigureAwait(false);
                    if (Record == null)
                    {
                        // The first failed removal stops the loop and leaves `Record` null, which
                        // makes the method return false.
                        break; //INFO due to problems with removing several FOPs
                    }
                }

                return Record != null;
            }

            return RemoveAllFops();
        }

        /// <summary>
        /// Queues one `RemoveFopOperation` for each form of payment on the loaded record. It then
        /// drops any pending `WriteFopOperation`, so queued new payments are not written. The
        /// removals just added remain, because only write operations are filtered out. It returns
        /// true in every case.
        /// </summary>
        private bool RemoveAllFops()
        {
            Operations ??= new List<TravelportOperationBase>();
            if (Record?.FormOfPayment != null)
            {
                foreach (var fop in Record.FormOfPayment)
                {
                    Operations.Add(new Operation.RemoveFopOperation(fop.Key));
                }
            }

            Operations?.RemoveAll(op => op is Operation.WriteFopOperation);
            return true;
        }


        /// <summary>
        /// Closes the open sessions before cancelling the itinerary. The UAPI session is committed,
        /// or ignored in a dry run. The cryptic session is committed only when it has changes and
        /// this is not a dry run, otherwise ignored, and it is then destroyed.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnCancelEntireItineraryAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            if (InUapiSession)
            {
                var funcClose = new Function.BookingEndFunction(this);
                if (!IsDryRun(context)) Record = await funcClose.CommitAsync(context, ct).ConfigureAwait(false);
                else Record = await funcClose.IgnoreAsync(context, ct).ConfigureAwait(false);
            }

            if (CrypticSession != null)
            {
                if (IsDryRun(context) || !CrypticSession.HasChanges)
                {
                    await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                }
                else
                {
                    var commitResult = await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
                    // A failed cryptic commit is returned at once, before the cryptic session is
                    // destroyed and before any cancel.
                    if (!commitResult.OK) return commitResult;
                }

                await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
            }

            // In a dry run both sessions are already closed here, but the cancel itself is refused
            // with an error result.
            if (IsDryRun(context)) return new GdsFunctionResult("DryRun. Reservation changes are prohibited.");


            var func = new Function.UniversalRecordCancelFunction(this);
            var answer = await func.CancelItineraryAsync(context, Record, ct).ConfigureAwait(false);
            // One retry is allowed when the cancel function asks for a fresh universal record and
            // every queued operation is a payment or remark operation; an empty queue also passes
            // `All`. The record is fetched again and the cancel is repeated once.
            if (func.RereadUniversalRecord && Operations.All(op => op is Operation.WriteFopOperation or Operation.RemarkOperation or Operation.RemoveFopOperation))
            {
                var funcLoad = new Function.UniversalRecordRetrieveFunction(this);
                var response = await funcLoad.RetrieveAsync(context, Record.LocatorCode, book.PNR, ct).ConfigureAwait(false);
                BookReadResponse = response;
                // If the retrieve returns nothing, the earlier `Record` is kept for the second
                // cancel attempt.
                if (response != null) Record = response.UniversalRecord;
                SetCachedBookResponse(context, book.PNR, response?.UniversalRecord);
                answer = await func.CancelItineraryAsync(context, Record, ct).ConfigureAwait(false);
            }

            // A non-null cancel answer is reported as a committed success; otherwise the result
            // carries `LastCommandError`.
            return answer != null ? new GdsFunctionResult(GdsActionEndEnum.Commit, true) : new GdsFunctionResult(LastCommandError);
        }

        /// <summary>
        /// Requests a fare display, first with no currency. When the request fails and the error
        /// text contains a currency, it retries with that currency. Each currency is tried at most
        /// once, which ends the loop. For example, if the first call fails naming X and the retry
        /// with X fails naming X again, `Add` returns false, `currency` becomes null and the loop
        /// stops. The result is the last answer, which may be null.
        /// </summary>
        protected override async Task<object> OnGetFaresAsync(DataContext context, DateTime ticketDate,
            string carrierCode, string originCode, string destinationCode, DateTime departureDate,
            string fareBaseCode, string bookingClass, GdsFareRuleModifiers modifiers, CancellationToken ct)
        {
            var func = new Function.AirFareDisplayFunction(this);
            string currency = null;
            HashSet<string> usedCurrencies = new();

            AirFareDisplayRsp answer;
            do
            {
                answer = await func.GetFareDisplayAsync(context, originCode, destinationCode, carrierCode, departureDate,
                    ticketDate, modifiers, currency, ct).ConfigureAwait(false);
                if (answer == null)
                {
                    var error = LastCommandError ?? string.Empty;
                    var m = GetFaresErrorCurrencyRegex().Match(error);
                    if (m.Success)
                    {
                        currency = m.Groups["cur"].Value;
                        _logger.Debug("Detected currency {Currency} from error text", currency);
                        if (!usedCurrencies.Add(currency)) currency = null;
                    }
                    else currency = null;
                }
            } while (answer == null && currency != null);

            return answer;
        }

        /// <summary>
        /// Looks up fare rules by a fare display rule key. `ruleSectionIds` takes no part in the
        /// lookup.
        /// </summary>
        protected override object OnGetFareRules(DataContext context, string fareIndexOrKey, string[] ruleSectionIds)
        {
            var func = new Function.AirFareRulesFunction(this);
            return func.GetRulesByAirFareDisplayRuleKey(context, fareIndexOrKey);
        }

        protected override async Task<object> OnGetFareRulesAsync(DataContext context, string fareIndexOrKey,
            string[] ruleSectionIds, CancellationToken ct)
        {
            var func = new Function.AirFareRulesFunction(this);
            return await func.GetRulesByAirFareDisplayRuleKeyAsync(context, fareIndexOrKey, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Moves the booking's pricing ticketing time limit only ever earlier, taking the session
        /// limit and each fare quote's last ticketing date in turn. For example, a booking limit of
        /// 10:00 with a session limit of 08:00 becomes 08:00, and a later quote date of 09:00 is
        /// then ignored.
        /// </summary>
        protected void AdjustBookingTTL(DataContext context, GdsBooking book, IEnumerable<GdsEvaluation> result)
        {
            if (PricingTicketingTimeLimit.HasValue &&
                (!book.PricingTicketingTimeLimit.HasValue ||
                 book.PricingTicketingTimeLimit.Value > PricingTicketingTimeLimit.Value))
            {
                book.SetPricingTtl(context, PricingTicketingTimeLimit, PricingTicketingTimeLimitInfo);
            }

            foreach (var pq in result)
            {
                if (pq.LastTicketingDate.HasValue &&
                    (!book.PricingTicketingTimeLimit.HasValue ||
                     book.PricingTicketingTimeLimit.Value > pq.LastTicketingDate.Value))
                {
                    // Without a quote note, the note becomes the formatted UTC date in the
                    // back-office culture.
                    book.SetPricingTtl(context, pq.LastTicketingDate,
                        pq.LastTicketingNote ??
                        $"Pricing info: {pq.LastTicketingDate.Value.ToSmartString(GlobalSettings.BackofficeCulture)} UTC");
                }
            }
        }

        /// <summary>
        /// Scans pricing notes for three phrases: hours or days after the segment sell, a last
        /// ticketing date, and ticket immediately. Every limit found updates both the returned
        /// `lastTicketingDate` and the session `PricingTicketingTimeLimit`, each keeping the
        /// earliest value. `lastTicketingNote` changes whenever the returned date does.
        /// </summary>
        private DateTime? GetLastTicketingDateFromPricingNotes(DataContext context, GdsBooking book,
            string[] fareNotes, DateTime? lastTicketingDate, ref string lastTicketingNote)
        {
            if (fareNotes is { Length: > 0 })
            {
                // Only the first note that contains the phrase is examined.
                var noteText = fareNotes.FirstOrDefault(s => s.IndexOf("AFTER SEGMENT SELL REQUIRED", StringComparison.Ordinal) >= 0);
                if (noteText != null)
                {
                    _logger.Debug("Trying to get TTL from phrase {Text}", noteText);
                    var m = TtlFareNoteRegex.Match(noteText);
                    if (m.Success)
                    {
                        if (int.TryParse(m.Groups["hours"].Value, out var hours))
                        {
                            // The offset is counted from the UTC booking time; for example, a
                            // booking at 10:00 UTC with 24 hours gives 10:00 UTC the next day.
                            var ticketed = book.BookDateUtc.AddHours(hours);
                            // A result exactly at 00:00:00 is pushed one second later, so the
                            // limit never falls on a bare midnight.
                            if (ticketed.Hour == 0 && ticketed.Minute == 0 && ticketed.Second == 0) ticketed = ticketed.AddSeconds(1);

                            if (!lastTicketingDate.HasValue ||
                                lastTicketingDate.Value > ticketed)
                            {
                                lastTicketingDate = ticketed;
                                lastTicketingNote = $"Pricing note: {noteText}";
                                _logger.Verbose("TR TTL from phrase {Text} and booking date {BookDate:u} is {Ttl:u}", noteText, book.BookDateUtc, ticketed);
                            }

                            if (!PricingTicketingTimeLimit.HasValue ||
                                PricingTicketingTimeLimit.Value > ticketed)
                            {
                                PricingTicketingTimeLimit = ticketed;
                                PricingTicketingTimeLimitInfo = $"Pricing note: {noteText}";
                                _logger.Verbose("TR TTL from phrase {Text} and booking date {BookDate:u} is {Ttl:u}", noteText, book.BookDateUtc, ticketed);
                            }
                        }
                    }
                    else
                    {
                        // The days pattern is tried only when the hours pattern does not match. It
                        // adds whole days to the UTC booking time, so a booking at 14:30 with 3
                        // days gives 14:30 three days later.
                        m = TtlFareNoteDaysRegex.Match(noteText);
                        if (m.Success)
                        {
                            if (int.TryParse(m.Groups["days"].Value, out var days))
                            {
                                var ticketed = book.BookDateUtc.AddDays(days);
                                if (ticketed.Hour == 0 && ticketed.Minute == 0 && ticketed.Second == 0) ticketed = ticketed.AddSeconds(1);
                                if (!lastTicketingDate.HasValue ||
                                    lastTicketingDate.Value > ticketed)
                                {
                                    lastTicketingDate = ticketed;
                                    lastTicketingNote = $"Pricing note: {noteText}";
                                    _logger.Verbose("TR TTL from phrase {Text} and booking date {BookDate:u} is {Ttl:u}", noteText, book.BookDateUtc, ticketed);
                                }

                                if (!PricingTicketingTimeLimit.HasValue ||
                                    PricingTicketingTimeLimit.Value > ticketed)
                                {
                                    PricingTicketingTimeLimit = ticketed;
                                    PricingTicketingTimeLimitInfo = $"Pricing note: {noteText}";
                                    _logger.Verbose("TR TTL from phrase {Text} and booking date {BookDate:u} is {Ttl:u}", noteText, book.BookDateUtc, ticketed);
                                }
                            }
                        }
                        else _logger.Error("Cannot parse TTL for fare note {Text}", noteText);
                    }
                }

                // The date form carries only day and month, such as "05JAN". Because "ddMMM" has
                // no year, parsing fills in the current year.
                noteText = fareNotes.FirstOrDefault(s => s.IndexOf(" IS LAST DATE TO TICKET", StringComparison.Ordinal) >= 0);
                if (noteText != null)
                {
                    _logger.Debug("Trying to get TTL from phrase {Text}", noteText);
                    var m = TtlFareNoteDateRegex.Match(noteText);
                    if (m.Success && m.Groups["date"].Success)
                    {
                        if (DateTime.TryParseExact(m.Groups["date"].Value, "ddMMM", CultureInfo.InvariantCulture,
                                DateTimeStyles.None, out var ticketed))
                        {
                            // A date before the booking date is moved to the next year. For
                            // example, a booking on 20 December with "05JAN", parsed in the same
                            // year, becomes 5 January of the following year.
                            if (ticketed.Date < book.BookDate.Date) ticketed = ticketed.AddYears(1);
                            // The configured time of day is added, and the result is read as
                            // office local time. It is converted to UTC with the office time zone,
                            // or the context processing zone when the office has none.
                            ticketed = ticketed.Add(TravelportSettings.TTLTimeForPricing);
                            if (ticketed.Hour == 0 && ticketed.Minute == 0 && ticketed.Second == 0) ticketed = ticketed.AddSeconds(1);
                            var timeZone = GetCurrentOffice(context).GetTimeZoneId(context) ?? context.ProcessingTimeZoneId;
                            ticketed = ticketed.TzToUtc(timeZone);

                            if (!lastTicketingDate.HasValue ||
                                lastTicketingDate.Value > ticketed)
                            {
                                lastTicketingDate = ticketed;
                                lastTicketingNote = $"Pricing note: {noteText}";
                                _logger.Verbose("TR TTL from phrase {Text} is {Ttl:u}", noteText, ticketed);
                            }

                            if (!PricingTicketingTimeLimit.HasValue ||
                                PricingTicketingTimeLimit.Value > ticketed)
                            {
                                PricingTicketingTimeLimit = ticketed;
                                PricingTicketingTimeLimitInfo = $"Pricing note: {noteText}";
                                _logger.Verbose("TR TTL from phrase {Text} is {Ttl:u}", noteText, ticketed);
                            }
                        }
                    }
                    else _logger.Error("Cannot parse TTL for fare note {Text}", noteText);
                }

                // Checked last, this overrides both limits with now plus 15 minutes, even when an
                // earlier limit was found above.
                noteText = fareNotes.FirstOrDefault(s => s.IndexOf("MUST TICKET IMMEDIATELY", StringComparison.Ordinal) >= 0);
                if (noteText != null)
                {
                    var ticketed = DateTime.UtcNow.AddMinutes(15);
                    PricingTicketingTimeLimit = lastTicketingDate = ticketed;
                    lastTicketingNote = PricingTicketingTimeLimitInfo = $"Pricing note: {noteText}";
                    _logger.Information("TR TTL set to {Ttl:u} due phrase {Text}", ticketed, noteText);
                }
            }

            // When `fareNotes` is null or empty, or no phrase matched, the incoming
            // `lastTicketingDate` is returned unchanged.
            return lastTicketingDate;
        }

        /// <summary>
        /// Builds the fare basis shown for a coupon by appending its ticket designators. A null or
        /// blank fare basis is returned as it is. For example, "YOW" with designators "CH" and "ID"
        /// gives "YOW/CH/ID".
        /// </summary>
        private string GetFarebasis(Coupon coupon, GdsEnum gds)
        {
            var retval = coupon.FareBasis;

            if (string.IsNullOrWhiteSpace(retval)) return retval;
            if (coupon.TicketDesignator is { Length: > 0 })
            {
                var td = coupon.TicketDesignator.Select(x => x.Value).ToArray();

                var des = td[0];
                // When the fare basis or the first designator already contains a slash, that
                // designator is appended with no extra separator; for example, "YOW" with "/CH"
                // gives "YOW/CH".
                if (retval.Contains("/") || des.Contains("/"))
                    retval += des;
                else
                    retval += "/" + des;

                // Every designator after the first is always joined with a slash.
                for (var i = 1; i < td.Length; i++)
                {
                    retval += "/" + td[i];
                }
            }

            return retval;
        }
    }
}
