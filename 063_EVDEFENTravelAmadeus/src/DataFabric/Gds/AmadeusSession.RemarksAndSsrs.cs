/*
 * Writes remarks, ZENBEVIA remarks and SSRs into the session's current PNR, removes elements by
 * tattoo, and clears form-of-payment and commission elements. Each write builds a
 * PNR_AddMultiElements function object and sends it. When the write succeeds and its end action
 * calls for it, the reply goes through ReplyProcessor and is then cached with
 * SetCachedBookResponse, so later reads in the session see the changed PNR. If an SSR write or the
 * final remark write fails and the function reports NeedTkElement, a ticketing element is written
 * instead, unless the end action is Discard. Failures come back as a GdsFunctionResult carrying
 * LastCommandError.
 */
using EVDEFEN.API.Internal;
using BelbeRix;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using webservices.amadeus;
using BrivoLio;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class AmadeusSession: GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
{
    protected override Task<GdsSession.GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book,
        string remarkText, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        // Wraps the single text as a basic remark with no type or qualifier, so it follows the
        // array overload's path for a one-element array.
        return OnWriteRemarkAsync(context, book, [GdsRemark.Basic(null, null, remarkText)], actionEnd, ct);
    }
    
    /// <summary>
    /// Remarks must be non-empty, because remarks.Last() throws InvalidOperationException on an
    /// empty array. Only the last remark carries actionEnd. Earlier remarks are sent without an end
    /// action, so the end, reply processing and caching happen once for the whole batch.
    /// </summary>
    protected override async Task<GdsSession.GdsFunctionResult> OnWriteRemarkAsync(DataContext context, GdsBooking book, GdsRemark[] remarks, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        var writtenText = new List<string>();

        // The bound stops one short of the end. For three remarks, indexes 0 and 1 are written
        // here and index 2 is written below with actionEnd.
        for(var i = 0; i < remarks.Length - 1; i++)
        {
            var remark = remarks[i];
            var func = new PNR_AddMultiElements_Remark(this, remark);
            // The text is recorded before the write, so on failure WrittenText also includes the
            // remark that failed.
            writtenText.Add(func.RemarkText);
            
            var result = await func.WriteRemarkAsync(context, ct).ConfigureAwait(false);
            // The first failed remark stops the batch; the last remark is not attempted.
            if (!result)
            {
                return new GdsSession.GdsFunctionResult(LastCommandError ?? "Unknown error")
                {
                    WrittenText = string.Join("\n", writtenText),
                };
            }
        }
        
        var remarkToWrite = remarks.Last();
        var functionToProcess = new PNR_AddMultiElements_Remark(this, remarkToWrite, actionEnd);
        writtenText.Add(functionToProcess.RemarkText);
        
        var res = await functionToProcess.WriteRemarkAsync(context, ct).ConfigureAwait(false);
        // With Ignore the write is still checked for success, but no reply is processed or cached.
        if (res && actionEnd != GdsActionEndEnum.Ignore)
        {
            // The reply of the write is replaced by a fresh PNR read when it lacks creation data;
            // see CheckPnrReplyAsync.
            var reply = await CheckPnrReplyAsync(context, book, functionToProcess.Reply, ct).ConfigureAwait(false);
            var processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts, ct).ConfigureAwait(false);
            if (processResult.FilledObject != null)
            {
                // The filled object is saved only when the processor produced one; caching happens
                // either way.
                await processResult.FilledObject.SaveAsync(context, false, ct).ConfigureAwait(false);
            }

            SetCachedBookResponse(context, book.PNR, reply);
        }
        else if (!res && functionToProcess.NeedTkElement && actionEnd != GdsActionEndEnum.Discard)
        {
            // Fallback when the remark failed and a ticketing element is required. Success now
            // means the TK OK write returned a reply; the failed remark is not written again here.
            var functionTkOk = new PNR_AddMultiElements_TicketElement(this, actionEnd);
            res = await functionTkOk.WriteTkOkAsync(context, ct).ConfigureAwait(false) is not null;
            if (res)
            {
                var processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, functionTkOk.Reply, context, BookingChangedParts, ct).ConfigureAwait(false);
                
                if (processResult.FilledObject != null)
                {
                    await processResult.FilledObject.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
                
                SetCachedBookResponse(context, book.PNR, functionTkOk.Reply);
                
            }
        }

        if (!res) {
            return new GdsSession.GdsFunctionResult(LastCommandError ?? "Unknown error")
            {
                WrittenText = string.Join("\n", writtenText),
            };
        }
        
        // The second flag is false only for Discard. WrittenText joins every remark text with
        // newlines.
        return new GdsSession.GdsFunctionResult(actionEnd, actionEnd != GdsActionEndEnum.Discard)
        {
            WrittenText = string.Join("\n", writtenText),
        };
    }

    /// <summary>
    /// Keeps the given reply when it holds securityInformation.secondRpInformation.creationDate.
    /// Otherwise it re-reads the PNR through PNR_RetrieveFunction, but only when IsAAAFull and a
    /// security token exist. If the re-read is skipped or returns null, it falls back to
    /// GetBookByPnrAsync for book.PNR.
    /// </summary>
    private async Task<PNR_Reply6?> CheckPnrReplyAsync(DataContext context, GdsBooking book, PNR_Reply6? reply, CancellationToken ct)
    {
        if (reply?.securityInformation?.secondRpInformation?.creationDate is not null) return reply;

        reply = null;
        var retrieveFunction = new PNR_RetrieveFunction(this);
        if (IsAAAFull && MySessionData?.SessionHeader?.SecurityToken is not null)
            reply = await retrieveFunction.ReReadAsync(context, ct).ConfigureAwait(false);

        reply ??= await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);
        return reply;
    }

    /// <summary>
    /// Cancels the elements named by the tattoos. A null reply from the cancel means failure.
    /// </summary>
    protected override async Task<GdsSession.GdsFunctionResult> OnRemoveRemarksAsync(DataContext context, GdsBooking book,
        string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        var func = new PNR_CancelFunction(this, actionEnd);
        var reply = await func.CancelOtAsync(context, remarkTattoos, ct).ConfigureAwait(false);
        if (reply is not null)
        {
            // With Store, success requires ReplyProcessor to return a filled object. If it returns
            // none, control falls through to the error result even though the cancel itself
            // replied.
            if (actionEnd == GdsActionEndEnum.Store)
            {
                var processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts, ct)
                    .ConfigureAwait(false);
                if (processResult.FilledObject is not null)
                {
                    SetCachedBookResponse(context, book.PNR, reply);
                    return new GdsSession.GdsFunctionResult(true, true, true, true);
                }
            }
            else
            {
                // Other end actions succeed without reply processing or caching; both trailing
                // flags are false only for Discard.
                return new GdsSession.GdsFunctionResult(true, actionEnd != GdsActionEndEnum.Discard,
                    actionEnd != GdsActionEndEnum.Discard);
            }
        }
        
        return new GdsSession.GdsFunctionResult(LastCommandError ?? "Unknown error");
    }

    protected override async Task<GdsSession.GdsFunctionResult> OnWriteZenbeviaAsync(DataContext context, GdsBooking book,
        string carrierCode, string remarkText, CancellationToken ct)
    {
        // Keeps real flight segments that are not missed and depart at or after the current UTC
        // time.
        var actualSegments = book.GetRealFlightSegments(context)
            .Where(x => !(x).IsMissed && x.GetDepartureDateTimeUtc(context) >= DateTime.UtcNow);
        // When no remaining segment is marketed by the requested carrier, the ZENBEVIA goes to YY
        // instead. The same text is then written only once per session, tracked in _addedYyZenbevia,
        // and a repeat returns a discarded success without calling the system.
        if (actualSegments.All(x => x.MarketingCarrierCode != carrierCode))
        {
            // All() is true on an empty sequence, so a booking with no remaining segments also
            // routes the remark to YY.
            carrierCode = "YY";
            if (_addedYyZenbevia.Any(x => x == remarkText))
                return new GdsSession.GdsFunctionResult(GdsActionEndEnum.Discard, false)
                {
                    WrittenText = remarkText
                };
        }

        // The write always uses Discard as its end action, whatever the caller wants.
        var func = new PNR_AddMultiElements_Zenbevia(this, remarkText, carrierCode, GdsActionEndEnum.Discard);
        var result = await func.WriteZenbeviaAsync(context, ct).ConfigureAwait(false);
        if (result)
        {
            // The processing result is not inspected; the reply is cached whenever the write
            // succeeded.
            await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, func.Reply, context, BookingChangedParts, ct)
                .ConfigureAwait(false);
            SetCachedBookResponse(context, book.PNR, func.Reply);
        }

        // Only successful YY writes are remembered. A failed YY write can be retried, and remarks
        // for a real carrier are never deduplicated.
        if (carrierCode == "YY" & result) _addedYyZenbevia.Add(remarkText);

        return result
            ? new GdsSession.GdsFunctionResult(GdsActionEndEnum.Discard, false) { WrittenText = remarkText }
            : new GdsSession.GdsFunctionResult(LastCommandError ?? "Unknown error") { WrittenText = remarkText };
    }

    protected override string OnClearZenbeviaText(string remarkText)
    {
        // Null or empty input is returned unchanged, so null stays null.
        if (string.IsNullOrEmpty(remarkText))
            return remarkText;
        // Trimming happens first, so only leading and trailing whitespace of the raw text is
        // removed. Characters turned into spaces later can still leave spaces at the ends.
        var result = remarkText.Trim();
        result = result.ReplaceAll("\n", " ");
        result = result.ReplaceAll("\r", " ");
        result = result.ReplaceAll("\"", " ");
        result = result.ReplaceAll(":", " ");
        // Each Replace call from here turns one punctuation character into a space. For example,
        // "a_b.c" becomes "a b c".
        result = result.Replace('_', ' ');
        result = result.Replace('.', ' ');
        result = result.Replace(',', ' ');
        result = result.Replace('\'', ' ');
        result = result.Replace('#', ' ');
        result = result.Replace('*', ' ');
        result = result.Replace('&', ' ');
        // The "@" sign expands to three characters, "(A)", before the length check, so expansions
        // count toward the limit.
        result = result.Replace("@", "(A)");
        // The text is cut to its first 68 characters after all replacements. For example, a
        // 70-character result loses its last two characters.
        if (result.Length > 68)
            result = result.Substring(0, 68);
        // Upper-casing runs last, so "a.b@c" ends as "A B(A)C".
        return result.ToUpperInvariant();
    }

    /// <summary>
    /// Converts each WriteSsrData into an SSR with no tattoo, status or quantity. The carrier,
    /// type, text and references are passed as given; the text is not upper-cased in this overload.
    /// </summary>
    protected override async Task<GdsSession.GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book,
        GdsSession.WriteSsrData[] ssrData, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        var ssrs = ssrData.Select(x => new GdsSsr(
                tattoo: null,
                line: 0,
                company: x.CarrierCode,
                ssrTypeCode: x.SsrType,
                status: null,
                text: new[] {x.SsrText},
                references: x.References, quantity: null
            ))
            .ToArray();

        var func = new PNR_AddMultiElements_WriteSSRs(this, ssrs, actionEnd);
        var written = await func.WriteSsrsAsync(context, ct).ConfigureAwait(false);
        // Only Store processes and caches the reply; other end actions just report the write
        // result.
        if (written && actionEnd == GdsActionEndEnum.Store)
        {
            var _ = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, func.Reply, context, BookingChangedParts, ct)
                .ConfigureAwait(false);
            SetCachedBookResponse(context, book.PNR, func.Reply);
        }
        // Runs only when the SSR write failed and the function asks for a ticketing element. If
        // the TK OK write succeeds, the call counts as written.
        if (!written && func.NeedTkElement && actionEnd != GdsActionEndEnum.Discard)
        {
            var functionTkOk = new PNR_AddMultiElements_TicketElement(this, actionEnd);
            written = await functionTkOk.WriteTkOkAsync(context, ct).ConfigureAwait(false) is not null;
            if (written && actionEnd == GdsActionEndEnum.Store)
            {
                var _ = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, functionTkOk.Reply, context, BookingChangedParts, ct)
                    .ConfigureAwait(false);
                SetCachedBookResponse(context, book.PNR, functionTkOk.Reply);
            }
        }
            
        // On success WrittenText joins every SSR text with newlines. The failure result carries
        // LastCommandError without a fallback text.
        var result = !written
            ? new GdsSession.GdsFunctionResult(LastCommandError)
            : new GdsSession.GdsFunctionResult(actionEnd, true)
            {
                WrittenText = string.Join("\n", ssrData.Select(x => x.SsrText))
            };
        return result;
    }

    protected override async Task<GdsSession.GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book,
        string? carrierCode, string ssrType, string ssrText, string? paxIndex, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        // Single SSR defaults: carrier YY when none is given, status HK, quantity "1" and
        // upper-cased text. A passenger reference is added only when paxIndex is not null, empty
        // or whitespace.
        var ssr = new GdsSsr
                (
                    tattoo: null,
                    line: 0,
                    company: carrierCode ?? "YY",
                    ssrTypeCode: ssrType,
                    status: "HK",
                    text: new[] { ssrText.ToUpperInvariant() },
                    references: string.IsNullOrWhiteSpace(paxIndex)
                        ? null
                        : [new GdsReference(GdsReferenceTypeEnum.PaxNo, paxIndex)],
                    quantity: "1"
                )
                ;
        
        var func = new PNR_AddMultiElements_WriteSSRs(this, [ssr], actionEnd);
        var written = await func.WriteSsrsAsync(context, ct).ConfigureAwait(false);
        if (written && actionEnd == GdsActionEndEnum.Store)
        {
            var _ = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, func.Reply, context, BookingChangedParts, ct)
                .ConfigureAwait(false);
            SetCachedBookResponse(context, book.PNR, func.Reply);
        }
        if (!written && func.NeedTkElement && actionEnd != GdsActionEndEnum.Discard)
        {
            var functionTkOk = new PNR_AddMultiElements_TicketElement(this, actionEnd);
            written = await functionTkOk.WriteTkOkAsync(context, ct).ConfigureAwait(false) is not null;
            if (written && actionEnd == GdsActionEndEnum.Store)
            {
                var _ = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, functionTkOk.Reply, context, BookingChangedParts, ct)
                    .ConfigureAwait(false);
                SetCachedBookResponse(context, book.PNR, functionTkOk.Reply);
            }
        }
            
        var result = written
            ? new GdsSession.GdsFunctionResult(actionEnd, true) 
            : new GdsSession.GdsFunctionResult(LastCommandError ?? "Unknown error");
        // WrittenText is set on both success and failure. It holds the SSR's formatted text, which
        // is upper-cased.
        result.WrittenText = ssr.TextString;
            
        if (!result.OK)
            return result;

        return result;
    }

    protected override async Task<GdsSession.GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book,
        AddSsrTypeEnum ssrType, string carrierCode, string text, PaxOnSegment[]? paxOnSegments,
        GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        var ssrText = text.ToUpperInvariant();
        GdsSsr[] ssrs;
        // With no passenger/segment pairs, one SSR is written with no references. SEAT SSRs get
        // status HK; every other type gets a null status.
        if (paxOnSegments is null || paxOnSegments.Length == 0)
        {
            ssrs = new []{new GdsSsr
                (
                    tattoo: null,
                    line: 0,
                    company: carrierCode,
                    ssrTypeCode: ssrType.ToString(),
                    status: ssrType == AddSsrTypeEnum.SEAT ? "HK" : null,
                    text: new[] { ssrText },
                    references: null, quantity: null
                )};
        }
        else
        {
            var allSegments = book.GetRealFlightSegments(context);
            // Several passengers on one segment collapse to one SSR for that segment. For example,
            // tattoos "1", "1", "2" yield two SSRs, referencing segments 1 and 2. Descriptors that
            // resolve to no tattoo give null, which Distinct keeps once and OfType then drops.
            var segments = paxOnSegments.Select(x=>x.SegmentDescriptor.GetTattoo(allSegments))
                .Distinct()
                .OfType<string>()
                .ToArray();
            ssrs = segments
                .Select(x=>new GdsSsr
                (
                    tattoo: null,
                    line: 0,
                    company: carrierCode,
                    ssrTypeCode: ssrType.ToString(),
                    status: ssrType == AddSsrTypeEnum.SEAT ? "HK" : null,
                    text: new[] { ssrText },
                    references: new[] { new GdsReference(GdsReferenceTypeEnum.SegmentOrder, x)}, quantity: null
                ))
                .ToArray();
        }
        
        var func = new PNR_AddMultiElements_WriteSSRs(this, ssrs, actionEnd);
        var written = await func.WriteSsrsAsync(context, ct).ConfigureAwait(false);
        if (written && actionEnd == GdsActionEndEnum.Store)
        {
            var _ = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, func.Reply, context, BookingChangedParts, ct)
                .ConfigureAwait(false);
            SetCachedBookResponse(context, book.PNR, func.Reply);
        }
        if (!written && func.NeedTkElement && actionEnd != GdsActionEndEnum.Discard)
        {
            var functionTkOk = new PNR_AddMultiElements_TicketElement(this, actionEnd);
            written = await functionTkOk.WriteTkOkAsync(context, ct).ConfigureAwait(false) is not null;
            if (written && actionEnd == GdsActionEndEnum.Store)
            {
                var _ = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, functionTkOk.Reply, context, BookingChangedParts, ct)
                    .ConfigureAwait(false);
                SetCachedBookResponse(context, book.PNR, functionTkOk.Reply);
            }
        }
            
        var result = written
            ? new GdsSession.GdsFunctionResult(actionEnd, true)
            : new GdsSession.GdsFunctionResult(LastCommandError);
        // WrittenText is the upper-cased text, set whether or not the write succeeded.
        result.WrittenText = ssrText;
        return result;
    }
    
    protected override Task<bool> OnClearFOPAsync(DataContext context, CancellationToken ct)
    {
        return ClearOldFopAsync(context, ct);
        
    }
    
    /// <summary>
    /// Reads the PNR from the session cache, or loads it with all parts, and returns false if
    /// neither is available. If no element matches, it returns true without calling the system.
    /// </summary>
    private async Task<bool> ClearOldFopAsync(DataContext context, CancellationToken ct)
    {
        var cachedReply = await GetCachedOrLoadBookResponseAsync(context, CurrentPNR, ct,
            readBookParts: GdsBookingPartEnum.All
        );
        
        if (cachedReply is null) return false;
        
        // Selects FP elements whose first free-text detail has type code "16" and collects their
        // reference numbers for cancellation.
        var fopElNumbers = cachedReply.dataElementsMaster.dataElementsIndiv.Where(dEl => dEl.elementManagementData.segmentName == "FP" && dEl.otherDataFreetext[0].freetextDetail.type == "16").Select(dEl => dEl.elementManagementData.reference.number).ToArray();
        if (fopElNumbers.Length > 0)
        {
            var func = new PNR_CancelFunction(this, GdsActionEndEnum.Discard);
            // The cancel uses Discard and skips the commit-and-retrieve step. Its reply then
            // replaces the cached PNR, so later reads see the element gone.
            var reply = await func.CancelOtAsync(context, fopElNumbers, ct, doCommitRetrieve: false).ConfigureAwait(false);
            if (reply is not null)
                SetCachedBookResponse(context, CurrentPNR, reply);
            else
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Uses the same pattern as ClearOldFopAsync: it loads the cached or full PNR and cancels the
    /// element numbers from GetNumbersToDelete with Discard. Unlike the FOP clear, the caller
    /// chooses whether a commit-and-retrieve follows.
    /// </summary>
    private async Task<bool> ClearOldCommissionAsync(DataContext context,
        ToTicketDescriptor[] toRemoveCommission, CancellationToken ct, bool doCommitRetrieve = false)
    {
        var cachedReply = await GetCachedOrLoadBookResponseAsync(context, CurrentPNR, ct,
            readBookParts: GdsBookingPartEnum.All
        );
        
        if (cachedReply is null) return false;
        var numbers = GetNumbersToDelete(toRemoveCommission, cachedReply);

        if (numbers.Length > 0)
        {
            var func = new PNR_CancelFunction(this, GdsActionEndEnum.Discard);
            var reply = await func.CancelOtAsync(context, numbers, ct, doCommitRetrieve).ConfigureAwait(false);
            
            if (reply is not null)
                SetCachedBookResponse(context, CurrentPNR, reply);
            
            // Success means the cancel returned a reply; only then is the cache updated.
            return reply is not null;
        }

        // With nothing to delete, no cancel is sent and the call counts as successful.
        return true;
    }

    
}
