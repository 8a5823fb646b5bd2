/*
 * Turns a PNR retrieve reply, plus optional replies the caller already fetched, into a filled
 * GdsBooking, and asks the live session for missing pieces unless real GDS access is disabled.
 * Control first rejects a reply for the wrong locator and handles a missing reply by purging or
 * flagging the booking. It then detects a booking that was re-created on the GDS side, fills the
 * core data through SetPnrReplyAsync, and builds pricing quotes from the TST display, creation
 * commands and mini rules. Itinerary and FA history, split history and TSM data follow. The
 * session's IsStatefull flag is raised for the heavier reads and set back to the caller's value
 * before the method returns, and several replies pass through session caches and context keys.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
        /// <summary>
        /// Returns an Error, CommandError or SpecifiedFilterExpression result on early exits,
        /// otherwise a result wrapping the booking. Each non-null pre-fetched reply is used instead
        /// of a session call. When disableRealGdsAccess is true, most fallback calls are skipped,
        /// but the NDC order retrieve and the TST creation-command reads do not check it.
        /// </summary>
        public static async Task<FillDataResult> ProcessBookReply(IDataFabricContext context, AmadeusSession session, GdsBooking book, PNR_Reply reply,
            GdsBookingPartEnum readParts, bool oldUseStateful, bool disableRealGdsAccess,
            FaHistoryReply faHistoryReply, 
            PNR_DisplayHistoryReply itineraryHistoryReply, PNR_DisplayHistoryReply parentItineraryHistoryReply,
            Ticket_DisplayTSTReply tstReply,
            Dictionary<string, string> tstCreationCommands, 
            AMA_TravelOrderViewRS orderReply,
            MiniRule_GetFromPricingRecReply miniRulesReply,
            Ticket_DisplayTSMPReply[] tsmReplies,
            CancellationToken ct)
        {
            var log = Log.ForContext(Serilog.Core.Constants.SourceContextPropertyName, "1A:ProcessBookReply");
            log.Verbose("Start for booking {Pnr}", book.PNR);

            if (reply != null)
            {
                // Takes the control number from the first reservationInfo with companyId "1A"
                // across all headers; a null header array yields no number, so the check is
                // skipped. For example, expecting ABC123 and receiving XYZ789 stops the read here.
                var controlNumber = (reply.pnrHeader ?? Array.Empty<PNR_ReplyPnrHeader6>())
                    .SelectMany(h => h.reservationInfo)
                    .FirstOrDefault(ri => ri.companyId == "1A")?.controlNumber;
                if (controlNumber != null && controlNumber != book.PNR)
                {
                    var mismatchMsg = $"Amadeus returned a PNR ({controlNumber}) different from the one expected ({book.PNR}).\nThe session is completely broken. This should not happen and appears to be an Amadeus glitch. \nThis issue is likely temporary and should resolve after some time.";
                    await book.SetSyncResultAsync(context, SyncStateEnum.Error, mismatchMsg, ct).ConfigureAwait(false);
                    // Records a terminating error on the session as well as on the booking, so
                    // callers that inspect the session see the same failure.
                    session.SetLastCommandError(null, AnalyzeErrorResult.Terminate(mismatchMsg));
                    return new FillDataResult(FillDataResultStatusEnum.Error, mismatchMsg);
                }
            }

            // Caching the FA history under the PNR lets the ticket searches later in this method
            // read it without another GDS call.
            if (faHistoryReply != null)
                AmadeusSession.SetCachedFaHistory(context, book.PNR, new FaHistoryInfo(faHistoryReply));

            var commissions = new List<BookCommission>();
            // The reply is cached even when it is null, before the null branch below runs.
            session.SetCachedBookResponse(context, book.PNR, reply);

            FillDataResult fillResult;
            if (reply == null)
            {
                // Only these two ordinal, case-sensitive messages cause a purge; any other command
                // error leaves the booking in place.
                if (!string.IsNullOrEmpty(session.LastCommandError) && (session.LastCommandError.IndexOf("INVALID RECORD LOCATOR", StringComparison.Ordinal) >= 0 || session.LastCommandError.IndexOf("NO MATCH FOR RECORD LOCATOR", StringComparison.Ordinal) >= 0))
                {
                    // This GDS does not have information about this booking
                    log.Debug("Purge booking. LastCommandError={LastCommandError}", session.LastCommandError);
                    // The purge date is saved before the sync state becomes Removed, so the stored
                    // record carries both.
                    book.SetPurgeDate(UnitTestHelpers.UtcNow);
                    await book.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
                    await book.SetSyncResultAsync(context, SyncStateEnum.Removed, session.LastAnalyzedError?.ErrorMsg, ct).ConfigureAwait(false);
                    return new FillDataResult(FillDataResultStatusEnum.CommandError, session.LastCommandError ?? "Cannot load reservation");
                }
                else
                if (!string.IsNullOrWhiteSpace(session.LastAnalyzedError?.ErrorMsg))
                {
                    // The sync state becomes Error only when the session holds an analyzed
                    // message; otherwise the booking is left untouched and only the result reports
                    // the failure.
                    await book.SetSyncResultAsync(context, SyncStateEnum.Error, session.LastAnalyzedError?.ErrorMsg, ct).ConfigureAwait(false);
                }
                return new FillDataResult(FillDataResultStatusEnum.SpecifiedFilterExpression, session.LastAnalyzedError?.ErrorMsg ?? "Cannot load reservation");
            }
            else
            {
                // Reading tickets, or lacking a ticketing time limit, forces Const so the TST and
                // pricing data are read too. For example, readParts of Ticket becomes
                // Ticket|Const, which also makes the session stateful on the next line.
                if (readParts.HasFlag(GdsBookingPartEnum.Ticket) || book.TicketingTimeLimit == null)
                    readParts |= GdsBookingPartEnum.Const;

                // Stateful mode is kept if the caller had it or if any part needing follow-up
                // commands is requested; the caller's value is put back near the end.
                session.IsStatefull = oldUseStateful || (readParts & (GdsBookingPartEnum.Const | GdsBookingPartEnum.Event | GdsBookingPartEnum.Commission | GdsBookingPartEnum.Etc)) != 0;
                if (!session.IsStatefull)
                    log.Debug("session.IsStatefull == false. readParts={ReadParts}", readParts);

                // The envelope sequence number becomes the booking version. A missing or
                // non-numeric value clears it, and then it no longer matches the stored history
                // version, so the history is fetched again below.
                var versionText = reply.technicalData?.enveloppeNumberData?.sequenceDetails?.number;
                if (!string.IsNullOrEmpty(versionText) && long.TryParse(versionText, CultureInfo.InvariantCulture, out var version))
                    book.VersionNumber = version;
                else
                    book.VersionNumber = null;

                // For an NDC booking the supplied order reply is stored in the context; when it is
                // null the type test fails and the order is retrieved from the session.
                if (reply.pnrHeaderTag?.Any(x => x?.indicator == "NDC") ?? false)
                {
                    book.UseNdc = true;
                    context["GdsNdcOrderResponse"] = orderReply;
                    if (!(context["GdsNdcOrderResponse"] is AMA_TravelOrderViewRS))
                        context["GdsNdcOrderResponse"] = await session.NdcRetrieveOrderAsync(context, book.PNR, null, ct).ConfigureAwait(false);
                }

                // Check if the booking was eradicated
                // Amadeus eradicates bookings by some unidentified mass processes. When Amadeus client request retrieval of eradicated booking, Amadeus re-create the booking session.
                // We detect re-creation booking with marking it 'gone'.
                // Re-creation is detect with comparison of creation date of gds with existed in System data.
                var fromGds = AmadeusDateHelper.GetDateTime(reply.securityInformation.secondRpInformation.creationDate, reply.securityInformation.secondRpInformation.creationTime);
                // A re-created booking is assumed when a stored book date exists, its UTC day
                // differs from the GDS creation day, and it lies past the fixed lower bound. All
                // three conditions must hold.
                if (book.BookDate != DateTime.MinValue && book.BookDateUtc.Date != fromGds.Date &&
                    book.BookDateUtc > new DateTime(2, 1, 1)
                    )
                {
                    // Daily abandoned PNR (AMA-10819)

                    var msg = $"Purge booking as Amadeus returns another new one. Requested book date:{book.BookDateUtc:yyyy-MM-dd}. GDS returns: {fromGds:yyyy-MM-dd}.";
                    // The no-object error is recorded on the session even when the booking was
                    // already purged by an earlier read.
                    session.SetLastCommandError(null, AnalyzeErrorResult.ReportNoObjectInGds(msg));
                    // The purge date, soft-sync message and save happen only once per booking, so
                    // repeated reads do not move the purge date.
                    if (!book.IsPurged(context))
                    {
                        log.Debug("{Msg}",msg);
                        book.SetPurgeDate(UnitTestHelpers.UtcNow);
                        await book.SetSyncResultAsync(context, SyncStateEnum.SoftSynced, msg, ct).ConfigureAwait(false);
                        await book.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
                    }

                    // For search requests the old record is downgraded from Synchronized to
                    // SoftSynced and the local variable is replaced by a fresh booking with the
                    // same encoded PNR. Everything below then fills the new object; other requests
                    // stop here with a CommandError.
                    if ((context.BackendHints & BackendHintEnum.Search) == BackendHintEnum.Search)
                    {
                        if (book.SyncState == SyncStateEnum.Synchronized)
                        {
                            await book.SetSyncResultAsync(context, SyncStateEnum.SoftSynced, null, ct).ConfigureAwait(false);
                            await book.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
                        }

                        log.Debug(@"It is search request so fill and return new GdsBooking");
                        book = new GdsBooking(true, GdsBooking.EncodeId(book.PNR));
                        await book.SetSyncResultAsync(context, SyncStateEnum.Synchronized, null, ct).ConfigureAwait(false);
                    }
                    else
                        return new FillDataResult(FillDataResultStatusEnum.CommandError, msg);
                }
                
                // With no parts requested only access and dates are checked. Initial data is set
                // only when the book date still holds a MinValue or MaxValue sentinel, and nothing
                // else from the reply is parsed.
                if (readParts == GdsBookingPartEnum.None)
                {
                    if (book.BookDateUtc == DateTime.MinValue || book.BookDateUtc == DateTime.MaxValue)
                        book.SetBookInitialData(context, 
                            AmadeusDateHelper.GetDateTime(reply.securityInformation.secondRpInformation.creationDate,reply.securityInformation.secondRpInformation.creationTime),
                            book.CreationPcc, 
                            book.HomePCC, 
                            reply.sbrCreationPosDetails.sbrSystemDetails.deliveringSystem.locationId);

                    log.Debug("CheckAccessAndDateOnly");
                    return new FillDataResult(book);
                }

                // The segment hash is taken before and after SetPnrReplyAsync so a changed
                // itinerary can be detected; supplier references are then refetched if the
                // itinerary changed or none are stored yet.
                var segHash = FlightSegmentDescriptorHelper.GetStringHash(book.GetAllFlightSegments(context));
                if (!await SetPnrReplyAsync(context, session, book, reply, readParts, commissions, ct).ConfigureAwait(false))
                {
                    log.Debug("Finish for booking {Pnr}:  SetPnrReplyAsync failed", book.PNR);
                    // The session's last command error, or a generic text when there is none,
                    // becomes the result message.
                    return new FillDataResult(true, session.LastCommandError ?? "Cannot load reservation.");
                }
                bool realSegHash = segHash != FlightSegmentDescriptorHelper.GetStringHash(book.GetAllFlightSegments(context));
                if (!disableRealGdsAccess && (book.SupplierRefs.Length == 0 || realSegHash))
                    book.SupplierRefs = await session.GetSupplierRefsAsync(context, book, ct).ConfigureAwait(false);
                fillResult = new FillDataResult(book);

                // Pricing data is processed only when Const is requested and the reply header
                // carries a TST tag; the supplied TST reply is used first, otherwise the session
                // displays it.
                if (readParts.HasFlag(GdsBookingPartEnum.Const) && reply.pnrHeaderTag != null && reply.pnrHeaderTag.Any(x => x.indicator == "TST"))
                {
                    if (!disableRealGdsAccess && tstReply == null)
                        tstReply = await session.DisplayTstAsync(context, ct).ConfigureAwait(false);
                    if (tstReply != null)
                    {
                        // The TST reply is kept in the context under this key alongside the
                        // booking data.
                        context["GdsBookResponseExt"] = tstReply;

                        if (tstReply.errorGroup?.errorOrWarningCodeDetails?.errorDetails?.errorCode == "2090") //request is out of sequence
                        {
                            // On this error no TST data is parsed. Stateful mode is restored, and
                            // every quote with a real tattoo is marked NotFound while "--" quotes
                            // keep their status.
                            session.IsStatefull = oldUseStateful;

                            var pqs = book.GetPQs(context, false);
                            if (pqs.Any())
                            {
                                foreach (var pq in pqs.Where(p => p.Tattoo != "--"))
                                {
                                    pq.Status = GdsPQStatusEnum.NotFound;
                                }

                                book.SetPQs(context, pqs, false);
                            }

                            fillResult = new FillDataResult(book);
                        }
                        else
                        {
                            // The quotes are rebuilt from the TST reply using the session's
                            // current place; the result is recreated only when that call reports
                            // success.
                            if (SetPqsFromTst(context, book, reply, tstReply, commissions, await ((GdsSession)session).GetCurrentPlaceAsync(context, ct)))
                                fillResult = new FillDataResult(book);

                            // A null fare/baggage result is treated as an empty array so the loops
                            // below simply do nothing.
                            var cryptics = await FillFareBaggageAsync(context, book, ct).ConfigureAwait(false) ?? Array.Empty<GdsFixedPQ>();

                            var pqs = book.GetPQs(context, false);
                            // Quotes tagged "--" are dropped once the TST-based quotes and fare
                            // data are in place.
                            if (pqs.Any(p => p.Tattoo == "--"))
                                book.SetPQs(context, pqs.Where(p => p.Tattoo != "--"), false);

                            var tstHelper = new Command_CrypticTqtFunction(session);

                            // A creation command is needed only for quotes that lack one. The
                            // caller's dictionary, keyed by tattoo, is tried first, then a cryptic
                            // read on the open session; quotes without a tattoo skip the read.
                            foreach (var pq in cryptics)
                            {
                                if (string.IsNullOrWhiteSpace(pq.CreationCommand))
                                {
                                    string createCmd = null;
                                    if (tstCreationCommands != null && pq.Tattoo != null && tstCreationCommands.TryGetValue(pq.Tattoo, out var cc))
                                        createCmd = cc;


                                    if (createCmd == null && !session.IsClosed)
                                    {
                                        Command_CrypticTqtFunction.ParseResult? parses;
                                        if (pq.Tattoo == null)
                                            parses = null;
                                        else
                                            parses = await tstHelper.ReadTstCreationCommandAsync(context, pq.Tattoo, ct).ConfigureAwait(false);

                                        createCmd = parses?.CreationCommand;

                                        // Created is replaced only when the day differs, so a
                                        // stored time on the same day is kept.
                                        if (parses?.CreationDate.HasValue == true && (pq.Created?.Date != parses.CreationDate.Value.Date))
                                            pq.Created = parses.CreationDate;


                                        // Passengers without a cryptic index are matched to the
                                        // first command entry starting with their last name, and
                                        // the text before the first dot becomes the index. For
                                        // example, an entry "X.Y" gives "X"; an entry without a
                                        // dot, or starting with one, sets nothing, and two
                                        // passengers with the same surname match the same entry.
                                        if (parses?.Paxes?.Length > 0)
                                        {
                                            var paxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

                                            foreach (var pax in paxes)
                                            {
                                                if (!string.IsNullOrWhiteSpace(pax.PaxIndexCryptic)) continue;

                                                var paxFromCmd = pax.PrintName != null ? parses.Paxes.FirstOrDefault(x => x.StartsWith(pax.LastName())) : null;
                                                if (paxFromCmd == null) continue;

                                                var dot = paxFromCmd.IndexOf('.');
                                                if (dot > 0)
                                                    pax.PaxIndexCryptic = paxFromCmd.Substring(0, dot);
                                            }
                                        }
                                    }

                                    // The command is stored and then parsed against the real
                                    // flight segments and the passengers to fill the quote's
                                    // details.
                                    if (createCmd != null)
                                    {
                                        pq.CreationCommand = createCmd;

                                        var flightSegments = book.GetRealFlightSegments(context, false);
                                        var passengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
                                        ParseTstCreationCommand(context, pq, flightSegments, passengers);
                                    }
                                }
                            }

                            // Mini rules are fetched only when none were supplied, access is
                            // allowed, and at least one quote has no penalties.
                            if (miniRulesReply == null && !disableRealGdsAccess && cryptics.Any(x => x.Penalties == null || x.Penalties.Length == 0))
                            {
                                miniRulesReply = await session.GetMiniRulesForAllTstAsync(context, ct).ConfigureAwait(false);
                            }

                            if (miniRulesReply != null)
                                ProcessMiniRulesReply(context, book, miniRulesReply);
                        }
                    }
                    else
                        session.IsStatefull = oldUseStateful;
                }
            }

            // A NoBookingException from the history reads is logged and the read carries on with
            // the data already filled.
            try
            {
                // History is fetched only for Event or Commission reads when none was supplied,
                // access is allowed, and the stored history has no version or one that differs
                // from the booking version.
                if (readParts.HasFlag(GdsBookingPartEnum.Event) || readParts.HasFlag(GdsBookingPartEnum.Commission))
                    if (itineraryHistoryReply == null && !disableRealGdsAccess && (book.ItineraryHistory?.PnrVersion == null || book.VersionNumber != book.ItineraryHistory.PnrVersion))
                        itineraryHistoryReply = await session.GetPnrDisplayHistoryReply(context, book, ct).ConfigureAwait(false);
                if (itineraryHistoryReply != null)
                {
                    // The parent booking's history reply is passed along so the combined history
                    // covers the booking's origin.
                    ItineraryHistory itineraryHistory = await GetCompleteItineraryHistoryAsync(context, disableRealGdsAccess, book, itineraryHistoryReply, parentItineraryHistoryReply, ct).ConfigureAwait(false);                    
                    await book.SetItineraryHistoryAsync(context, itineraryHistory, ct).ConfigureAwait(false);
                }
                try
                {
                    // The FA history cached from the caller's reply is reused; the session is
                    // asked only on a cache miss with access allowed.
                    var faHistory = AmadeusSession.GetCachedFaHistory(context, book.PNR);
                    if (faHistory == null && !disableRealGdsAccess)
                    {
                        faHistory = await session.GetFaHistoryAsync(context, book, ct).ConfigureAwait(false);
                    }

                    if (faHistory != null)
                    {
                        await SearchTicketsInHistoryAsync(context, book, faHistory, ct).ConfigureAwait(false);
                    }
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    log.Warning(ex, "SearchTicketsInHistoryAsync");
                }
            }
            catch (NoBookingException ex)
            {
                log.Warning(ex, "Amadeus history NoBookingException exception");
            }

            try
            {
                if (readParts.HasFlag(GdsBookingPartEnum.Event))
                {
                    var allTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                    // Tickets still need dates when they have no issue time, an issue time of
                    // exactly midnight, or refund status "RFND" without a refund date.
                    var ticketsNotIssued = allTickets.Where(t => t.Issued == null || t.Issued.Value.TimeOfDay == TimeSpan.Zero || (t.StatusString == "RFND" && t.Refunded == null)).ToArray();

                    if (ticketsNotIssued.Length > 0)
                    {
                        try
                        {
                            var faHistory = AmadeusSession.GetCachedFaHistory(context, book.PNR);
                            if (faHistory == null && !disableRealGdsAccess)
                            {
                                faHistory = await session.GetFaHistoryAsync(context, book, ct).ConfigureAwait(false);
                            }
                            if (faHistory != null)
                                UpdateTicketsDates(ticketsNotIssued, faHistory);
                        }
                        catch (OperationCanceledException) { }
                        catch (Exception ex)
                        {
                            log.Warning(ex, "Ticket issue time detection");
                        }
                    }
                }
            }
            catch (NoBookingException ex)
            {
                log.Warning(ex, "Amadeus history NoBookingException exception");
            }

            //Even if split history has been read already from action H, parse action Z for splitted bookings
            if (!disableRealGdsAccess && (
                    readParts.HasFlag(GdsBookingPartEnum.Const) ||
                    readParts.HasFlag(GdsBookingPartEnum.Event)
                ) &&

                (
                    //For splitted bookings we retrieve splittedFrom field value but not splittedOn. So if splittedFrom retrieved but splittedOn not, we should retrieve action Z
                    (!string.IsNullOrWhiteSpace(book.SplitFromPnr) && string.IsNullOrWhiteSpace(book.SplitBy)) ||
                    //Also, if we have splitted on, but not retrieved yet from the status H, we need to retrieve action Z
                    book.SplitFacts.Any(x => string.IsNullOrWhiteSpace(x.SplitBy))
                )
            )
            {
                // Any failure while reading split history is logged as a warning and does not fail
                // the booking read.
                try
                {
                    var splitReply = await session.GetPnrSplitHistoryReply(context, book, ct).ConfigureAwait(false);
                    // At least two history entries are required before any action Z text is looked
                    // up.
                    if (splitReply?.pnrHistory?.Length > 1)
                    {
                        if (!string.IsNullOrWhiteSpace(book.SplitFromPnr) && string.IsNullOrWhiteSpace(book.SplitBy))
                        {
                            // Record 1's currentRecord points to the history record whose text
                            // describes the split from the parent booking.
                            var recordNumber = splitReply.pnrHistory
                                .Select(x => x.pnrHistoryData)
                                .FirstOrDefault(p => p.recordNumber == 1)?.currentRecord;
                            if (recordNumber != null)
                            {
                                var text = splitReply.pnrHistory.Select(x => x.pnrHistoryData).FirstOrDefault(p => p.recordNumber == recordNumber)?.textInformation;
                                if (text != null)
                                {
                                    // The regex yields date and time groups. The split date is
                                    // filled only when missing or set to midnight, and the text
                                    // before the date, trimmed, becomes SplitBy.
                                    var mr = RegexCollection.HistoryActionZDateRegex().Match(text);
                                    if (mr.Success)
                                    {
                                        if (!book.SplitDate.HasValue || book.SplitDate.Value.TimeOfDay == TimeSpan.Zero)
                                        {
                                            var date = mr.Groups["date"].Value;
                                            var time = mr.Groups["time"].Value;
                                            // The book date is passed as a reference so the parsed
                                            // day and time can be turned into a full date.
                                            book.SplitDate = AmadeusDateHelper.GetDateTime(date, time, book.BookDateUtc);
                                        }

                                        var splittedBy = text.Substring(0, mr.Groups["date"].Index).Trim();
                                        book.SplitBy = splittedBy;
                                    }
                                    else
                                        Log.ForContext<ReplyProcessor>().Error("Cannot parse action Z text \"{Text}\"", text);
                                }
                            }
                        }

                        // Each split fact still lacking SplitBy uses its SplitSegNo as the history
                        // record number and is filled the same way as the booking-level split
                        // above.
                        foreach (var splitFact in book.SplitFacts.Where(x => string.IsNullOrWhiteSpace(x.SplitBy)))
                        {
                            var recordNumber = splitReply.pnrHistory
                                .Select(x => x.pnrHistoryData)
                                .FirstOrDefault(p => p.recordNumber == splitFact.SplitSegNo)?.currentRecord;
                            if (recordNumber != null)
                            {
                                var text = splitReply.pnrHistory.Select(x => x.pnrHistoryData).FirstOrDefault(p => p.recordNumber == recordNumber)?.textInformation;
                                if (text != null)
                                {
                                    var mr = RegexCollection.HistoryActionZDateRegex().Match(text);
                                    if (mr.Success)
                                    {
                                        if (!splitFact.SplitTime.HasValue || splitFact.SplitTime.Value.TimeOfDay == TimeSpan.Zero)
                                        {
                                            var date = mr.Groups["date"].Value;
                                            var time = mr.Groups["time"].Value;
                                            splitFact.SplitTime = AmadeusDateHelper.GetDateTime(date, time, book.BookDateUtc);
                                        }

                                        var splittedBy = text.Substring(0, mr.Groups["date"].Index).Trim();
                                        splitFact.SplitBy = splittedBy;
                                    }
                                    else
                                        Log.ForContext<ReplyProcessor>().Error("Cannot parse action Z text \"{Text}\"", text);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Warning(ex, "Amadeus split history exception");
                }
            }

            // The session's TSM replies replace any supplied ones whenever Etc is requested and
            // the header carries a TST-mask tag; this is why stateful mode is still on at this
            // point.
            if (readParts.HasFlag(GdsBookingPartEnum.Etc) && reply.pnrHeaderTag != null && reply.pnrHeaderTag.Any(x => x.indicator == "TSM") && !disableRealGdsAccess)
            {
                tsmReplies = await session.GetTsmRepliesAsync(context, book, ct).ConfigureAwait(false);
            }

            // The caller's stateful mode is restored after the TSM reads, which need the stateful
            // mode kept for Etc, whichever branch ran above.
            session.IsStatefull = oldUseStateful;

            // TSM data is processed whether it came from the caller or from the session call
            // above.
            if (tsmReplies?.Length > 0)
            {
                await ProcessTsmRepliesAsync(context, book, tsmReplies, ct).ConfigureAwait(false);
            }

            ((GdsSession)session).AfterBookingRead(context, book);

            // The logged result is the one built above, possibly replaced during the TST handling.
            log.Debug("Finish for booking {Pnr}: {Result}", book.PNR, fillResult);
            ((GdsSession)session).ProcessedBookingParts(readParts);
            // The read parts are reported to the session before returning, after the session's
            // after-read hook has run on the filled booking.
            return fillResult;
        }
}
