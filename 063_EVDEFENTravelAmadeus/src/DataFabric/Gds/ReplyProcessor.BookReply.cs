/*
 * Maps an Amadeus PNR retrieve reply onto a booking, reading only the parts requested in readParts
 * and calling the session for any data not passed in. It first rejects replies for another PNR,
 * missing replies and replies whose creation date conflicts with the stored booking; the first two
 * end the method and a date conflict either ends it or carries on with a fresh booking.
 * SetPnrReply then fills the core data, after which optional stages run in a fixed order: supplier
 * references, TST pricing quotes with creation commands and mini rules, itinerary and FA history,
 * ticket issue times, split history and TSM replies. While these stages call the GDS,
 * session.IsStatefull stays raised, and it is set back to oldUseStateful before TSM replies are
 * processed and the session is told the read has finished.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using Serilog.Core;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using BaggageAppliesToQualifierEnum = EVDEFEN.Travel.DataFabric.Gds.BaggageAppliesToQualifierEnum;
using DeliverySourceEnum = EVDEFEN.Travel.DataFabric.Gds.DeliverySourceEnum;
using GdsActionCode = EVDEFEN.Travel.DataFabric.Gds.GdsActionCode;
using GdsBooking = EVDEFEN.Travel.DataFabric.GdsBooking;
using GdsBookingPartEnum = EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using GdsFixedPQ = EVDEFEN.Travel.DataFabric.GdsFixedPQ;
using GdsFlightSegment = EVDEFEN.Travel.DataFabric.GdsFlightSegment;
using GdsPassenger = EVDEFEN.Travel.DataFabric.GdsPassenger;
using GdsPassengerNameRef = EVDEFEN.Travel.DataFabric.GdsPassengerNameRef;
using GdsPaxAssociation = EVDEFEN.Travel.DataFabric.GdsPaxAssociation;
using GdsSsr = EVDEFEN.Travel.DataFabric.Gds.GdsSsr;
using GdsTicket = EVDEFEN.Travel.DataFabric.GdsTicket;
using GenericCodeCredit = webservices.amadeus.GenericCodeCredit;
using ItineraryHistory = EVDEFEN.Travel.DataFabric.Gds.ItineraryHistory;
using ScenarioStatus = EVDEFEN.Travel.DataFabric.Gds.ScenarioStatus;
using SupplierRef = EVDEFEN.Travel.DataFabric.SupplierRef;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
  public partial class ReplyProcessor

  {
    public static async Task<FillDataResult> ProcessBookReplyAsync(
      GdsBooking book,
      AmadeusSession session,
      bool oldUseStateful,
      PNR_Reply6 reply,
      DataContext context,
      GdsBookingPartEnum readParts = GdsBookingPartEnum.All,
      CancellationToken ct = default,
      DateTime? overrideReadTime = null,
      bool disableRealGdsAccess = false,
      PNR_DisplayHistoryReply itineraryHistoryReply = null,
      PNR_DisplayHistoryReply parentItineraryHistoryReply = null,
      FaHistoryInfo faHistoryReply = null,
      Ticket_DisplayTSTReply tstReply = null,
      AMA_TravelOrderViewRS orderReply = null,
      MiniRule_GetFromPricingRecReply miniRulesReply = null,
      IDictionary<string, string> tstCreationCommands = null,
      Ticket_DisplayTSMPReply[] tsmReplies = null)
    {
      // One contextual logger serves every message in the method; a few error and warning messages
      // further down use separately created loggers.
      ILogger logger = Log.ForContext("SourceContext", "1A:ProcessBookReply", false);
      logger.Verbose("Start for booking {Pnr}", book.PNR);
      if (reply != null)
      {
        // Takes the control number of the first reservationInfo entry with company id "1A" across
        // all headers; a reply with no headers yields null and skips the mismatch check.
        string firstPnr = (reply.pnrHeader ?? Array.Empty<PNR_ReplyPnrHeader6>()).SelectMany(
          h => h.reservationInfo).FirstOrDefault(
          ri => ri.companyId == "1A")?.controlNumber;
        // A reply for another locator means the session is unusable, so the sync state is set, the
        // session gets a terminate error, and the method stops before anything from the reply is
        // stored on the booking.
        if (firstPnr != null && firstPnr != book.PNR)
        {
          string replyText = $"Amadeus returned a PNR ({firstPnr}) " +
                             $"different from the one expected ({book.PNR}).\n" +
                             "The session is completely broken. " +
                             "This should not happen and appears to be an Amadeus glitch. \n" +
                             "This issue is likely temporary and should resolve after some time.";
          await book.SetSyncResultAsync(context, SyncStateEnum.BookNotFoundInGds, replyText, ct).ConfigureAwait(false);
          session.SetLastCommandError(null,
            AnalyzeErrorResult.Terminate(replyText, null, null));
          return new FillDataResult(FillDataResultStatusEnum.Success, replyText);
        }
      }

      // An FA history passed in is cached under the PNR, so the history and ticket stages below
      // read it from the cache instead of calling the GDS.
      if (faHistoryReply != null)
        AmadeusSession.SetCachedFaHistory(context, book.PNR, faHistoryReply);
      // Shared by SetPnrReply and SetPqsFromTst, which both receive this same list.
      List<BookCommission> bookCommissions = new List<BookCommission>();
      // The reply is cached even when it is null, before the null check below.
      session.SetCachedBookResponse(context, book.PNR, reply);
      if (reply == null)
      {
        // Without a reply, the session's last command error decides the outcome: a
        // locator-not-found message purges and saves the booking and returns AccessDenied; any
        // other case returns InternalError.
        if (!string.IsNullOrEmpty(session.LastCommandError) &&
            (session.LastCommandError.IndexOf("INVALID RECORD LOCATOR", StringComparison.Ordinal) >= 0 ||
             session.LastCommandError.IndexOf("NO MATCH FOR RECORD LOCATOR", StringComparison.Ordinal) >= 0))
        {
          logger.Debug("Purge booking. LastCommandError={LastCommandError}", session.LastCommandError);
          book.SetPurgeDate(UnitTestHelpers.UtcNow, true);
          await book.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
          await book.SetSyncResultAsync(context, SyncStateEnum.BookNotFound,
            session.LastAnalyzedError?.ErrorMsg, ct).ConfigureAwait(false);
          return new FillDataResult(FillDataResultStatusEnum.AccessDenied,
            session.LastCommandError ?? "Cannot load reservation");
        }

        // The sync state is only written when an analyzed error message exists; the result falls
        // back to a generic message otherwise.
        if (!string.IsNullOrWhiteSpace(session.LastAnalyzedError?.ErrorMsg))
        {
          await book.SetSyncResultAsync(context, SyncStateEnum.BookNotFoundInGds,
            session.LastAnalyzedError?.ErrorMsg, ct).ConfigureAwait(false);
        }

        return new FillDataResult(FillDataResultStatusEnum.InternalError,
          session.LastAnalyzedError?.ErrorMsg ?? "Cannot load reservation");
      }

      // The ticketing time limit comes from the PNR record part, so that part is added when TTL is
      // requested or the booking has no TTL yet. Example: readParts = Ssr with TicketingTimeLimit
      // null gives Ssr | PassengerNameRecord.
      if (!readParts.HasFlag(GdsBookingPartEnum.PassengerNameRecord) &&
          (readParts.HasFlag(GdsBookingPartEnum.TktTimeLimit) ||
           !book.TicketingTimeLimit.HasValue))
      {
        readParts |= GdsBookingPartEnum.PassengerNameRecord;
        logger.Debug("Request TST read due {ExtendReason}. ReadParts flags:{ReadParts}",
          readParts.HasFlag(GdsBookingPartEnum.TktTimeLimit) ? "TTL read request" : "no TTL data",
          readParts);
      }

      // The session stays stateful if it already was or if any of the four parts that need
      // follow-up GDS calls on the same context is requested; it is set back to oldUseStateful
      // further down.
      session.IsStatefull = oldUseStateful ||
                                (readParts &
                                 (GdsBookingPartEnum.PassengerNameRecord | GdsBookingPartEnum.Ssr |
                                  GdsBookingPartEnum.FrequentFlyer | GdsBookingPartEnum.Ticketable)) != GdsBookingPartEnum.None;

      if (!session.IsStatefull)
      {
        logger.Debug("session.IsStatefull == false. readParts={ReadParts}", readParts);
      }

      // The envelope sequence number becomes the booking version, which later decides whether
      // itinerary history must be reread; a missing or non-numeric value clears the version.
      string sequenceNumber = reply.technicalData?.enveloppeNumberData?.sequenceDetails?.number;
      long versionNumber;
      if (!string.IsNullOrEmpty(sequenceNumber) && long.TryParse(sequenceNumber, CultureInfo.InvariantCulture, out versionNumber))
        book.VersionNumber = new long?(versionNumber);
      else
        book.VersionNumber = new long?();

      // For NDC bookings, an order view passed in is stored in the context; if none was given, the
      // order is retrieved from the session and stored under the same key.
      if (reply.pnrHeaderTag != null && reply.pnrHeaderTag.Any(
            x => x?.indicator == "NDC"))
      {
        book.UseNdc = true;
        context["GdsNdcOrderResponse"] = orderReply;
        if (!(context["GdsNdcOrderResponse"] is AMA_TravelOrderViewRS))
          context["GdsNdcOrderResponse"] =
            await session.NdcRetrieveOrderAsync(context, book.PNR, null, ct).ConfigureAwait(false);
        AMA_TravelOrderViewRS orderView =
          context["GdsNdcOrderResponse"] as AMA_TravelOrderViewRS;
        // Only the first ResponseType3 item is used, and within it the order owned by "1A"; if
        // that order is missing, the NDC id and owner are set to null.
        ResponseType3 orderResponse = orderView?.Items != null
          ? orderView.Items.OfType<ResponseType3>()
            .FirstOrDefault()
          : null;
        if (orderResponse != null)
        {
          OrderType6 orderType = orderResponse.Order?.FirstOrDefault(
            o => o.OwnerCode == "1A");
          if (orderType == null)
            Serilog.Log.ForContext<AmadeusSession>().Warning(
              "NDC order not found in OrderView response for PNR {PNR}.", book.PNR);
          book.NdcOrderId = orderType?.OrderID;
          book.NdcOrderOwner = orderType?.OwnerCode;
        }
      }

      // The GDS creation date and time of the PNR, compared with the stored booking date to detect
      // a reused locator.
      DateTime bookingDate =
        AmadeusDateHelper.GetDateTime(reply.securityInformation.secondRpInformation.creationDate,
          reply.securityInformation.secondRpInformation.creationTime);
      // The conflict applies only when the stored date is set, is later than 1 January of year 2,
      // and falls on a different calendar day than the GDS date.
      if (book.BookDate != DateTime.MinValue && book.BookDateUtc.Date != bookingDate.Date &&
          book.BookDateUtc > new DateTime(2, 1, 1))
      {
        string purgeMessage = $"Purge booking as Amadeus returns another new one. Requested book date:{book.BookDateUtc:yyyy-MM-dd}. GDS returns: {bookingDate:yyyy-MM-dd}.";
        session.SetLastCommandError(null,
          AnalyzeErrorResult.ReportNoObjectInGds(purgeMessage, null, null));
        // Purging, sync state and save happen only once; a booking already purged only gets the
        // session error set.
        if (!((PersistentObject)book).IsPurged(context))
        {
          logger.Debug("{Msg}", purgeMessage);
          book.SetPurgeDate(UnitTestHelpers.UtcNow, true);
          await book.SetSyncResultAsync(context,
            SyncStateEnum.BookFirstConflictError2, purgeMessage, ct).ConfigureAwait(false);
          await book.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
        }

        // Unless the context hints allow date errors, the conflict ends the read with
        // AccessDenied.
        if (!context.BackendHints.HasFlag(BackendHintEnum.IgnoreDateErrors))
        {
          return new FillDataResult(FillDataResultStatusEnum.AccessDenied, purgeMessage);
        }

        // An old booking still marked BookRefreshOk is moved to the conflict state, so only the
        // new object below carries the OK state.
        if (book.SyncState == SyncStateEnum.BookRefreshOk)
        {
          await book.SetSyncResultAsync(context, SyncStateEnum.BookFirstConflictError2, null, ct)
            .ConfigureAwait(false);
          await book.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
        }

        logger.Warning(
          "It is search request so fill and return new GdsBooking");
        // From here on book refers to a new booking for the same PNR with no book date, and all
        // later stages fill that object instead of the purged one.
        book = new GdsBooking(true,
          GdsBooking.EncodeId(book.PNR, new DateTime?(), GdsEnum.Amadeus, null));
        await book.SetSyncResultAsync(context, SyncStateEnum.BookRefreshOk, null, ct).ConfigureAwait(false);
      }

      // With no parts requested only access and date were checked; initial data is filled just
      // when the book date is still MinValue or MaxValue.
      if (readParts == GdsBookingPartEnum.None)
      {
        if (book.BookDateUtc == DateTime.MinValue || book.BookDateUtc == DateTime.MaxValue)
          book.SetBookInitialData(context,
            AmadeusDateHelper.GetDateTime(reply.securityInformation.secondRpInformation.creationDate,
              reply.securityInformation.secondRpInformation.creationTime), book.CreationPcc, book.HomePCC,
            reply.sbrCreationPosDetails.sbrSystemDetails.deliveringSystem.locationId, bookDate: null);
        logger.Debug("CheckAccessAndDateOnly");
        return new FillDataResult(book);
      }

      // The segment hash taken before and after SetPnrReply shows whether the reply changed the
      // flight segments.
      string segmentHashBefore = EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptorHelper.GetStringHash(
        book.GetAllFlightSegments(context, false));
      // A failed SetPnrReply returns early, skipping every later stage and leaving
      // session.IsStatefull as set above.
      if (!await ReplyProcessor.SetPnrReply(context, book, reply, session, readParts,
            bookCommissions, ct).ConfigureAwait(false))
      {
        logger.Debug("Finish for booking {Pnr}:  SetPnrReplyAsync failed", book.PNR);
        return new FillDataResult(true,
          session.LastCommandError ?? "Cannot load reservation.");
      }

      bool segmentsChanged = segmentHashBefore !=
                                EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptorHelper.GetStringHash(
                                  book.GetAllFlightSegments(context, false));
      // Supplier references are fetched again only when none are stored yet or the segments
      // changed, and never when real GDS access is disabled.
      if (!disableRealGdsAccess && (book.SupplierRefs.Length == 0 || segmentsChanged))
      {
        book.SupplierRefs = await session.GetSupplierRefsAsync(context, book, ct).ConfigureAwait(false);
      }

      FillDataResult fillResult = new FillDataResult(book);
      // The TST stage runs only for a PNR-record read whose reply is tagged "TST"; a TST reply
      // passed in avoids the DisplayTst call.
      if (readParts.HasFlag(GdsBookingPartEnum.PassengerNameRecord) && reply.pnrHeaderTag != null &&
          reply.pnrHeaderTag.Any(
            x => x.indicator == "TST"))
      {
        if (!disableRealGdsAccess && tstReply == null)
          tstReply = await session.DisplayTstAsync(context, ct).ConfigureAwait(false);
        if (tstReply == null)
        {
          session.IsStatefull = oldUseStateful;
        }
        else
        {
          // The TST reply is kept in the context for code that runs after this method.
          context["GdsBookResponseExt"] = tstReply;
          // On error code 2090 no quotes are rebuilt; every stored quote whose tattoo is not "--"
          // is marked SegmentCollapse and saved back.
          if (tstReply.errorGroup?.errorOrWarningCodeDetails?.errorDetails?.errorCode == "2090")
          {
            session.IsStatefull = oldUseStateful;
            GdsFixedPQ[] fixedPricingQuotes = book.GetPQs(context, false);
            if (fixedPricingQuotes.Any())
            {
              foreach (GdsFixedPQ pricingQuote in fixedPricingQuotes.Where(
                         p => p.Tattoo != "--"))
              {
                pricingQuote.Status = GdsPQStatusEnum.SegmentCollapse;
              }

              book.SetPQs(context, fixedPricingQuotes, false);
            }

            fillResult = new FillDataResult(book);
          }
          else
          {
            // The result is rebuilt from the booking only when SetPqsFromTst returns true.
            if (ReplyProcessor.SetPqsFromTst(context, book, reply, tstReply,
                  bookCommissions,
                  await session.GetCurrentPlaceAsync(context, ct)))
              fillResult = new FillDataResult(book);
            // The quotes returned by the baggage fill are the ones completed below; a null result
            // becomes an empty array. Stored quotes with tattoo "--" are then removed from the
            // booking.
            GdsFixedPQ[] matchedQuotes =
              await ReplyProcessor.FillFareBaggageAsync(context, book, ct).ConfigureAwait(false) ??
              Array.Empty<GdsFixedPQ>();
            GdsFixedPQ[] unmatchedQuotes = book.GetPQs(context, false);
            if (unmatchedQuotes.Any(
                  p => p.Tattoo == "--"))
              book.SetPQs(context,
                unmatchedQuotes.Where(
                  p => p.Tattoo != "--"), false);
            Command_CrypticTqtFunction tqtCommand = new Command_CrypticTqtFunction(session);
            // Quotes that already have a creation command are skipped; otherwise the command is
            // looked up by tattoo in tstCreationCommands and, failing that, read with the TQT
            // command while the session is open.
            for (int quoteIndex = 0; quoteIndex < matchedQuotes.Length; ++quoteIndex)
            {
              GdsFixedPQ currentQuote = matchedQuotes[quoteIndex];
              if (!string.IsNullOrWhiteSpace(currentQuote.CreationCommand))
                continue;
              string commandText = null;
              string parsedText;
              if (tstCreationCommands != null && currentQuote.Tattoo != null &&
                  tstCreationCommands.TryGetValue(currentQuote.Tattoo, out parsedText))
                commandText = parsedText;
              if (commandText == null && !session.IsClosed)
              {
                Command_CrypticTqtFunction.ParseResult parseResult = currentQuote.Tattoo != null
                  ? await tqtCommand.ReadTstCreationCommandAsync(context, currentQuote.Tattoo, ct).ConfigureAwait(false)
                  : null;
                commandText = parseResult?.CreationCommand;
                // The TQT creation date replaces the quote's date only when the calendar day
                // differs, so a stored time on the same day is kept.
                if (parseResult?.CreationDate.HasValue == true &&
                    currentQuote.Created?.Date != parseResult.CreationDate.Value.Date)
                  currentQuote.Created = parseResult.CreationDate;
                // A passenger with no cryptic index takes it from the first TQT passenger entry
                // starting with the print name, cut at the first dot. Example: "DOE/JANE.X" gives
                // "DOE/JANE"; with no dot, or a dot at position 0, the index stays empty.
                if (parseResult?.Paxes?.Length > 0)
                {
                  GdsPassenger[] passengers =
                    await book.GetPassengersAsync(context, ct: ct).ConfigureAwait(false);
                  for (int passengerIndex = 0; passengerIndex < passengers.Length; ++passengerIndex)
                  {
                    GdsPassenger pax = passengers[passengerIndex];
                    if (string.IsNullOrWhiteSpace(pax.PaxIndexCryptic))
                    {
                      string paxEntry = pax.PrintName == null
                        ? null
                        : parseResult.Paxes.FirstOrDefault(
                          s => s.StartsWith(pax.PrintName));
                      if (paxEntry != null)
                      {
                        int dotIndex = paxEntry.IndexOf('.');
                        if (dotIndex > 0)
                          pax.PaxIndexCryptic = paxEntry.Substring(0, dotIndex);
                      }
                    }
                  }
                }
              }

              // A command from either source is stored and parsed against the booking's real
              // segments and passengers; with no command the quote stays unchanged.
              if (commandText != null)
              {
                currentQuote.CreationCommand = commandText;
                ReplyProcessor.ParseTstCreationCommand(context, currentQuote,
                  book.GetRealFlightSegments(context, false),
                  await book.GetPassengersAsync(context, ct: ct)
                    .ConfigureAwait(false));
              }
            }

            // Mini rules are requested for all TSTs only if no reply was given and at least one
            // matched quote has no penalties.
            if (miniRulesReply == null && !disableRealGdsAccess &&
                matchedQuotes.Any(
                  x =>
                    x.Penalties == null || x.Penalties.Length == 0))
              miniRulesReply =
                await session.GetMiniRulesForAllTstAsync(context, ct).ConfigureAwait(false);
            if (miniRulesReply != null)
              ReplyProcessor.ProcessMiniRulesReply(context, book, miniRulesReply);
          }
        }
      }

      try
      {
        // Itinerary history is read for SSR or frequent flyer parts when none was passed in and it
        // is forced, never stored, or stored for a different PNR version than the one parsed
        // above.
        if ((readParts.HasFlag(GdsBookingPartEnum.Ssr) ||
             readParts.HasFlag(GdsBookingPartEnum.FrequentFlyer)) &&
            itineraryHistoryReply == null && !disableRealGdsAccess &&
            (readParts.HasFlag(GdsBookingPartEnum.ForceReadItineraryHistory) ||
             book.ItineraryHistory?.PnrVersion == null ||
             book.VersionNumber != book.ItineraryHistory.PnrVersion))
        {
          itineraryHistoryReply =
            await session.GetPnrDisplayHistoryReply(context, book, ct).ConfigureAwait(false);
        }

        if (itineraryHistoryReply != null)
        {
          // The complete history is built from this reply and the optional parent PNR history
          // reply before being saved on the booking.
          ItineraryHistory itineraryHistory = await ReplyProcessor
            .GetCompleteItineraryHistoryAsync(context, disableRealGdsAccess, book, itineraryHistoryReply,
              parentItineraryHistoryReply, ct).ConfigureAwait(false);
          await book.SetItineraryHistoryAsync(context, itineraryHistory, ct).ConfigureAwait(false);
        }

        try
        {
          // Tickets are searched in the FA history from the cache, which holds any history passed
          // in, or from the session; cancellation is swallowed and other failures are logged, so
          // the read goes on.
          FaHistoryInfo faHistory = AmadeusSession.GetCachedFaHistory(context, book.PNR);
          if (faHistory == null && !disableRealGdsAccess)
            faHistory = await session.GetFaHistoryAsync(context, book, ct).ConfigureAwait(false);
          if (faHistory != null)
            await ReplyProcessor.SearchTicketsInHistoryAsync(context, book, faHistory, ct).ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception caughtException)
        {
          logger.Warning(caughtException, "SearchTicketsInHistoryAsync");
        }
      }
      catch (NoBookingException noBookingException)
      {
        logger.Warning(noBookingException, "Amadeus history NoBookingException exception");
      }

      try
      {
        if (readParts.HasFlag(GdsBookingPartEnum.Ssr))
        {
          // Keeps tickets with no issue date or with an issue time of exactly midnight, plus
          // tickets issued at a real time that are in status "RFND" with no refund date; only
          // these get their dates updated from FA history.
          GdsTicketTiny[] ticketsSnapshot = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
            .Where(t =>
            {
              if (t.Issued.HasValue && !(t.Issued.Value.TimeOfDay == TimeSpan.Zero))
                return t.StatusString == "RFND" && !t.Refunded.HasValue;
              return true;
            }).ToArray();
          if (ticketsSnapshot.Length != 0)
          {
            try
            {
              FaHistoryInfo faInfo = AmadeusSession.GetCachedFaHistory(context, book.PNR);
              if (faInfo == null && !disableRealGdsAccess)
                faInfo = await session.GetFaHistoryAsync(context, book, ct).ConfigureAwait(false);
              if (faInfo != null)
                ReplyProcessor.UpdateTicketsDates(
                  ticketsSnapshot, faInfo);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception pendingError)
            {
              logger.Warning(pendingError, "Ticket issue time detection");
            }
          }
        }
      }
      catch (NoBookingException pendingNoBookingError)
      {
        logger.Warning(pendingNoBookingError, "Amadeus history NoBookingException exception");
      }

      // Split history is read only when a split origin lacks its SplitBy, or a split fact lacks
      // one, and only for PNR-record or SSR reads.
      if (!disableRealGdsAccess &&
          (readParts.HasFlag(GdsBookingPartEnum.PassengerNameRecord) ||
           readParts.HasFlag(GdsBookingPartEnum.Ssr)) &&
          ((!string.IsNullOrWhiteSpace(book.SplitFromPnr) && string.IsNullOrWhiteSpace(book.SplitBy)) ||
           book.SplitFacts.Any(
             x => string.IsNullOrWhiteSpace(x.SplitBy))))
      {
        try
        {
          PNR_DisplayHistoryReply displayHistoryReply =
            await session.GetPnrSplitHistoryReply(context, book, ct).ConfigureAwait(false);
          // A history with one entry or none is not searched.
          if (displayHistoryReply?.pnrHistory?.Length > 1)
          {
            if (!string.IsNullOrWhiteSpace(book.SplitFromPnr) && string.IsNullOrWhiteSpace(book.SplitBy))
            {
              // Finds the entry whose text equals "IN PNR " plus the first six characters of the
              // origin locator, ignoring case, then takes the first entry of that same record
              // number, whose text holds the Z action.
              decimal? recordNumber = displayHistoryReply.pnrHistory
                .Select(x => x.pnrHistoryData).FirstOrDefault<PNR_DisplayHistoryReplyPnrHistoryPnrHistoryData>
                  (d => string.Compare(d.textInformation, "IN PNR " + book.SplitFromPnr.Substring(0, 6),
                    StringComparison.InvariantCultureIgnoreCase) == 0)?.currentRecord;
              if (recordNumber.HasValue)
              {
                string pnrSearchText = displayHistoryReply.pnrHistory
                  .Select(x => x.pnrHistoryData).FirstOrDefault<PNR_DisplayHistoryReplyPnrHistoryPnrHistoryData>
                  (h => h.currentRecord == recordNumber)?.textInformation;
                if (pnrSearchText != null)
                {
                  Match pnrMatch = RegexCollection.HistoryActionZDateRegex().Match(pnrSearchText);
                  // SplitBy is the trimmed text before the date group. The split date is set only
                  // when unknown or at midnight, so a time found earlier is kept.
                  if (pnrMatch.Success)
                  {
                    if (!book.SplitDate.HasValue || book.SplitDate.Value.TimeOfDay == TimeSpan.Zero)
                    {
                      string dateText = pnrMatch.Groups["date"].Value;
                      string timeText = pnrMatch.Groups["time"].Value;
                      book.SplitDate = new DateTime?(AmadeusDateHelper.GetDateTime(dateText, timeText,
                        book.BookDateUtc));
                    }

                    book.SplitBy = pnrSearchText.Substring(0, pnrMatch.Groups["date"].Index).Trim();
                  }
                  else
                    Log.ForContext<ReplyProcessor>()
                      .Error("Cannot parse action Z text \"{Text}\"", pnrSearchText);
                }
              }
            }

            // Each split fact without SplitBy is matched the same way, using the first six
            // characters of its target locator.
            foreach (SplitFact splitFact in book.SplitFacts.Where(
                       x => string.IsNullOrWhiteSpace(x.SplitBy)))
            {
              decimal? recordNumber = displayHistoryReply.pnrHistory
                .Select(x => x.pnrHistoryData).FirstOrDefault<PNR_DisplayHistoryReplyPnrHistoryPnrHistoryData>
                (d => string.Compare(d.textInformation, "IN PNR " + splitFact.SplitTo.Substring(0, 6),
                  StringComparison.InvariantCultureIgnoreCase) == 0)?.currentRecord;
              if (recordNumber.HasValue)
              {
                string splitPnr = displayHistoryReply.pnrHistory
                  .Select(x => x.pnrHistoryData).FirstOrDefault<PNR_DisplayHistoryReplyPnrHistoryPnrHistoryData>
                  (h => h.currentRecord == recordNumber)?.textInformation;
                if (splitPnr == null)
                  continue;
                Match splitMatch = RegexCollection.HistoryActionZDateRegex().Match(splitPnr);
                if (splitMatch.Success)
                {
                  if (!splitFact.SplitTime.HasValue || splitFact.SplitTime.Value.TimeOfDay == TimeSpan.Zero)
                  {
                    string splitText = splitMatch.Groups["date"].Value;
                    string splitRemainder = splitMatch.Groups["time"].Value;
                    splitFact.SplitTime = new DateTime?(AmadeusDateHelper.GetDateTime(splitText,
                      splitRemainder, book.BookDateUtc));
                  }

                  splitFact.SplitBy = splitPnr.Substring(0, splitMatch.Groups["date"].Index).Trim();
                }
                else
                  Log.ForContext<ReplyProcessor>()
                    .Error("Cannot parse action Z text \"{Text}\"", splitPnr);
              }
            }
          }
        }
        catch (Exception splitException)
        {
          logger.Warning(splitException, "Amadeus split history exception");
        }
      }
      // TSM replies are fetched for Ticketable reads tagged "TSM" and replace any passed in;
      // otherwise the passed-in replies are processed.
      if (readParts.HasFlag(GdsBookingPartEnum.Ticketable) && reply.pnrHeaderTag != null &&
          reply.pnrHeaderTag.Any(
            x => x.indicator == "TSM") && !disableRealGdsAccess)
      {
        tsmReplies =
          await session.GetTsmRepliesAsync(context, book, ct).ConfigureAwait(false);
      }
      // Restored after the TSM read, which needs the stateful mode kept for Ticketable.
      session.IsStatefull = oldUseStateful;

      if (tsmReplies != null && tsmReplies.Length != 0)
        await ReplyProcessor.ProcessTsmRepliesAsync(context, book, tsmReplies, ct).ConfigureAwait(false);
      // The session is told the booking read finished and which parts were processed, after all
      // stages have updated the booking.
      session.AfterBookingRead(context, book);
      logger.Debug("Finish for booking {Pnr}: {Result}", book.PNR, fillResult);
      session.ProcessedBookingParts(readParts);
      // The returned result was created with the booking that existed when the result was built.
      return fillResult;
    }
  }
}
