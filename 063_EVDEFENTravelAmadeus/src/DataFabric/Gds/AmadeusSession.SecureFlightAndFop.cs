/*
 * Adds three groups of features to the Amadeus session: writing passenger DOCS special service
 * requests, cleaning remark text, and clearing or writing forms of payment and commission. The
 * DOCS overloads all build a list of GdsSsr entries from passenger PersonInfo and write them in
 * one PNR_AddMultiElements_WriteSSRs call. If that write fails and the function asks for a
 * ticketing element, they fall back to writing one. On success they optionally wait and then
 * re-read the booking. The FOP methods first clear the old payment, then write the new one either
 * once or once per distinct segment group. After each write they replace or drop the cached
 * booking reply held for PNRLock. Failures are reported through LastCommandError or a false
 * return.
 */
using System;
using System.Collections.Generic;
using VCard;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.API.Internal;
using Serilog;
using BrivoLio;
using BelbeRix;
using webservices.amadeus;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.Processor.Actions;
using GdsSession = EVDEFEN.Travel.DataFabric.Gds.GdsSession;

// ReSharper disable once CheckNamespace

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
    {
        /// <summary>
        /// Synchronous DOCS writer that covers every passenger whose PersonInfo has the
        /// SecureFlight completeness flag; the other passengers are skipped without error. A null
        /// carrierCode becomes "YY". The result is a failure carrying LastCommandError if nothing
        /// could be written, or the re-read error if the re-read fails. Otherwise it is the
        /// successful write result.
        /// </summary>
        protected override GdsSession.GdsFunctionResult OnApplyPaxSecureFlightInfo(DataContext context, GdsBooking book,
            string carrierCode, GdsActionEndEnum actionEnd, int delayBeforeReread)
        {
            var list = new List<GdsSsr>();
            foreach (var pax in book.GetPassengers(context,false))
            {
                if (pax.PersonInfo == null || !pax.PersonInfo.Completeness.HasFlag(GdsPersonInfoCompletenessEnum.SecureFlight))
                    continue;
                var info = pax.PersonInfo;
                // The free text is formatted with the en-US culture so month names stay English,
                // then upper-cased. Example: birthday 5 Mar 1980, female, not infant, DOE, JANE,
                // middle MARIE gives "----05MAR80-F--DOE-JANE-MARIE". An infant male with no
                // middle name gives "...-MI--DOE-JOHN". Each SSR references one passenger by
                // PaxIndex.
                list.Add(new GdsSsr(null, 0, carrierCode??"YY", "DOCS", "HK", new[]
                {
                    string.Format(CultureInfo.GetCultureInfo("en-US"), "----{0:ddMMMyy}-{1}{2}--{3}-{4}{5}", info.Birthday,
                        info.Sex == SexEnum.F ? "F" : "M", info.IsInfant.HasValue && info.IsInfant.Value ? "I" : "",
                        info.FamilyName, info.FirstName,string.IsNullOrWhiteSpace(info.MiddleName)?"":"-"+info.MiddleName).ToUpperInvariant()
                }, new[]
                {
                    new GdsReference(GdsReferenceTypeEnum.Passenger, pax.PaxIndex)
                }, "1"));
            }
            // An empty list returns a failure result instead of sending an empty request.
            if (list.Count == 0)
                return new GdsSession.GdsFunctionResult("No info to write");
            var fn = new PNR_AddMultiElements_WriteSSRs(this, list.ToArray(), actionEnd);
            var written = fn.WriteSsrs(context);
            // The ticketing-element fallback runs only when the SSR write failed, the function set
            // NeedTkElement, and an end action was requested. That write counts as success when
            // WriteTkOk returns non-null.
            if (!written && fn.NeedTkElement && actionEnd != GdsActionEndEnum.None)
            {
                var func = new PNR_AddMultiElements_TicketElement(this, actionEnd);
                written = func.WriteTkOk(context) != null;
            }

            var writeResult = written
                ? new GdsSession.GdsFunctionResult(actionEnd, true)
                : new GdsSession.GdsFunctionResult(LastCommandError);
            if (!writeResult.OK)
                return writeResult;

            // delayBeforeReread is in seconds; with 3 the thread blocks 3000 ms. Zero or negative
            // values skip the wait.
            if (delayBeforeReread > 0)
                Thread.Sleep(delayBeforeReread * 1000);
            // A failed re-read replaces the result even though the write already succeeded, so
            // callers see the write as failed.
            var readResult = OnReRead(context, book);
            if (!readResult.OK)
                return readResult;
            return writeResult;
        }

        /// <summary>
        /// Async twin of the synchronous overload, with the same SSR text, fallback and result
        /// rules. The wait goes through Task.Delay, so ct can cancel it, and ct is also passed to
        /// every remote call.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnApplyPaxSecureFlightInfoAsync(DataContext context,
            GdsBooking book, string carrierCode, GdsActionEndEnum actionEnd, int delayBeforeReread,
            CancellationToken ct)
        {
            var ssrs = new List<GdsSsr>();
            foreach (var pax in book.GetPassengers(context,false))
            {
                if (pax.PersonInfo == null || !pax.PersonInfo.Completeness.HasFlag(GdsPersonInfoCompletenessEnum.SecureFlight))
                    continue;
                var info = pax.PersonInfo;
                var ssr = new GdsSsr(null, 0, carrierCode??"YY", "DOCS", "HK", new[]
                {
                    string.Format(CultureInfo.GetCultureInfo("en-US"), "----{0:ddMMMyy}-{1}{2}--{3}-{4}{5}", info.Birthday,
                        info.Sex == SexEnum.F ? "F" : "M", info.IsInfant.HasValue && info.IsInfant.Value ? "I" : "",
                        info.FamilyName, info.FirstName,string.IsNullOrWhiteSpace(info.MiddleName)?"":"-"+info.MiddleName).ToUpperInvariant()
                }, new[]
                {
                    new GdsReference(GdsReferenceTypeEnum.Passenger, pax.PaxIndex)
                }, "1");
                ssrs.Add(ssr);
            }
            if (ssrs.Count == 0)
                return new GdsSession.GdsFunctionResult("No info to write");
            var fn = new PNR_AddMultiElements_WriteSSRs(this, ssrs.ToArray(), actionEnd);
            var written = await fn.WriteSsrsAsync(context, ct).ConfigureAwait(false);
            if (!written && fn.NeedTkElement && actionEnd != GdsActionEndEnum.None)
            {
                var func = new PNR_AddMultiElements_TicketElement(this, actionEnd);
                written = (await func.WriteTkOkAsync(context, ct).ConfigureAwait(false)) != null;
            }

            // With no write, the error is taken from LastCommandError, which the failed function
            // calls are expected to have set.
            var writeResult = written?new GdsSession.GdsFunctionResult(actionEnd,true):new GdsSession.GdsFunctionResult(LastCommandError);
            if (!writeResult.OK)
                return writeResult;

            if (delayBeforeReread > 0)
                await Task.Delay(delayBeforeReread*1000, ct).ConfigureAwait(false);
            var readResult = await OnReReadAsync(context,book,ct).ConfigureAwait(false);
            if (!readResult.OK)
                return readResult;
            return writeResult;
        }

        /// <summary>
        /// Builds one DOCS per PaxCarrierPair, so the same passenger can get SSRs for several
        /// carriers, and each pair's own carrier is used, defaulting to "YY". A passenger without
        /// PersonInfo or without the SecureFlight flag produces nothing for that pair.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnApplyPaxSecureFlightInfoAsync(DataContext context, GdsBooking book, IEnumerable<PaxCarrierPair> requiredDocs, GdsActionEndEnum actionEnd,
            int delayBeforeReread, CancellationToken ct)
        {
            var ssrs = new List<GdsSsr>();
            foreach (var requiredDoc in requiredDocs)
            {
                var pax = requiredDoc.Passenger;
                // HasFlag with the combined value is true only when both SecureFlight and Passport
                // are set. In that case a passport-style text is written; with SecureFlight alone
                // the else branch writes the name-and-birthday form.
                if (pax.PersonInfo != null && pax.PersonInfo.Completeness.HasFlag(GdsPersonInfoCompletenessEnum.SecureFlight | GdsPersonInfoCompletenessEnum.Passport))
                {
                    var info = pax.PersonInfo;
                    // Field order is document country, number, nationality, birthday, sex plus
                    // optional infant marker, expiry, family name, then given names. Example:
                    // "P-USA-123-USA-05MAR80-F-01JAN30-DOE-JANE".
                    var ssr = new GdsSsr(null, 0, requiredDoc.CarrierCode??"YY", "DOCS", "HK", new[]
                    {
                        string.Format(CultureInfo.GetCultureInfo("en-US"),
                            "P-{0}-{1}-{2}-{3:ddMMMyy}-{4}-{5:ddMMMyy}-{6}-{7}{8}",
                            info.PassportCountryCode, info.PassportNumber,
                            info.NationalityCountryCode, info.Birthday,
                            (info.Sex == SexEnum.F
                                ? "F"
                                : "M") + (info.IsInfant.HasValue && info.IsInfant.Value ? "I" : ""),
                            info.PassportExpireDate, info.FamilyName, info.FirstName,
                            string.IsNullOrWhiteSpace(info.MiddleName) ? "" : "-" + info.MiddleName).ToUpperInvariant()
                    }, new[]
                    {
                        new GdsReference(GdsReferenceTypeEnum.Passenger, pax.PaxIndex)
                    }, "1");
                    ssrs.Add(ssr);
                }
                else if (pax.PersonInfo != null && pax.PersonInfo.Completeness.HasFlag(GdsPersonInfoCompletenessEnum.SecureFlight))
                {
                    var info = pax.PersonInfo;
                    var ssr = new GdsSsr(null, 0, requiredDoc.CarrierCode??"YY", "DOCS", "HK", new[]
                    {
                        string.Format(CultureInfo.GetCultureInfo("en-US"), "----{0:ddMMMyy}-{1}{2}--{3}-{4}{5}",
                            info.Birthday, info.Sex == SexEnum.F ? "F" : "M",
                            info.IsInfant.HasValue && info.IsInfant.Value ? "I" : "", info.FamilyName, info.FirstName,string.IsNullOrWhiteSpace(info.MiddleName)?"":"-"+info.MiddleName).ToUpperInvariant()
                    }, new[]
                    {
                        new GdsReference(GdsReferenceTypeEnum.Passenger, pax.PaxIndex)
                    }, "1");
                    ssrs.Add(ssr);
                }
            }
            // After the list is built, the write, fallback, delay and re-read steps match the
            // other async overload.
            if (ssrs.Count == 0)
                return new GdsSession.GdsFunctionResult("No info to write");
            var fn = new PNR_AddMultiElements_WriteSSRs(this, ssrs.ToArray(), actionEnd);
            var written = await fn.WriteSsrsAsync(context, ct).ConfigureAwait(false);
            if (!written && fn.NeedTkElement && actionEnd != GdsActionEndEnum.None)
            {
                var func = new PNR_AddMultiElements_TicketElement(this, actionEnd);
                written = (await func.WriteTkOkAsync(context, ct).ConfigureAwait(false)) != null;
            }

            var writeResult = written
                ? new GdsSession.GdsFunctionResult(actionEnd, true)
                : new GdsSession.GdsFunctionResult(LastCommandError);
            if (!writeResult.OK)
                return writeResult;

            if (delayBeforeReread > 0)
                await Task.Delay(delayBeforeReread*1000, ct).ConfigureAwait(false);
            var readResult = await OnReReadAsync(context, book, ct).ConfigureAwait(false);
            if (!readResult.OK)
                return readResult;
            return writeResult;
        }

        /// <summary>
        /// Null or empty input is returned unchanged. Otherwise the text is trimmed and
        /// upper-cased. Double quotes are then removed, and # and &amp; are turned into underscores
        /// before the pattern step, so "a#b&amp;c" becomes "A_B_C". The negated character class
        /// passed to ReplaceWith lists the characters that are kept.
        /// </summary>
        protected override string OnClearRemarkText(string remarkText)
        {
            if (string.IsNullOrEmpty(remarkText))
                return remarkText;
            var res = remarkText.Trim().ToUpperInvariant();
            res = res.Replace("\"", "");
            res = res.Replace("#", "_");
            res = res.Replace("&", "_");
            res = res.ReplaceWith(@"[^A-Z 0-9:=?@#$%&()\\\[\]!.,/^""_|{}'`~*+-]", " ");
            // A second trim is needed because replacements can leave spaces at the ends. The
            // result is then capped at 126 characters, so a 200-character remark keeps only its
            // first 126.
            res = res.Trim();
            if (res.Length > 126)
                res = res.Substring(0, 126);
            return res;
        }

        /// <summary>
        /// Blocks on the async commission clear through AsyncHelpers.RunSync with no cancellation.
        /// It passes the same final false argument as the async override.
        /// </summary>
        protected override bool OnClearCommission(DataContext context, ToTicketDescriptor[] toRemoveCommission)
        {
            return AsyncHelpers.RunSync(()=>ClearOldCommissionAsync(context, toRemoveCommission, CancellationToken.None, false));
        }

        protected override Task<bool> OnClearCommissionAsync(DataContext context, ToTicketDescriptor[] toRemoveCommission,
            CancellationToken ct)
        {
            return ClearOldCommissionAsync(context, toRemoveCommission,ct, false);
        }

        /// <summary>
        /// Card form of payment. If clearing the old FOP fails, nothing is written. hasFreeInfant
        /// is true when any descriptor has ZeroAmount, and the flag is passed to every write.
        /// </summary>
        protected override async Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, CardBase card, string creditCardAuthCode,
            bool setOnAllSegments, CancellationToken ct)
        {
            if (!await ClearOldFopAsync(context, ct).ConfigureAwait(false)) return false;
            var hasFreeInfant = toSetFop.Any(d => d.ZeroAmount);
            // With setOnAllSegments, a single write is sent with null segment tattoos. Otherwise
            // one write is sent per distinct SegmentTattoosString: descriptors "1,2", "1,2" and
            // "3" produce writes for ["1","2"] and ["3"]. The loop stops at the first failed
            // write, and earlier writes are not undone. An empty toSetFop writes nothing and still
            // returns true after the clear.
            if (setOnAllSegments)
            {
                if (!await WriteFopAsync(context, null, null, card, creditCardAuthCode,hasFreeInfant, ct).ConfigureAwait(false)) return false;
            }
            else
            {
                var segmentations = toSetFop.Select(tsf => tsf.SegmentTattoosString)
                                                   .Distinct()
                                                   .ToArray();
                foreach (var segmentation in segmentations)
                {
                    var segTattoos = segmentation.Split(',');
                    if (!await WriteFopAsync(context,segTattoos, null, card, creditCardAuthCode,hasFreeInfant, ct).ConfigureAwait(false)) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Requires PNRLock. Without it, the method logs, records the error as LastCommandError
        /// under "SetFop", and returns false before any request is made.
        /// </summary>
        private async Task<bool> SetFopAsync(DataContext context, ToTicketDescriptor[] toSetFop, string mepTattoo,
            string approvalCode,
            string[] segTattoos, CancellationToken ct)
        {
            if (PNRLock == null)
            {
                _logger.Error("Cannot set FOP without PNR lock");
                SetLastCommandError("SetFop",
                    AnalyzeErrorResult.Error("Cannot set FOP without PNR lock"));
                return false;
            }

            if (!await ClearOldFopAsync(context, ct).ConfigureAwait(false)) return false;
            // The FOP is created through FOP_CreateFormOfPaymentFunction with the given mepTattoo
            // and segment tattoos. A blank approvalCode ends the method here with success.
            var func = new FOP_CreateFormOfPaymentFunction(this, mepTattoo, segTattoos);
            if (!await func.WriteFopAsync(context, ct).ConfigureAwait(false)) return false;

            if (string.IsNullOrWhiteSpace(approvalCode))
                return true;
            // A current booking is needed to find the FP line. If the re-read returns null, the
            // full booking is fetched by PNRLock. Whatever comes back, including null, is stored
            // as the cached reply.
            var retrieveFunction = new PNR_RetrieveFunction(this);
            var reply = await retrieveFunction.ReReadAsync(context, ct).ConfigureAwait(false);
            if (reply == null)
                reply = await GetBookByPnrAsync(context, PNRLock, ct, GdsBookingPartEnum.All, false).ConfigureAwait(false);
            SetCachedBookResponse(context, PNRLock, reply);
            // Uses the line number of the first data element whose segment name is "FP". When no
            // such element exists or the reply is null, the approval code is skipped and the
            // method still returns true.
            var fpLine = reply?.dataElementsMaster.dataElementsIndiv.FirstOrDefault(x => x.elementManagementData.segmentName == "FP")?.elementManagementData.lineNumber;
            if (fpLine != null)
            {
                var approvalCodeFunc = new Command_CrypticSetApprovalCodeFunction(this);
                if (!await approvalCodeFunc.SetAsync(context, fpLine, approvalCode, ct).ConfigureAwait(false))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Plain-text form of payment. It follows the same clear, then
        /// write-all-or-per-distinct-segment-group flow as the card overload, with no card or auth
        /// code.
        /// </summary>
        protected override async Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, string plainFop, bool setOnAllSegments, CancellationToken ct)
        {
            if (!await ClearOldFopAsync(context, ct).ConfigureAwait(false)) return false;

            var hasFreeInfant = toSetFop.Any(d => d.ZeroAmount);
            if (setOnAllSegments)
            {
                if (!await WriteFopAsync(context, null, plainFop, null, null, hasFreeInfant, ct).ConfigureAwait(false)) return false;
            }
            else
            {
                var segmentations = toSetFop.Select(tsf => tsf.SegmentTattoosString)
                                            .Distinct()
                                            .ToArray();
                foreach (var segmentation in segmentations)
                {
                    var segTattoos = segmentation.Split(',');
                    if (!await WriteFopAsync(context, segTattoos, plainFop, null, null, hasFreeInfant, ct).ConfigureAwait(false)) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Chooses the PNR_AddMultiElements_WriteFOP constructor by whether a card is given;
        /// plainFop is used only when card is null.
        /// </summary>
        private async Task<bool> WriteFopAsync(DataContext context, string[] segTattoos, string plainFop, CardBase card, string creditCardAuthCode, bool hasFreeInfant, CancellationToken ct)
        {
            if (card != null)
            {
                var mpFunc = new PNR_AddMultiElements_WriteFOP(this, card, creditCardAuthCode, hasFreeInfant, segTattoos);
                if (!await mpFunc.WriteFopAsync(context, ct).ConfigureAwait(false))
                {
                    // A failed write drops the cached booking for PNRLock, so no reply from before
                    // the attempt stays cached.
                    SetCachedBookResponse(context, PNRLock, null);
                    return false;
                }

                // On success the function's Reply becomes the cached booking, which saves a later
                // re-read.
                SetCachedBookResponse(context, PNRLock, mpFunc.Reply);
            }
            else
            {
                var mpFunc = new PNR_AddMultiElements_WriteFOP(this, plainFop, hasFreeInfant, segTattoos);
                if (!await mpFunc.WriteFopAsync(context, ct).ConfigureAwait(false))
                {
                    SetCachedBookResponse(context, PNRLock, null);
                    return false;
                }

                SetCachedBookResponse(context, PNRLock, mpFunc.Reply);
            }
            return true;
        }
    }
}
