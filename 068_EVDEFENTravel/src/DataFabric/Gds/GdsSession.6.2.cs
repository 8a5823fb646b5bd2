/*
 * Gives callers public GDS session operations that mostly pass straight to protected virtual On*
 * hooks. A GDS-specific subclass overrides these hooks; the base versions throw, return a failure
 * result, or do nothing. Itinerary history is cached in the DataContext per PNR, and SSR and
 * ZENBEVIA contact writers clean phone and email text before they write. Operations that change a
 * booking OR flags into BookingChangedParts so later reads know which parts to refresh. Refund
 * operations are blocked in dry-run mode unless the subclass declares its own protection. Static
 * helpers check office availability, compare office countries and flag tickets missing from a PNR
 * as possible ghosts.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BelbeRix;
using BelbeRix.Casting;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Translate.Global.SchemaToSchema;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <inheritdoc cref="IDataContextToken" />
    public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
    {
        #region On functions
        /// <summary>
        /// Hook for writing one SSR of a given type and text for one passenger index. The base
        /// version throws NotSupportedException naming the SSR type and GDSType, so only subclasses
        /// that override it can write single SSRs.
        /// </summary>
        protected virtual Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, string carrierCode, string ssrType, string ssrText, string paxIndex, GdsActionEndEnum actionEnd, CancellationToken ct) => throw new NotSupportedException($"Writing {ssrType} SSR not supported for {GDSType}");
        #endregion

        /// <summary>
        /// Works in three steps. It returns the history already stored in the context for this PNR,
        /// returns null when the session is not ready, and otherwise fetches through the hook. If
        /// book.PNR is null and nothing is cached, the null-conditional comparison is null == null,
        /// so null is returned before readiness is checked.
        /// </summary>
        public async Task<ItineraryHistory> GetItineraryHistoryAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var ih = ItineraryHistory.GetFromContext(context, book.PNR);
            if (ih?.Pnr == book.PNR)
            {
                return ih;
            }
            if (!IsReady)
            {
                return null;
            }
            // This overload stores only a non-null result in the context, so a failed fetch is
            // retried on the next call.
            ih = await OnGetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
            if (ih != null)
                ItineraryHistory.SetToContext(context, ih);

            return ih;
        }

        /// <summary>
        /// Ticket-scoped variant with the same cache and readiness checks. Unlike the booking-only
        /// overload, it stores whatever the hook returns in the context, null included.
        /// </summary>
        public async Task<ItineraryHistory> GetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsTicket tkt, CancellationToken ct)
        {
            var ih = ItineraryHistory.GetFromContext(context, book.PNR);
            if (ih?.Pnr == book.PNR)
            {
                return ih;
            }
            if (!IsReady)
            {
                return null;
            }
            ih = await OnGetItineraryHistoryAsync(context, book, tkt, ct).ConfigureAwait(false);
            ItineraryHistory.SetToContext(context, ih);
            return ih;
        }

        /// <summary>
        /// EMD-scoped variant. Like the ticket overload, it stores the hook's result in the context
        /// even when it is null.
        /// </summary>
        public async Task<ItineraryHistory> GetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsEmd emd, CancellationToken ct)
        {
            var ih = ItineraryHistory.GetFromContext(context, book.PNR);
            if (ih?.Pnr == book.PNR)
            {
                return ih;
            }
            if (!IsReady)
            {
                return null;
            }
            ih = await OnGetItineraryHistoryAsync(context, book, emd, ct).ConfigureAwait(false);
            ItineraryHistory.SetToContext(context, ih);
            return ih;
        }
        /// <summary>
        /// Flags accumulate by OR into BookingChangedParts, and nothing in this method clears them.
        /// Callers use it to ask for extra booking parts to be re-read.
        /// </summary>
        public void RequestRead(GdsBookingPartEnum readParts = GdsBookingPartEnum.Undefined)
        {
            BookingChangedParts |= readParts;
        }


        /// <summary>
        /// Passes straight to the subclass hook, with no session or dry-run checks here.
        /// </summary>
        public Task<bool> SendImrFileAsync(DataContext context, CancellationToken ct)
        {
            return OnSendImrFileAsync(context, ct);
        }

        #region WriteSsrAsync
        public Task<GdsFunctionResult> WriteCtcmZenbeviaAsync(DataContext context, GdsBooking book, string carrierCode, string phone, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            // CTCM ZENBEVIA text is the phone with '+' and spaces removed. For example, "+44 20 1234"
            // becomes "CTCM 44201234". Only this ZENBEVIA is written with completionOnly set.
            var zenbeviaText = $"CTCM {FixCtcmZenbeviaText(phone)}";
            // Phone ZENBEVIA lines pass clearText: true, while the email variant below passes
            // false.
            return WriteZenbeviaAsync(context, book, carrierCode, zenbeviaText, actionEnd, ct, clearText: true);
        }

        public Task<GdsFunctionResult> WriteCtceZenbeviaAsync(DataContext context, GdsBooking book, string carrierCode, string email, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            var zenbeviaText = $"CTCE {FixCtceZenbeviaText(email)}";
            return WriteZenbeviaAsync(context, book, carrierCode, zenbeviaText, actionEnd, ct, clearText: false);
        }

        public Task<GdsFunctionResult> WriteCtcmSsrAsync(DataContext context, GdsBooking book, string carrierCode, string phone,
            GdsPassenger pax, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            // The phone is stripped of '+' and spaces, then written as an SSR of type CTCM against
            // this passenger's PaxIndex.
            var ssrText = FixCtcmSsrText(phone);
            return WriteSsrAsync(context, book, carrierCode, "CTCM", ssrText, pax.PaxIndex, actionEnd, ct);
        }

        public Task<GdsFunctionResult> WriteCtceSsrAsync(DataContext context, GdsBooking book, string carrierCode, string email,
            GdsPassenger pax, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            var ssrText = FixCtceSsrText(email);
            return WriteSsrAsync(context, book, carrierCode, "CTCE", ssrText, pax.PaxIndex, actionEnd, ct);
        }

        /// <summary>
        /// Batch entry point. It refuses to run on a session whose SessionData is null, which means
        /// a closed session, and throws BreakProcessingException.
        /// </summary>
        public Task<GdsFunctionResult> WriteSsrAsync(DataContext context, GdsBooking book, WriteSsrData[] ssrData, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            if (SessionData == null)
                throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

            // MainPart is flagged before the write starts, so the booking is re-read even if the
            // batch fails partway.
            BookingChangedParts |= GdsBookingPartEnum.MainPart;
            return OnWriteSsrAsync(context, book, ssrData, actionEnd, ct);
        }

        /// <summary>
        /// Writes the batch in order and stops at the first failure. The failure result carries
        /// LastCommandError and, in WrittenText, the SSR lines already written, joined by newlines.
        /// On success every written line is returned the same way.
        /// </summary>
        protected virtual async Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, WriteSsrData[] ssrData, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            var written = new List<string>();

            foreach (var data in ssrData)
            {
                // An entry with one or more references writes one SSR per Tattoo reference, using
                // the tattoo as the passenger index. An entry whose References is null or empty
                // writes once with a null passenger index. For example, two entries, the first
                // with two tattoo references and the second with none, make three writes.
                if (data.References?.Length > 0)
                {
                    foreach (var reference in data.References)
                    {
                        // References of any type other than Tattoo fall through the switch and are
                        // skipped without error.
                        switch (reference.RefType)
                        {
                            case GdsReferenceTypeEnum.Tattoo:
                                var r = await WriteSsrAsync(context, book, data.CarrierCode, data.SsrType, data.SsrText, reference.Tattoo, actionEnd, ct).ConfigureAwait(false);
                                // A result that is OK but has null WrittenText also counts as a
                                // failure and ends the batch.
                                if (r.OK && r.WrittenText != null)
                                {
                                    written.Add(r.WrittenText);
                                }
                                else
                                {
                                    return new GdsFunctionResult(LastCommandError)
                                    {
                                        WrittenText = string.Join("\n", written)
                                    };
                                }

                                break;
                        }
                    }
                }
                else
                {
                    var result = await WriteSsrAsync(context, book, data.CarrierCode, data.SsrType, data.SsrText, null, actionEnd, ct).ConfigureAwait(false);
                    if (result.OK && result.WrittenText != null)
                    {
                        written.Add(result.WrittenText);
                    }
                    else
                    {
                        return new GdsFunctionResult(LastCommandError)
                        {
                            WrittenText = string.Join("\n", written)
                        };
                    }
                }
            }

            // An empty ssrData array reaches this line at once and returns success with an empty
            // WrittenText.
            return new GdsFunctionResult(actionEnd, true)
            {
                WrittenText = string.Join("\n", written)
            };
        }
        #endregion

        /// <summary>
        /// The free text always gets the CKIN cleanup, whatever ssrType is. Unlike FixAddSsrText,
        /// this overload does not handle CTCE email text separately.
        /// </summary>
        public Task<GdsFunctionResult> WriteSsrAsync(DataContext context, GdsBooking book, AddSsrTypeEnum ssrType, string carrierCode, string freeText,
            GdsActionEndEnum actionEnd, PaxOnSegment[] paxOnSegments, CancellationToken ct)
        {
            var text = FixCkinSsrText(freeText);
            return OnWriteSsrAsync(context, book, ssrType, carrierCode, text, paxOnSegments, actionEnd, ct);
        }

        /// <summary>
        /// The base version throws NotSupportedException, so typed SSRs with segment and passenger
        /// lists work only where a subclass overrides this.
        /// </summary>
        protected virtual Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, AddSsrTypeEnum ssrType, string carrierCode, string text, PaxOnSegment[] paxOnSegments, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            throw new NotSupportedException($"Writing {ssrType} SSR not supported for {GDSType}");
        }


        /// <summary>
        /// Converts <paramref name="freeText"/> to a gds compatible value.
        /// </summary>
        public virtual string FixCkinSsrText(string freeText)
        {
            // Only A-Z 0-9 and space are accepted.
            // Maximum length is 70 characters.
            return Regex.Replace(freeText.ToUpperInvariant(), "[^A-Z 0-9]", "").TrimEnd().Truncate(70, false);
        }

        /// <summary>
        /// Same transformation as FixCtcmSsrText, so "+1 555 0100" becomes "15550100"; dashes and
        /// other characters are kept. The two are separate virtual methods so a subclass can format
        /// the ZENBEVIA and SSR forms differently.
        /// </summary>
        public virtual string FixCtcmZenbeviaText(string phone)
        {
            return phone.ReplaceAll("+", "").ReplaceAll(" ", "");
        }

        /// <summary>
        /// Removes '+' and spaces only, matching the ZENBEVIA version by default.
        /// </summary>
        public virtual string FixCtcmSsrText(string phone)
        {
            return phone.ReplaceAll("+", "").ReplaceAll(" ", "");
        }

        /// <summary>
        /// Fix email symbols
        /// </summary>
        /// <param name="email">Format [prefix@server.domain]</param>
        /// <returns>Fixed for ZENBEVIA [prefix//server.domain]</returns>
        public virtual string FixCtceZenbeviaText(string email)
        {
            return email.ReplaceAll("@", "//").ReplaceAll("_", "..");
        }

        /// <summary>
        /// Fix email for SSR
        /// </summary>
        /// <param name="email">Format [prefix@server.domain]</param>
        /// <returns>Fixed for SSR line [prefix//server.domain]</returns>
        public virtual string FixCtceSsrText(string email)
        {
            // Same rewrite as FixCtceZenbeviaText and overridable on its own.
            return email.ReplaceAll("@", "//").ReplaceAll("_", "..");
        }

        /// <summary>
        /// Maps a CTC SSR code to a phone type. Any other code, null included, returns null.
        /// </summary>
        public static PhoneTypeEnum? GetPhoneTypeFormCtc(string ssrType)
        {
            switch (ssrType)
            {
                case "CTCM":
                    return PhoneTypeEnum.Mobile;
                case "CTCA":
                    return PhoneTypeEnum.Agency;
                case "CTCH":
                    return PhoneTypeEnum.Home;
                case "CTCB":
                    return PhoneTypeEnum.Business;
                case "CTCP":
                    return PhoneTypeEnum.Other;
            }
            return null;
        }

        /// <summary>
        /// Returns null when the office is usable; otherwise it returns readable error text.
        /// NotImplementedException and PostponeNeededException become messages, while any other
        /// exception propagates to the caller.
        /// </summary>
        public static async Task<string> CheckOfficeAvailabilityAsync(DataContext parentContext, GdsEnum gds, string officeId, CancellationToken ct, string organizationId = null)
        {
            // All work runs in a child context that is disposed asynchronously when the method
            // exits.
            var context = new DataContext(parentContext);
            await using var contextDisposal = context.ConfigureAwait(false);
            try
            {
                // If the queue cache returns any queues for this office, given a time 25 hours
                // before the current UTC time, the office is taken to exist and no session is
                // opened.
                var queues = await GetAllQueuesFromCacheAsync(context, gds, officeId, UnitTestHelpers.UtcNow.AddHours(-25), ct).ConfigureAwait(false);
                if (queues?.Length > 0)
                {
                    // ok, office exists
                    return null;
                }

                // Otherwise it opens or reuses a session for the GDS with no office specified and
                // asks that session's hook about the office.
                var sessionResult = await GetOrCreateOpenedSessionAsync(context, gds, null, ct: ct).ConfigureAwait(false);
                if (!sessionResult.Ok)
                {
                    // The error text falls back in order: the result's error message, the
                    // session's last command error, then a generic message naming the GDS and
                    // office.
                    var errorText = sessionResult.Error?.ErrorMsg ?? sessionResult.Session?.LastCommandError ?? $"Cannot create {gds} session for {PccName(gds)} {officeId}.";
                    return errorText;
                }

                var result = await sessionResult.Session.OnCheckOfficeAvailabilityAsync(context, officeId, ct, organizationId).ConfigureAwait(false);
                // A false answer is reported with the failing command and its GDS error text.
                return result ? null : $"Command \"{sessionResult.Session.LastErrorCommand}\" returns error \"{sessionResult.Session.LastCommandError}\".";

            }
            catch (NotImplementedException)
            {
                return $"{PccName(gds)} availability check is not implemented for {gds}.";
            }
            catch (PostponeNeededException ex)
            {
                // Prefers the exact command and GDS error when both are set; otherwise it uses the
                // exception's Reason.
                if (ex.GdsCommand != null && ex.GdsError != null)
                {
                    return $"Command \"{ex.GdsCommand}\" returns error \"{ex.GdsError}\".";
                }
                return ex.Reason;
            }
        }

        /// <summary>
        /// The base version throws NotImplementedException, which CheckOfficeAvailabilityAsync
        /// turns into a "not implemented" message.
        /// </summary>
        protected virtual Task<bool> OnCheckOfficeAvailabilityAsync(DataContext context, string officeId, CancellationToken ct, string organizationId = null)
        {
            throw new NotImplementedException();
        }

        public Task<bool> UpdateTkElementAsync(DataContext context, GdsBooking book, TkElementUpdate tkUpdate, CancellationToken ct)
        {
            return OnUpdateTkElementAsync(context, book, tkUpdate, ct);
        }

        /// <summary>
        /// The base version does not throw. It records an "UpdateTkElement" error and returns
        /// false.
        /// </summary>
        protected virtual Task<bool> OnUpdateTkElementAsync(DataContext context, GdsBooking book, TkElementUpdate tkUpdate, CancellationToken ct)
        {
            SetLastCommandError("UpdateTkElement", AnalyzeErrorResult.Error($"Not implemented for {GDSType}"));
            return Task.FromResult(false);
        }

        public virtual Task<IEnumerable<Tax>> GetCountryTaxesAsync(DataContext context, string countryCode, CancellationToken ct)
        {
            throw new NotImplementedException("GetCountryTaxesAsync not imnplemented");
        }

        public virtual Task<List<CarrierTaxInfo>> UpdateTaxInfoAsync(DataContext context, string taxCode, CancellationToken ct)
        {
            throw new NotImplementedException("UpdateTaxInfoAsync not imnplemented");
        }

        /// <summary>
        /// By default it reports the ticket as not in the booking, with no error text.
        /// </summary>
        public virtual Task<(bool Ok, string Error)> IsTicketInBookingAsync(DataContext context, string pnr, string ticketNo, CancellationToken ct)
        {
            return Task.FromResult(((bool)false, (string)null));
        }

        /// <summary>
        /// By default no cryptic response is available, and null is returned.
        /// </summary>
        public virtual Task<string> GetTicketCrypticResponseAsync(DataContext context, string ticketNo, CancellationToken ct)
        {
            return Task.FromResult((string)null);
        }

        /// <summary>
        /// Sets a flag that nothing in this file resets.
        /// </summary>
        public void MarkAsBroken()
        {
            _broken = true;
        }

        public virtual void UpdateTicketFromBooking(DataContext context, GdsTicket gdsTicket, GdsBooking gdsBooking)
        {
        }

        public bool IsAlienPcc(DataContext context, string rebookPcc, string basePcc)
        {
            return IsAlienPcc(context, GDSType, rebookPcc, basePcc);
        }

        /// <summary>
        /// An office counts as alien when the two offices' country codes differ. If neither office
        /// is found, both codes are null and the PCC is not alien; if only one is found, it is
        /// alien.
        /// </summary>
        public static bool IsAlienPcc(DataContext context, GdsEnum gds, string rebookPcc, string basePcc)
        {
            var rebookOffice = GdsOfficeInfo.GetOfficeInfo(context, gds, rebookPcc);
            var baseOffice = GdsOfficeInfo.GetOfficeInfo(context, gds, basePcc);
            return rebookOffice?.GetCountryCode(context) != baseOffice?.GetCountryCode(context);
        }

        /// <summary>
        /// Sets IsDirty; nothing in this file clears it.
        /// </summary>
        public void MarkAsDirty()
        {
            IsDirty = true;
        }

        #region Remove seats

        /// <summary>
        /// Synchronous and asynchronous forms each pass to their own hook, and both base hooks
        /// throw NotImplementedException.
        /// </summary>
        public bool RemoveSeatsFromSegment(DataContext context, int segmentNo, bool ignoreError = false)
        {
            return OnRemoveSeatsFromSegment(context, segmentNo, ignoreError);
        }

        protected virtual bool OnRemoveSeatsFromSegment(DataContext context, int segmentNo, bool ignoreError)
        {
            throw new NotImplementedException($"OnRemoveSeatsFromSegmentAsync is not implemented for {GDSType} session");
        }

        public Task<bool> RemoveSeatsFromSegmentAsync(DataContext context, int segmentNo, CancellationToken ct, bool ignoreError = false)
        {
            return OnRemoveSeatsFromSegmentAsync(context, segmentNo, ct, ignoreError);
        }

        protected virtual Task<bool> OnRemoveSeatsFromSegmentAsync(DataContext context, int segmentNo, CancellationToken ct, bool ignoreError)
        {
            throw new NotImplementedException($"OnRemoveSeatsFromSegmentAsync is not implemented for {GDSType} session");
        }

        #endregion

        /// <summary>
        /// Same sync and async pattern as seat removal; both base hooks throw
        /// NotImplementedException.
        /// </summary>
        public bool RemoveLoyaltyCard(DataContext context, string id, bool ignoreError = false)
        {
            return OnRemoveLoyaltyCard(context, id, ignoreError);
        }

        protected virtual bool OnRemoveLoyaltyCard(DataContext context, string id, bool ignoreError)
        {
            throw new NotImplementedException($"OnRemoveLoyaltyCard is not implemented for {GDSType} session");
        }

        public Task<bool> RemoveLoyaltyCardAsync(DataContext context, string id, CancellationToken ct, bool ignoreError = false)
        {
            return OnRemoveLoyaltyCardAsync(context, id, ct, ignoreError);
        }

        protected virtual Task<bool> OnRemoveLoyaltyCardAsync(DataContext context, string id, CancellationToken ct, bool ignoreError)
        {
            throw new NotImplementedException($"OnRemoveLoyaltyCardAsync is not implemented for {GDSType} session");
        }

        /// <summary>
        /// Returns the booking response or null. Every failure, including the base hook's
        /// NotImplementedException, is logged at Debug level and turned into null, so callers
        /// cannot tell why it failed.
        /// </summary>
        public async Task<object> CreateBookingAsync(DataContext context, CancellationToken ct)
        {
            object response = null;
            try
            {
                // A false result from either preparation step is raised as an exception so the
                // shared catch below handles it.
                if (!await IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false))
                    throw new Exception("IgnoreAndFlushAaaAsync returns false");
                if (!await ClearDataAsync(context).ConfigureAwait(false))
                    throw new Exception("ClearDataAsync returned false");
                // Order matters: pending work is flushed and data cleared before the new booking
                // is created, then it is read back by its PNR.
                var book = await OnCreateBookingAsync(context, ct).ConfigureAwait(false);
                response = await GetBookResponseByPnrAsync(context, book.PNR, ct, GdsBookingPartEnum.Undefined, false).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _logger.Debug(ex, "CreateBookingAsync failed with exception");
                // Nothing to do. Just ignore: response=null
            }
            return response;
        }

        protected virtual Task<GdsBooking> OnCreateBookingAsync(DataContext context, CancellationToken ct)
        {
            throw new NotImplementedException($"Gds session of type {GDSType} does not support creating a new booking");
        }

        public async Task<RecoveryHxSegmentsResult> RecoveryHxSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] toRestore, CancellationToken ct)
        {
            // HxRecovered is stamped only when the hook reports Recovered. It uses
            // DateTime.UtcNow, not the UnitTestHelpers clock used elsewhere in this class.
            var result = await OnRecoveryHxSegmentsAsync(context, book, toRestore, ct).ConfigureAwait(false);
            if (result.Recovered)
            {
                book.HxRecovered = DateTime.UtcNow;
            }
            return result;
        }

        protected virtual Task<RecoveryHxSegmentsResult> OnRecoveryHxSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] toRestore, CancellationToken ct)
        {
            throw new NotImplementedException($"OnRestoreHxSegmentsAsync is not implemented for {GDSType} session");
        }

        /// <summary>
        /// A subclass overrides this with true when its own refund hook handles dry-run mode;
        /// otherwise the base method blocks the refund in dry run.
        /// </summary>
        protected virtual bool RefundTicketTaxesHasOwnDryRunProtection => false;

        /// <summary>
        /// In dry run the refund is refused: it records a NoRepeat "TaxRefund" error and returns
        /// false without calling the hook.
        /// </summary>
        public async Task<bool> RefundTicketTaxesAsync(DataContext context, TicketToRefund toRefund, bool pnrReload, CancellationToken ct)
        {
            if (!RefundTicketTaxesHasOwnDryRunProtection && IsDryRun(context))
            {
                _logger.Warning("Test mode. Cannot make RefundTicketTaxesAsync");
                SetLastCommandError("TaxRefund", AnalyzeErrorResult.NoRepeat("Processing aborted because test mode is enabled."));
                return false;
            }

            // MainPart and Tickets are flagged before the hook runs, so both are re-read even if
            // the refund fails.
            BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets;
            var isRefunded = await OnRefundTicketTaxesAsync(context, toRefund, pnrReload, ct).ConfigureAwait(false);
            // Only a successful refund marks the TicketToRefund as refunded and sets RefundTimeUtc
            // from the UnitTestHelpers clock.
            if (isRefunded)
            {
                toRefund.Refunded = true;
                toRefund.RefundTimeUtc = UnitTestHelpers.UtcNow;
            }
            return isRefunded;
        }

        protected virtual Task<bool> OnRefundTicketTaxesAsync(DataContext context, TicketToRefund toRefund, bool pnrReload, CancellationToken ct)
        {
            throw new NotImplementedException($"OnRefundTicketTaxesAsync is not implemented for {GDSType} session");
        }

        /// <summary>
        /// Same opt-out as RefundTicketTaxesHasOwnDryRunProtection, for voluntary refunds.
        /// </summary>
        protected virtual bool VoluntaryRefundTicketHasOwnDryRunProtection => false;


        public PrintersContext PrintersContext { get; private set; }
        /// <summary>
        /// Same dry-run guard and change flags as the tax refund, but the hook's task is returned
        /// directly and toRefund is not updated here.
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

        protected virtual Task<bool> OnVoluntaryRefundTicketAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
        {
            // The base hook throws NotSupportedException, unlike most other base hooks in this
            // file, which throw NotImplementedException.
            throw new NotSupportedException($"OnVoluntaryRefundTicketAsync is not implemented for {GDSType} session");
        }

        /// <summary>
        /// Inspects an outside session license on a session that has no license of its own. Empty
        /// license data returns false; every other path that finishes returns true. The license and
        /// session data are attached only for the call and detached again in the finally block.
        /// </summary>
        public async Task<bool> InspectSessionAsync(DataContext context, CoreLicenseToInspect toInspect, CancellationToken ct)
        {
            if (SessionLicense != null)
                throw new FatalFunctionCallException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "You cannot use this method with an attached license.");
            if (string.IsNullOrEmpty(toInspect.License.Data))
                return false;

            SessionLicense = toInspect.License;
            // Marks the session as restored and not terminated, so it can act on the deserialized
            // state.
            _restored = true;
            _terminated = false;

            try
            {
                SessionData = DeserializeSessionData(SessionLicense.Data);
                if (!string.IsNullOrWhiteSpace(SessionData.MandatoryCommand))
                {
                    // The command and AAA are read before the call, so the log shows the values
                    // from before the command ran.
                    var cmd = SessionData.MandatoryCommand;
                    var aaa = SessionData.AAA;
                    // After a mandatory command, whether it succeeded or failed, control drops to
                    // termination below.
                    var result = await CallMandatoryCommandAsync(context).ConfigureAwait(false);
                    if (result)
                        _logger.Information("Called mandatory command \"{Command}\" for session {SessionId} with PNR {Pnr}", cmd, toInspect.License.Token, aaa);
                    else
                    {
                        _logger.Fatal("Cannot call mandatory command: \"{Command}\" for session {SessionId} with PNR {Pnr}", cmd, toInspect.License.Token, aaa);
                    }
                }
                else
                {
                    // Only the CheckBookingConnection action gets a connection check. Any other
                    // action, or a failed check, ends in termination.
                    var checkResult = (toInspect.InspectAction == InspectionActionEnum.CheckBookingConnection);
                    if (checkResult)
                        checkResult = await CheckConnectionAsync(context, false, ct).ConfigureAwait(false);

                    if (checkResult)
                    {
                        _logger.Debug("Session {SessionId} successfully checked", toInspect.License.Token);
                        // A healthy checked session returns without being terminated.
                        return true;
                    }
                }

                _logger.Debug("Session {SessionId} termination", toInspect.License.Token);
                await TerminateAsync(context, true).ConfigureAwait(false);
                return true;
            }
            finally
            {
                SessionLicense = null;
                SessionData = null;
            }
        }

        /// <summary>
        /// No-op by default; subclasses may fill pricing groups.
        /// </summary>
        public virtual void FillPricingGroup(ToTicketDescriptor toTicketDescriptor)
        {
            // do nothing
        }

        /// <summary>
        /// Returns true at the first new segment that has no match among the booking's current
        /// segments, or whose departure, arrival or flight number differs, and records a history
        /// item when it does. Only new segments are looped over, so segments dropped from the
        /// booking are not detected. An empty newSegments returns false.
        /// </summary>
        public bool HasSegmentChange(DataContext context, GdsBooking book, GdsFlightSegment[] newSegments)
        {
            var segments = book.GetAllFlightSegments(context, false);
            foreach (var newSegment in newSegments)
            {
                var curSegment = segments.FirstOrDefault(x =>
                        newSegment.Same(x, true, true));
                if (curSegment == null || curSegment.DepartureDateTime != newSegment.DepartureDateTime || curSegment.ArrivalDateTime != newSegment.ArrivalDateTime ||
                    !Comparer.FlightNumberComparer.Default.Equals(curSegment.FlightNumber, newSegment.FlightNumber))
                {
                    HistoryItemFindBetterValueChangedSegment.Record(context, this, CurrentPCC, segments, newSegments);
                    return true;
                }
            }


            return false;
        }

        public static async Task CheckForGhostsAsync(DataContext context, GdsBooking book,
            List<string> unprocessedTicketNumbers, ILogger logger, CancellationToken ct)
        {
            // An empty list returns before the booking's tickets are loaded.
            if (unprocessedTicketNumbers.Count == 0)
                return;
            logger?.Debug("CheckForGhostsAsync unprocessedTicketNumbers={@UnprocessedTicketNumbers}", unprocessedTicketNumbers);

            var tickets = await book.GetTicketsAsync(context, ct, true).ConfigureAwait(false);
            foreach (var tktNo in unprocessedTicketNumbers)
            {
                // Ticket numbers not found among the booking's tickets are skipped.
                var tkt = tickets.FirstOrDefault(t => t.IsTicketNo(tktNo));
                if (tkt == null)
                    continue;
                // Skips tickets already deleted from the PNR, not actual, or already holding a
                // ghost-suspicion value, whether true or false.
                if (tkt.IsDeletedFromPnr || tkt.SuspicionOfGhosted.HasValue || !tkt.IsActual)
                {
                    // Already marked
                    continue;
                }
                // Simple technique to be sure that tickets not found on PNR are removed, or marked for removal.
                {
                    // The caller's cache and backend hints are saved so the forced backend read
                    // below can change them and the finally block can restore them.
                    var cacheUse = context.CacheUse;
                    var backendHints = context.BackendHints;
                    try
                    {
                        // Forces a fresh backend read of the ticket with obsolescence allowed,
                        // recovery mode off and the price cache bypassed.
                        context.CacheUse = CacheUseHint.UpdateFromBackend;
                        context.BackendHints = BackendHintEnum.ObsolescenceAllowed | BackendHintEnum.DisableRecoveryMode | BackendHintEnum.ByPassPriceCache;

                        var ticket = await tkt.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
                        // The ticket is only merged back when the sync produced data (Synchronized or
                        // Empty). If it is not actual after the update, the flag is set to false,
                        // so this ticket is skipped on later calls.
                        if (ticket!=null && ticket.SyncState is SyncStateEnum.Synchronized or SyncStateEnum.Empty)
                        {
                            await tkt.UpdateFromTicketAsync(context, ticket, ct: ct, raiseSyncError: false).ConfigureAwait(false);
                            if (!ticket.IsActual)
                            {
                                tkt.SuspicionOfGhosted = false;
                                await tkt.SaveAsync(context, ct: ct).ConfigureAwait(false);
                            }
                        }
                    }
                    finally
                    {
                        context.CacheUse = cacheUse;
                        context.BackendHints = backendHints;
                    }

                    // For a booking split from another PNR, or one with split facts, the ticket
                    // stays in this booking. It is marked deleted, with PaxIndex "split", only if
                    // its passenger is deleted; its suspicion flag is not changed.
                    if (book.SplitFromPnr != null || (book.SplitFacts != null && book.SplitFacts.Length > 0))
                    {
                        // it is not wise, maybe, move a ticket to a different object(not pnr).
                        // It is better to keep ticket here, in original booking.
                        var pax = tkt.GetPassenger(context, book);
                        if (pax?.IsDeleted == true)
                        {
                            tkt.PaxIndex = "split";
                            tkt.IsDeletedFromPnr = true;
                            await tkt.SaveAsync(context, ct: ct).ConfigureAwait(false);
                        }
                    }
                    // If first attempt to notice tkt,
                    // we notice but do not remove ticket.
                    else if (tkt.SuspicionOfGhosted == null)
                    {
                        tkt.SuspicionOfGhosted = true;
                        logger?.Debug("Ticket {TicketNo} marked SuspicionOfGhosted", tkt.TicketNo);
                        await tkt.SaveAsync(context, ct: ct).ConfigureAwait(false);
                    }

                    // Every ticket that gets this far, split case included, is marked not actual
                    // and given sync state Empty.
                    tkt.IsActual = false;
                    await tkt.SetSyncResultAsync(context, SyncStateEnum.Empty, ct: ct).ConfigureAwait(false);
                }
            }
        }

        /// <inheritdoc cref="OnReEnterCommissionsAsync" />
        public Task<GdsFunctionResult> ReEnterCommissionsAsync(DataContext context, GdsBooking book, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            // Dry run returns a failure result without calling the hook.
            if (IsDryRun(context))
            {
                return Task.FromResult(new GdsFunctionResult("Test mode. Cannot make CommitChanges"));
            }
            return OnReEnterCommissionsAsync(context, book, actionEnd, ct);
        }

        /// <summary>
        /// Re-enter commissions: Remove SAVemounts, Re-enter SAVelegs and SAVetaxes. 
        /// </summary>
        protected virtual Task<GdsFunctionResult> OnReEnterCommissionsAsync(DataContext context, GdsBooking book, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            // The base version returns a failure result instead of throwing, so callers can check
            // the result.
            return Task.FromResult(new GdsFunctionResult($"Re-enter of commissions is not implemented for {GDSType}"));
        }

        /// <summary>
        /// No-op by default; it returns a completed task.
        /// </summary>
        public virtual Task ApplyRemarkCreationDateAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            return Task.CompletedTask;
        }

        public string FixAddSsrText(AddSsrTypeEnum ssrType, string freeText)
        {
            string text = ssrType == AddSsrTypeEnum.CTCE ?
                FixCtceSsrText(freeText.Trim()).ToUpperInvariant() :
                FixCkinSsrText(freeText);
            return text;
        }
    }
}
