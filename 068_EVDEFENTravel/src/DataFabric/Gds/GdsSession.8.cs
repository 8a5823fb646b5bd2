/*
 * Groups GDS operations on the session, most of them built as a public method that applies shared
 * rules and then hands off to a protected virtual On... hook. The shared rules are test-mode
 * (IsDryRun) aborts, flagging BookingChangedParts and recording history events. The base hooks
 * throw, do nothing, or return a GdsFunctionResult carrying a "not implemented" message, so the
 * work is done in GDS-specific subclasses. Some logic is written out in full here: inspecting a
 * stored session license, detecting itinerary changes, flagging ghost tickets, and computing and
 * capping retention-segment dates. InspectSessionAsync depends on SessionLicense being null on
 * entry, and it resets it to null on exit.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using LoggedHttp;
using MoreLinq;
using Serilog;
using MivoNix.Client;
using MivoNix.Client.G3.ReturnServices.session1fba;
using MivoNix.Client.Lynx;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Translate;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Remark;
using EVDEFEN.SecureAccess;
using EVDEFEN.Travel.Client.OptionalServiceDownload;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Extensions;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Settings;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.InstantTicketing;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Configuration;
using EVDEFEN.Travel.Processor.Operation.VendorRemarkWriting;
using EVDEFEN.Travel.Processor.OptionalService;
using EVDEFEN.Travel.Profile;
using EVDEFEN.Travel.SerializableExpression;
using Fact = EVDEFEN.Remark.Fact;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable
    {
        /// <summary>
        /// Aborts with false in test mode unless the subclass declares
        /// RefundTicketTaxesHasOwnDryRunProtection; the reason is stored under "TaxRefund" through
        /// SetLastCommandError so the caller can read it after the false result. On success the
        /// ticket is stamped as refunded here, so overrides only need to return true.
        /// </summary>
        public async Task<bool> RefundTicketTaxesAsync(DataContext context, TicketToRefund toRefund, bool pnrReload, CancellationToken ct)
        {
            if (!RefundTicketTaxesHasOwnDryRunProtection && IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot make RefundTicketTaxesAsync");
                SetLastCommandError("TaxRefund", AnalyzeErrorResult.NoRepeat("Processing aborted because test mode is enabled."));
                return false;
            }

            // The flags are raised before the hook runs, so they stay set even when the hook
            // returns false or throws.
            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets;
            var isRefunded = await OnRefundTicketTaxesAsync(context, toRefund, pnrReload, ct).ConfigureAwait(false);
            if (isRefunded)
            {
                toRefund.Refunded = true;
                // Uses UnitTestHelpers.UtcNow rather than DateTime.UtcNow, so the refund time
                // follows whatever clock that helper supplies.
                toRefund.RefundTimeUtc = UnitTestHelpers.UtcNow;
            }

            return isRefunded;
        }

        /// <summary>
        /// The base throws NotImplementedException, so every GDS that accepts tax refunds must
        /// override this.
        /// </summary>
        protected virtual Task<bool> OnRefundTicketTaxesAsync(DataContext context, TicketToRefund toRefund, bool pnrReload, CancellationToken ct)
        {
            throw new NotImplementedException($"{nameof(OnRefundTicketTaxesAsync)} is not implemented for {GDSType} session");
        }

        /// <summary>
        /// A subclass returns true when its OnVoluntaryRefundTicketAsync handles test mode itself,
        /// which skips the generic abort below.
        /// </summary>
        protected virtual bool VoluntaryRefundTicketHasOwnDryRunProtection => false;
        public PrintersContext? PrintersContext { get; private set; }

        /// <summary>
        /// Same checks as RefundTicketTaxesAsync, but the hook's task is returned directly and
        /// toRefund is not updated here, so marking the ticket refunded is left to the override.
        /// </summary>
        public Task<bool> VoluntaryRefundTicketAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
        {
            if (!VoluntaryRefundTicketHasOwnDryRunProtection && IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot make Voluntary Refund");
                SetLastCommandError("VoluntaryRefund", AnalyzeErrorResult.NoRepeat("Processing aborted because test mode is enabled."));
                return Task.FromResult(false);
            }

            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets;
            return OnVoluntaryRefundTicketAsync(context, toRefund, ct);
        }
        /// <summary>
        /// The base throws NotSupportedException, while the tax-refund hook throws
        /// NotImplementedException, so callers catching one type do not catch both.
        /// </summary>
        protected virtual Task<bool> OnVoluntaryRefundTicketAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
        {
            throw new NotSupportedException($"{nameof(OnVoluntaryRefundTicketAsync)} is not implemented for {GDSType} session");
        }



        /// <summary>
        /// Attaches the stored license to this otherwise unattached session, loads its data, then
        /// either confirms the connection or terminates the GDS session. Returns false only when
        /// the license carries no data; a checked session and a terminated one both return true.
        /// </summary>
        public async Task<bool> InspectSessionAsync(DataContext context, CoreLicenseToInspect toInspect, CancellationToken ct)
        {
            // The session must not already hold a license, because the steps below overwrite
            // SessionLicense and then clear it.
            if(SessionLicense!=null)
                throw new FatalFunctionCallException(System.Reflection.MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession),"You cannot use this method with an attached license.");
            if (string.IsNullOrEmpty(toInspect.License.Data)) return false;

            SessionLicense = toInspect.License;
            // Marks the session as restored and not terminated before any GDS call is made for the
            // inspected license.
            _restored = true;
            _terminated = false;

            try
            {
                SessionData = DeserializeSessionData(SessionLicense.Data!);
                // A stored mandatory command always leads to termination afterwards; its success
                // or failure only changes whether an Information or a Fatal entry is logged.
                if (!string.IsNullOrWhiteSpace(SessionData.MandatoryCommand))
                {
                    // Both values are read from the stored data before the call, so the log lines
                    // report them as loaded.
                    var cmd = SessionData.MandatoryCommand;
                    var aaa = SessionData.AAA;
                    if (await CallMandatoryCommandAsync(context).ConfigureAwait(false))
                        _logger.Information("Called mandatory command \"{Command}\" for session {SessionId} with PNR {Pnr}", cmd, toInspect.License.Token, aaa);
                    else
                        _logger.Fatal("Cannot call mandatory command: \"{Command}\" for session {SessionId} with PNR {Pnr}", cmd, toInspect.License.Token, aaa);
                }
                else
                {
                    // The connection is checked only when InspectAction is NoAction. Any other
                    // action leaves okSession false and falls through to termination; for example,
                    // a non-NoAction inspection terminates the session and still returns true.
                    bool okSession = toInspect.InspectAction == InspectionActionEnum.NoAction;
                    if (okSession)
                        okSession = await CheckConnectionAsync(context, false, ct).ConfigureAwait(false);
                    if (okSession)
                    {
                        _logger.Debug("Session {SessionId} successfully checked", toInspect.License.Token);
                        return true;
                    }
                }
                _logger.Debug("Session {SessionId} termination", toInspect.License.Token);
                await TerminateAsync(context, true).ConfigureAwait(false);
                return true;
            }
            finally
            {
                // Runs even when deserialization or a GDS call throws, so the session leaves with
                // no license attached and the guard at the top passes on the next call.
                SessionLicense = null;
                SessionData = null;
            }
        }

        /// <summary>
        /// No-op by default; subclasses may fill pricing-group data on the descriptor.
        /// </summary>
        public virtual void FillPricingGroup(ToTicketDescriptor toTicketDescriptor)
        {
        }






        /// <summary>
        /// For each new segment it looks for an existing segment that matches through Same(x, true,
        /// true) and also has equal departure, arrival and flight number (flight numbers compared
        /// with FlightNumberComparer). At the first new segment without such a match it records a
        /// history item and returns true. An empty newSegments array returns false, and existing
        /// segments that have no counterpart in newSegments are not examined.
        /// </summary>
        public async Task<bool> HasSegmentChangeAsync(DataContext context, GdsBooking book, GdsFlightSegment[] newSegments, CancellationToken ct)
        {
            var segments = book.GetAllFlightSegments(context);
            foreach (var newSegment in newSegments)
            {
                var segment =
                    segments.FirstOrDefault(x => newSegment.Same(x, true, true));
                // The !(a != b) tests amount to equality checks, so a segment passes only when
                // both times and the flight number are unchanged.
                if (segment != null && !(segment.DepartureDateTime != newSegment.DepartureDateTime) &&
                    !(segment.ArrivalDateTime != newSegment.ArrivalDateTime) && FlightNumberComparer.Default.Equals(segment.FlightNumber,newSegment.FlightNumber))
                    continue;
                // Records once with both full segment lists, not only the mismatching segment,
                // then stops the scan.
                await HistoryItemFindBetterValueChangedSegment.RecordAsync(context, this, CurrentPCC, segments, newSegments, ct).ConfigureAwait(false);
                return true;
            }

            return false;
        }


        /// <summary>
        /// For each unprocessed ticket number it finds the booking's ticket, re-reads it from the
        /// backend without cache, and then flags it. The flag is either deleted-by-split or
        /// suspicion of ghosting, and every examined ticket ends as not actual with sync state
        /// NoData.
        /// </summary>
        public async static Task CheckForGhostsAsync(DataContext context, GdsBooking book, List<string> unprocessedTicketNumbers,
            ILogger? logger, CancellationToken ct)
        {
            // Returns early so that tickets are not loaded when there is nothing to check.
            if (unprocessedTicketNumbers.Count == 0)
                return;
            logger?.Debug("CheckForGhostsAsync unprocessedTicketNumbers={@UnprocessedTicketNumbers}", unprocessedTicketNumbers);
            var tickets = await book.GetTicketsAsync(context, ct, true).ConfigureAwait(false);
            foreach (var tktNo in unprocessedTicketNumbers)
            {
                var tkt = tickets.FirstOrDefault(t => t.IsTicketNo(tktNo));
                if(tkt == null)
                    continue;
                // Skips tickets already removed from the PNR, tickets already assessed
                // (SuspicionOfGhosted holds true or false) and tickets that are not actual.
                if (tkt.IsDeletedFromPnr || tkt.SuspicionOfGhosted.HasValue || !tkt.IsActual)
                    continue;
                // The context is shared with the caller, so its cache and backend hints are saved
                // here and restored in finally, even if the ticket fetch throws.
                var cacheUse = context.CacheUse;
                var backendHints = context.BackendHints;
                try
                {
                    context.CacheUse = CacheUseHint.NoCache;
                    context.BackendHints = BackendHintEnum.ErrorsShouldBeIgnored | BackendHintEnum.NoFilter | BackendHintEnum.Historic;
                    var ticket = await tkt.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                    // Only a fetch ending Ready or ReadyWithErrors updates the local ticket. If
                    // the backend copy is not actual, SuspicionOfGhosted becomes false, so the
                    // else-if branch below sees HasValue and does not flag the ticket as ghosted.
                    if (ticket != null && ticket.SyncState is SyncStateEnum.ReadyWithErrors or SyncStateEnum.Ready )
                    {
                        await tkt.UpdateFromTicketAsync(context, ticket, ct, false).ConfigureAwait(false);
                        if (!ticket.IsActual)
                        {
                            tkt.SuspicionOfGhosted = false;
                            await tkt.SaveAsync(context, false, ct).ConfigureAwait(false);
                        }
                        
                    }
                }
                finally
                {
                    context.CacheUse = cacheUse;
                    context.BackendHints = backendHints;
                }
                // For a booking split from another PNR, a ticket whose passenger is deleted is
                // marked as deleted with PaxIndex "split" instead of being suspected as a ghost.
                // When the passenger still exists, neither flag is set.
                if (book.SplitFromPnr != null || (book.SplitFacts != null && book.SplitFacts.Length != 0))
                {
                    var pax = tkt.GetPassenger(context, book);
                    if (pax?.IsDeleted ?? false)
                    {
                        tkt.PaxIndex = "split";
                        tkt.IsDeletedFromPnr = true;
                        await tkt.SaveAsync(context, false, ct).ConfigureAwait(false);
                    }
                    
                }
                else if(!tkt.SuspicionOfGhosted.HasValue)
                {
                    tkt.SuspicionOfGhosted = true;
                    logger?.Debug("Ticket {TicketNo} marked SuspicionOfGhosted",tkt.TicketNo);
                    await tkt.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
                // Applies to every ticket that got past the skip checks, whichever branch ran
                // above.
                tkt.IsActual = false;
                await tkt.SetSyncResultAsync(context, SyncStateEnum.NoData, null, ct).ConfigureAwait(false);
            }
        }
        
        /// <summary>
        /// In test mode it returns a result carrying a message instead of throwing, and the hook is
        /// not called.
        /// </summary>
        public Task<GdsFunctionResult> ReEnterCommissionsAsync(DataContext context, GdsBooking book, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if(IsDryRun(context)) return Task.FromResult(new GdsFunctionResult("Test mode. Cannot make CommitChanges"));
            return OnReEnterCommissionsAsync(context, book, actionEnd, ct);
        }
        protected virtual Task<GdsFunctionResult> OnReEnterCommissionsAsync(DataContext context, GdsBooking book, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            return Task.FromResult(new GdsFunctionResult($"Re-enter of commissions is not implemented for {GDSType}"));
        }

        /// <summary>
        /// No-op by default; GDS sessions that support it override this.
        /// </summary>
        public virtual Task ApplyRemarkCreationDateAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Computes the retention date in the office's home-city local time, starting from one of
        /// three cases. Without requestDays it uses today plus 360. With fromLastSegment and a
        /// future flight it uses that departure plus requestDays. Otherwise it uses today plus
        /// requestDays, noting the fallback when fromLastSegment was asked for. Example:
        /// requestDays 30 gives today+30; a last future flight at today+45 is later, so the date
        /// moves to today+45+minimumDaysAfterTravelEnd, such as today+48 with a value of 3, with a
        /// note. CorrectRetentionDate then applies the GDS cap.
        /// </summary>
        public async Task<(DateTime RetentionSegmentDate, string? RetentionSegmentNote)> CalculateRetentionSegmentDateAsync(DataContext context, GdsBooking book, bool fromLastSegment, int? requestDays, int minimumDaysAfterTravelEnd, CancellationToken ct)
        {
            var note = "";
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, CurrentPCC, false, ct).ConfigureAwait(false);
            var homeCity = await office.HomeCityAsync(context, ct).ConfigureAwait(false);
            // Missed segments are excluded, and the sort by UTC departure makes LastOrDefault
            // below pick the latest flight still in the future.
            var segs = book.GetSegments(context).OfType<GdsFlightSegment>().Where(x=>!x.IsMissed).OrderBy(fs => fs.GetDepartureDateTimeUtc(context)).ToArray();
            // Is null when every remaining flight has already departed, which sends requested days
            // into the today-based branch.
            var lastSeg = segs.LastOrDefault(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow);
            var now = homeCity.UtcToLocalTime(context, DateTime.UtcNow);
            DateTime retentionDate;
            if (!requestDays.HasValue)
                retentionDate = homeCity.UtcToLocalTime(context, UnitTestHelpers.UtcNow).Date.AddDays(360);
            else if (fromLastSegment && lastSeg != null)
                retentionDate = homeCity.UtcToLocalTime(context, (await lastSeg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false)).AddDays(requestDays.Value)).Date;
            else
            {
                if (fromLastSegment)
                    note = "Current date was used to calculate the segment retention date due to lack of itinerary";
                retentionDate = now.Date.AddDays(requestDays.Value);
            }
            _logger.Debug("Calculated retention date: {RetentionDate}, now: {Now}", retentionDate, now);
            // Starts as the computed date with no note; a note is added only when the last-segment
            // rule moves the date.
            var correction = ((DateTime RetentionSegmentDate, string? RetentionSegmentNote))(retentionDate, null!);
            if (lastSeg != null)
            {
                var lastSegDate = await lastSeg.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                if (lastSegDate > retentionDate)
                {
                    var correctionDate = lastSegDate.AddDays(minimumDaysAfterTravelEnd).Date;
                    correction = (correctionDate,
                        "Retention segment date was corrected due the estimated date was less than the date of the last segment " +
                        $"{lastSegDate.ToString("d", GlobalSettings.BackofficeCulture)}" +
                        $" - from {retentionDate.ToString("d", GlobalSettings.BackofficeCulture)}" +
                        $" to {lastSegDate.AddDays(minimumDaysAfterTravelEnd).Date.ToString("d", GlobalSettings.BackofficeCulture)}");

                    retentionDate = lastSegDate.AddDays(minimumDaysAfterTravelEnd).Date;
                }
            }
            
            // Today's local date is the reference for the cap, so the cap counts days from today
            // and not from travel.
            var correctedData = await CorrectRetentionDate(context, retentionDate, now.Date, segs, fromLastSegment, requestDays, ct).ConfigureAwait(false);
            // If the cap produced a note, its date wins and the last-segment note is put before
            // it. If only the last-segment rule produced a note, that date and note are used. With
            // no notes, the capped result is kept as returned.
            if (!string.IsNullOrWhiteSpace(correctedData.RetentionSegmentNote))
            {
                correctedData.RetentionSegmentNote = correction.RetentionSegmentNote + "\n" + correctedData.RetentionSegmentNote;
            }
            else if (!string.IsNullOrWhiteSpace(correction.RetentionSegmentNote))
                correctedData = correction;
            _logger.Debug("Corrected retention date: {RetentionDate} with note: {Note}", correctedData.RetentionSegmentDate, correctedData.RetentionSegmentNote);
            // The returned note is never null: it starts empty and is only ever extended by
            // concatenation.
            if (!string.IsNullOrWhiteSpace(correctedData.RetentionSegmentNote))
                note = note + "\n" + correctedData.RetentionSegmentNote;
            return (correctedData.RetentionSegmentDate, note);
        }


        /// <summary>
        /// Default cap in days on how far ahead the retention date may lie; subclasses override it
        /// for their GDS.
        /// </summary>
        protected virtual int MaxRetentionDays => 360;

        /// <summary>
        /// Clamps a date lying more than MaxRetentionDays after now to now plus MaxRetentionDays
        /// minus one, with a note. Example with 360: now+400 becomes now+359, while now+360 is not
        /// greater and is kept, so the no-requestDays default of 360 days passes unchanged.
        /// </summary>
        protected virtual Task<(DateTime RetentionSegmentDate, string? RetentionSegmentNote)> CorrectRetentionDate(DataContext context, DateTime retentionDate, DateTime now, GdsFlightSegment[] segs, bool fromLastSegment, int? retentionDays, CancellationToken ct)
        {
             if ((retentionDate - now.Date).TotalDays > MaxRetentionDays)
                 return Task.FromResult<(DateTime RetentionSegmentDate, string? RetentionSegmentNote)>(new 
                     (now.Date.AddDays(MaxRetentionDays - 1), 
                         "Retention segment date was corrected due GDS restrictions"));
            return Task.FromResult<(DateTime RetentionSegmentDate, string? RetentionSegmentNote)>(new (retentionDate, null));
        }

        /// <summary>
        /// Plain hand-off to the hook; no test-mode check is made at this level.
        /// </summary>
        public Task<GdsFunctionResult> SendMirFileAsync(DataContext context, GdsBooking book, MirCmdTypeEnum cmdType, CancellationToken ct)
        {
            return OnSendMirFileAsync(context, book, cmdType, ct);
        }

        protected virtual Task<GdsFunctionResult> OnSendMirFileAsync(DataContext context, GdsBooking book, MirCmdTypeEnum cmdType, CancellationToken ct)
        {
            return Task.FromResult(new GdsFunctionResult($"Send MIR file is not implemented for {GDSType}"));
        }

        /// <summary>
        /// Default: no screen markup, so isScreen is false and the input comes back as an array, or
        /// null for null input.
        /// </summary>
        public virtual string[]? MarkupScreen(IEnumerable<string>? input, out bool isScreen)
        {
            isScreen = false;
            return input?.ToArray();
        }
        /// <summary>
        /// Screen mode is unsupported unless a subclass overrides this and ExitScreenAsync.
        /// </summary>
        public virtual string MakeScreenCommand(IEnumerable<string> screenLines)
        {
            throw new NotSupportedException($"Screen mode not supported for {GDSType}");
        }
        public virtual Task<string[]> ExitScreenAsync(DataContext context, IEnumerable<string> screenLines, CancellationToken ct)
        {
            throw new NotSupportedException($"Screen mode not supported for {GDSType}");
        }


        /// <summary>
        /// Hands off directly to the hook without a test-mode check at this level.
        /// </summary>
        public Task<GdsFunctionResult> WriteVendorRemarkAsync(DataContext context, GdsBooking book, string carrierCode, string text,
            GdsActionEndEnum actionEnd,
            CancellationToken ct)
        {
            return OnWriteVendorRemarkAsync(context, book, carrierCode, text, actionEnd, ct);
        }

        protected virtual Task<GdsFunctionResult> OnWriteVendorRemarkAsync(DataContext context, GdsBooking book,
            string carrierCode, string text, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            return Task.FromResult(new GdsFunctionResult($"Vendor remark writing is not implemented for {GDSType}"));
        }


        /// <summary>
        /// The base throws; only GDS sessions that issue car vouchers override this.
        /// </summary>
        public virtual Task<GdsFunctionResult> IssueCarVoucherAsync(DataContext context, GdsBooking book, GdsCarSegment carSegment, CancellationToken ct)
        {
            throw new NotSupportedException($"Car voucher issuance is not supported for {GDSType}");
        }


        /// <summary>
        /// The synchronous and asynchronous printer checks call separate hooks, and both are no-ops
        /// by default, so a subclass overrides whichever path its callers use.
        /// </summary>
        public void CheckPrinters(DataContext context, PrintersContext printersContext)
        {
            OnCheckPrinters(context, printersContext);
        }

        protected virtual void OnCheckPrinters(DataContext context, PrintersContext printersContext)
        {
        }
        
        public Task CheckPrintersAsync(DataContext context, PrintersContext printersContext, CancellationToken ct)
        {
            return OnCheckPrintersAsync(context, printersContext, ct);
        }

        protected virtual Task OnCheckPrintersAsync(DataContext context, PrintersContext printersContext, CancellationToken ct)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Hands off to the hook, whose base throws NotSupportedException.
        /// </summary>
        public Task<bool> LoadFareRuleCategoryTextAsync(DataContext context, GdsFareRule gdsFareRule, GdsFareRuleResult gdsFareRuleResult, GdsFareRuleCategory gdsFareRuleCategory, CancellationToken ct)
        {
            return OnLoadFareRuleCategoryTextAsync(context, gdsFareRule, gdsFareRuleResult, gdsFareRuleCategory, ct);
        }

        protected virtual Task<bool> OnLoadFareRuleCategoryTextAsync(DataContext context, GdsFareRule gdsFareRule, GdsFareRuleResult gdsFareRuleResult, GdsFareRuleCategory gdsFareRuleCategory, CancellationToken ct)
        {
            throw new NotSupportedException($"Loading Fare Rule Category Text not supported for {GDSType}");
        }

        /// <summary>
        /// The base throws for every GDS that does not override it.
        /// </summary>
        public virtual Task<bool> HasOpElementAsync(
            DataContext context, object bookReply, CancellationToken ct)
        {
            throw new NotSupportedException($"Method is not supported for {GDSType}.");
        }

        public Task<GdsSeatMap> GetSeatMapAsync(DataContext context, GdsBooking book, List<GdsFlightSegment> flightSegments, List<string> paxIndexes, CancellationToken ct)
        {
            return OnGetSeatMapAsync(context, book, flightSegments, paxIndexes, ct);
        }
        protected virtual Task<GdsSeatMap> OnGetSeatMapAsync(DataContext context, GdsBooking book, List<GdsFlightSegment> flightSegments, List<string> paxIndexes, CancellationToken ct)
        {
            throw new NotImplementedException($"Getting Seat Map is not implemented for {GDSType}");
        }
        /// <summary>
        /// In test mode it returns one result per request, each carrying the test-mode message, and
        /// the hook is not called.
        /// </summary>
        public Task<TakeSeatResult[]> TakeSeatsAsync(DataContext context, GdsBooking book, IEnumerable<TakeSeatRequest> seatsToTake, GdsSeatMap? seatMap, CancellationToken ct)
        {
            if (IsDryRun(context))
            {
                return Task.FromResult(seatsToTake.Select(x => new TakeSeatResult(x, "Test mode. Cannot take seats")).ToArray());
            }

            return OnTakeSeatsAsync(context, book, seatsToTake, seatMap, ct);
        }
        protected virtual Task<TakeSeatResult[]> OnTakeSeatsAsync(DataContext context, GdsBooking book, IEnumerable<TakeSeatRequest> seatsToTake, GdsSeatMap? seatMap, CancellationToken ct)
        {
            throw new NotImplementedException($"Taking seats is not implemented for {GDSType}");
        }

        /// <summary>
        /// In test mode nothing is restored; an empty result is returned together with the recorded
        /// dry-run history event.
        /// </summary>
        public async Task<TakeSeatResults> RestoreSeatsAsync(DataContext context, GdsBooking book, IEnumerable<BookedSeat> seatsToTake, CancellationToken ct)
        {
            if (IsDryRun(context))
            {
                var result = Array.Empty<TakeSeatResult>();
                var historyEvent = await HistoryItemDryRunRestoreSeats.RecordAsync(context, this, ct).ConfigureAwait(false);
                return new TakeSeatResults(result, historyEvent);
            }

            return await OnRestoreSeatsAsync(context, book, seatsToTake, ct).ConfigureAwait(false);
        }

        protected virtual Task<TakeSeatResults> OnRestoreSeatsAsync(DataContext context, GdsBooking book, IEnumerable<BookedSeat> seatsToTake, CancellationToken ct)
        {
            throw new NotSupportedException($"Restoration of booked seats is not implemented for {GDSType}");
        }

        public Task<GdsOptionalServicesOffers> GetOptionalServicesOffersAsync(DataContext context, GdsBooking book, string[] supplierCodes, CancellationToken ct)
        {
            return OnGetOptionalServicesOffersAsync(context, book, supplierCodes, ct);
        }
        protected virtual Task<GdsOptionalServicesOffers> OnGetOptionalServicesOffersAsync(DataContext context, GdsBooking book, string[] supplierCodes, CancellationToken ct)
        {
            throw new NotSupportedException($"Getting optional services offers is not implemented for {GDSType}");
        }
        /// <summary>
        /// In test mode it returns one result per requested service carrying the message, without
        /// calling the hook.
        /// </summary>
        public Task<TakeOptionalServiceResult[]> TakeOptionalServicesAsync(DataContext context, GdsBooking book, IEnumerable<TakeOptionalServiceRequest> optionalServicesToTake, GdsOptionalServicesOffers? offers, CancellationToken ct)
        {
            if (IsDryRun(context))
            {
                return Task.FromResult(optionalServicesToTake.Select(x => new TakeOptionalServiceResult(x, "Test mode. Cannot take seats")).ToArray());
            }

            return OnTakeOptionalServicesAsync(context, book, optionalServicesToTake, offers, ct);
        }
        protected virtual Task<TakeOptionalServiceResult[]> OnTakeOptionalServicesAsync(DataContext context,
            GdsBooking book, IEnumerable<TakeOptionalServiceRequest> optionalServicesToTake,
            GdsOptionalServicesOffers? offers, CancellationToken ct)
        {
            throw new NotSupportedException($"Taking optional services is not implemented for {GDSType}");
        }
        
        /// <summary>
        /// In test mode it records the same HistoryItemDryRunRestoreSeats event that seat
        /// restoration uses and returns an empty result list with it.
        /// </summary>
        public async Task<TakeOptionalServiceResults> RestoreOptionalServicesAsync(DataContext context, GdsBooking book,
            IEnumerable<BookedAncillaryService> servicesToRestore, CancellationToken ct)
        {
            if (IsDryRun(context))
            {
                var historyEvent = await HistoryItemDryRunRestoreSeats.RecordAsync(context, this, ct).ConfigureAwait(false);
                return new TakeOptionalServiceResults(Array.Empty<TakeOptionalServiceResult>(), historyEvent);
            }

            return await OnRestoreOptionalServicesAsync(context, book, servicesToRestore, ct).ConfigureAwait(false);
        }


        protected virtual Task<TakeOptionalServiceResults> OnRestoreOptionalServicesAsync(DataContext context,
            GdsBooking book, IEnumerable<BookedAncillaryService> servicesToRestore, CancellationToken ct)
        {
            throw new NotSupportedException($"Restoration of booked optional services is not implemented for {GDSType}");
        }

    }

}
