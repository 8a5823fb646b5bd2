/*
 * Compares the price quotes just read from the booking with the stored ones and sorts the result
 * into three cases: no change, a change with equal totals, or an offline change that produces a
 * rebooking fact and a recorded increase. UpdateCurrentPQAsync works on the shared
 * ProcessingVariables. It reads vars.Data, vars.Book and the current pricing solution, and writes
 * HasNewFareBaseCodes, HasOfflineChanges and committed pricing results. When a passenger split is
 * detected, the previous quotes are rewritten and parent-book split handling runs first; a child
 * book of a split is handed to ProcessSplitOnChildrenBookAsync. In the offline-change branch,
 * interrupted rebookings are restored, new and voided tickets are compared and per-segment
 * rebooking details are gathered before the final history item and increase are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
  public partial class GdsStartStep : GdsStartStepBase
  {
    public static async Task UpdateCurrentPQAsync(ProcessingVariables vars, string historyTitle, ILogger logger, CancellationToken ct)
    {
      // Cleared first, so a run with no actual quotes keeps it false instead of carrying over a
      // value from an earlier run.
      vars.HasNewFareBaseCodes = false;

      // The baseline is the last stored set. When that is null or empty, the original values are
      // used, and an empty array if those are null too, so later LINQ calls never see null.
      var previous = vars.Data.PreviousValues;
      if (previous == null || previous.Length == 0)
        previous = vars.Data.OriginalValues ?? Array.Empty<GdsPQ>();

      var session = vars.Session;
      var context = vars.Context;
      var book = vars.Book;
      var instance = vars.Instance;
      var currency = vars.CurrentPricingSolution.CurrencyCode;
      // Null actual values become an empty array. With an empty baseline as well, the diff below
      // is taken over two empty sets.
      var actuals = vars.Data.ActualValues ?? Array.Empty<GdsPQ>();

      // Set only when the split block below runs. It later blocks the early return for
      // daemon-created quotes and routes the increase to the split classification.
      bool splitted = false;

      // A split is handled once per split: only when the book has split facts and vars.Data either
      // has no recorded split or one older than the newest SplitTime.
      if (book.SplitFacts?.Length > 0 && (vars.Data.SplitDetected == null ||
                                          vars.Data.SplitDetected < book.SplitFacts.Max(x => x.SplitTime)))
      {
        // Passenger indexes present in the previous quotes but no longer among the book's
        // passengers. For example, previous indexes {1,2,3} with current passengers {1,2} give
        // {3}.
        var splittedPaxIndexes = previous.SelectMany(x => x.PaxIndexes)
          .Except(book.GetPassengers(context).Select(x => x.PaxIndex))
          .Distinct().ToArray();

        // Stored quotes that cover at least one departed passenger. Their grand total is negated
        // to form the delta for parent-book handling, so a total of 300 becomes -300.
        var previousStoredArray = previous.OfType<GdsStoredPqBase>().Where(x => x.PaxIndexes.Intersect(splittedPaxIndexes).Any()).Select(x => x).OfType<GdsStoredPqBase>().ToArray();
        var delta = -GdsPqHelper.GrandTotal(previousStoredArray, context, currency);

        // Each stored quote that touches a departed passenger is replaced by a GdsZeroPricing
        // built from it and the departed indexes. Only GdsStoredPqBase entries are kept in the new
        // baseline.
        previous = previous.OfType<GdsStoredPqBase>().Select(x =>
          x.PaxIndexes.Intersect(splittedPaxIndexes).Any()
            ? new GdsZeroPricing(x, splittedPaxIndexes)
            : x).OfType<GdsPQ>().ToArray();

        // Parent-book split handling receives the negative total and the removed quotes before the
        // baseline is compared below.
        await ProcessSplitOnParentBookAsync(context, vars, session, historyTitle, delta, previousStoredArray).ConfigureAwait(false);

        splitted = true;
      }

      // When the run carries BeforeSplit data and stored pre-split quotes exist, those replace the
      // baseline computed above, including any split rewrite.
      if (vars.BeforeSplit != null)
      {
        var prevData = vars.Data.BeforeSplitPqs;

        if (prevData != null)
          previous = prevData;
      }

      if (previous != null)
      {
        #region Recalcuate delta

        if (actuals.Length > 0)
        {
          // Checked only when actual quotes exist. New fare basis codes rule out the second branch
          // below and send the run to offline-change handling.
          vars.HasNewFareBaseCodes = CheckForNewFareBaseCodes(previous, actuals);
        }

        // The difference between actual and previous quotes in the pricing currency, with the GDS
        // type name passed along. Its IsZero decides the branch, and its negation becomes the
        // profit further down.
        var diff = GdsPqHelper.SmartDifference(actuals, previous, currency, context, vars.Book.GdsType.ToString());
        var ticketedPrev = previous.OfType<GdsTicketedValue>().ToArray();
        var ticketedCurrent = actuals.OfType<GdsTicketedValue>().ToArray();

        var fixedPrev = previous.OfType<GdsFixedPQ>().ToArray();
        var currentFixed = actuals.OfType<GdsFixedPQ>().ToArray();

        // Every ticket of the previous ticketed quotes, but only the tickets of current ticketed
        // quotes flagged IsActual.
        var ticketsInPrevious = ticketedPrev.SelectMany(x => x.TicketNumbers).ToArray();
        var ticketsInCurrentActuals = ticketedCurrent.Where(x => x.IsActual).SelectMany(x => x.TicketNumbers).ToArray();
        // New tickets are current actual tickets absent from the baseline. Voided ones are
        // baseline tickets missing from all current ticketed quotes, actual or not. Example:
        // previous {A,B} and current actual {B,C} give new {C} and raw void {A}.
        var newTicketNumbers = ticketsInCurrentActuals.Except(ticketsInPrevious).ToArray();

        var voidTicketNumbersRaw = ticketsInPrevious.Except(
            ticketedCurrent.SelectMany(x => x.TicketNumbers))
          .ToArray();

        var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
        // Tickets the book marks IsSystemVoid are removed from the void list, so a void done by
        // the system does not count as an offline change.
        var voidTicketNumbers = voidTicketNumbersRaw.Except(tickets.Where(t => t.IsSystemVoid == true)
            .Select(t => t.TicketNo))
          .ToArray();

        // The unchanged case requires all of these: zero diff; equal quote counts; every actual
        // quote sharing the first previous quote's daemon flag; ticketed quotes on both sides or
        // on neither; every previous fixed PCC present among the current ones; and no new or
        // voided tickets. currentFixed.First() is reached only when fixedPrev is non-empty and of
        // equal length, so currentFixed is never empty there.
        if (diff.IsZero && 
            actuals.Length == previous.Length 
            && actuals.All(x => x.CreatedByDaemon == previous.First().CreatedByDaemon)
            && actuals.Any(x => x is GdsTicketedValue) == previous.Any(x => x is GdsTicketedValue) 
            && fixedPrev.Length == currentFixed.Length
            && fixedPrev.All(x => currentFixed.Select(y => y.PCC).Contains(x.PCC) && x.CreatedByDaemon == currentFixed.First().CreatedByDaemon)
            && newTicketNumbers.Length == 0
            && voidTicketNumbers.Length == 0)
        {
          // On the first run nothing is recorded, because there is no earlier state to report as
          // unchanged.
          if (!vars.IsFirstRun)
          {
            await HistoryItemOfflineNoChanges.RecordAsync(context, session, historyTitle, false, ct).ConfigureAwait(false);
          }
        }
        else if(diff.IsZero 
                && actuals.Length == previous.Length
                && actuals.All(x => previous.Any(y => y.PCC == x.PCC))
                && !vars.HasNewFareBaseCodes
               )
        {

          if (!vars.IsFirstRun)
          {
            // Fixed quotes with identical signature sets count as unchanged. The only change
            // flagged then is a baggage change the book reports after the context was created.
            if (fixedPrev.Length == currentFixed.Length
              && fixedPrev.All(x => currentFixed.Any(y => String.Equals(x.Signature, y.Signature))))
            {
              if (book.BaggageChangeDetected > context.CreatedUtc)
              {
                vars.Data.HasOfflineChanges = true;
                logger?.Debug("Detected baggage change => HasOfflineChanges = true");
              }

              await HistoryItemOfflineNoChanges.RecordAsync(context, session, historyTitle, false, ct).ConfigureAwait(false);
            }
            else
            {
              // Signatures differ while totals do not. The change is marked offline, but no
              // rebooking fact is built; brand codes are carried over instead.
              vars.Data.HasOfflineChanges = true;

              // Each actual quote takes BrandCode and BrandCodeMatched from the baseline quote
              // with the same signature, matching descriptor by equal descriptor. Quotes or
              // descriptors with no match keep their own values.
              foreach (var actual in actuals)
              {
                var cached = previous.FirstOrDefault(x => x.Signature == actual.Signature);
                if (cached == null)
                  continue;

                foreach (var actualDescriptor in actual.FlightSegmentValuedDescriptors)
                {
                  var cachedDescriptor = cached.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.Equals(actualDescriptor));
                  if (cachedDescriptor == null)
                    continue;

                  actualDescriptor.BrandCodeMatched = cachedDescriptor.BrandCodeMatched;
                  actualDescriptor.BrandCode = cachedDescriptor.BrandCode;
                }
              }

              // Recorded with true here, while the other no-change records pass false.
              await HistoryItemOfflineNoChanges.RecordAsync(context, session, historyTitle, true, ct).ConfigureAwait(false);
            }
          }
        }
        else //check offline changes
        {
          //#1565
          try
          {
            // A book that still holds pre-split quotes is handled as a split child. Handling is
            // delegated and the method returns, and the finally below still calls
            // FixOfflineChanges.
            if (vars.Data.BeforeSplitPqs != null)
            {
              await ProcessSplitOnChildrenBookAsync(context, vars, session, historyTitle, diff, ct).ConfigureAwait(false);
              return;
            }

            // Filled as the branch runs and consumed when the fact and the history item are built.
            // pcc and signature keep the first non-null value assigned through ??=, so ticket data
            // found first wins over fixed quote data.
            string signature = null;
            string pcc = null;
            string previousTattooedPcc = null;
            List<GdsRebookingDetail> rebookingDetails = new List<GdsRebookingDetail>();
            bool isSystemRebookTotalChange = false;
            GdsSegmentRebookList rebookList = null;
            MoneyValue rebookingDiff = null;

            #region RESTORE from active rebooking #1009

            try
            {
              // Restores a stored but uncommitted system rebooking. Only pricing parameters with
              // PossibleRebookStore within the last 60 minutes are checked, and only when both
              // sides have fixed quotes.
              if (fixedPrev.Length != 0 && currentFixed.Length != 0)
              {
                var minTimestamp = UnitTestHelpers.UtcNow.AddMinutes(-60);

                var pricingsGroups = vars.CurrentPricingSolution.PricingParameters
                  .Where(p => p.PossibleRebookStore > minTimestamp).ToArray();

                foreach (var pricing in pricingsGroups)
                {
                  // Quotes from each side that match this pricing's segments and passengers.
                  // Non-fixed quotes reach the matcher as null through the as cast.
                  var previousStoredGroup = previous.Where(p => pricing.IsSamePricingSegmentsAndPaxes(p as GdsFixedPQ)).ToArray();
                  var pqValueGroup = actuals.Where(x => pricing.IsSamePricingSegmentsAndPaxes(x as GdsFixedPQ)).ToArray();

                  if (previousStoredGroup.Length == 0 || pqValueGroup.Length == 0) 
                    continue;

                  // Segment rebook list between the matched previous and current groups, taken at
                  // the first current quote's PCC. It is used only when it is similar to the
                  // segments stored as the possible rebooking.
                  rebookList = GdsSession.GetSegmentRebookList(context, book, pqValueGroup.First().PCC, pqValueGroup, previousStoredGroup);
                  
                  if (rebookList.IsSimilar(pricing.PossibleRebookingSegments))
                  {
                    // Previous clean total minus current clean total, in the operational currency.
                    // A previous 500 and a current 450 give 50.
                    rebookingDiff = GdsPqHelper.CleanGrandTotal(previousStoredGroup, context, vars.Data.OperationalCurrency) -
                                      GdsPqHelper.CleanGrandTotal(pqValueGroup, context, vars.Data.OperationalCurrency);

                    var grpFact = new GdsRebookingFact(book.Id, UnitTestHelpers.UtcNow, rebookingDiff, book.GetPassengers(context),
                      pqValueGroup[0].Signature, true, pqValueGroup[0].PCC, session.IsAlienPcc(context,
                      pqValueGroup[0].PCC, pricing.PossiblePqPcc), previousStoredGroup[0].PCC, instance.GuidId);
                    // Only records with changes become details of the fact.
                    foreach (var record in rebookList)
                    {
                      if (record.HasChanges)
                        grpFact.AddDetail(record.TattooOld, record.TattooNew, record.SegmentNo,
                          record.DepartureTime, record.MarketingCarrierCode, record.FlightNumber,
                          record.DepartureCode, record.ArrivalCode,
                          record.BookingClassOld, record.BookingClassNew, record.StatusNew,
                          record.FareBasisOld, record.FareBasisNew, record.FareBasisChdOld, record.FareBasisChdNew,
                          record.FareBasisInfOld, record.FareBasisInfNew);
                    }

                    // Commits the current group as this pricing's results, timed by the first
                    // quote's CreatedUtc, or by the time from UnitTestHelpers.UtcNow when that is
                    // null.
                    pricing.SetCommittedResults(context, session.GDSType, pqValueGroup[0].CreatedUtc ?? UnitTestHelpers.UtcNow,
                      pqValueGroup.OfType<GdsFixedPQ>().ToArray(), grpFact);
                    await vars.Data.AddRebookIncreaseAsync(context, book, instance, grpFact, "Found interrupted system rebooking of reservation", pqValueGroup[0].PCC, null, ct).ConfigureAwait(false);
                    // The matched group is removed from the fixed and ticketed arrays, so the
                    // detail building and the history record below do not count it again. The loop
                    // stops at the first match.
                    fixedPrev = fixedPrev.Except(previousStoredGroup.OfType<GdsFixedPQ>()).ToArray();
                    currentFixed = currentFixed.Except(pqValueGroup.OfType<GdsFixedPQ>()).ToArray();
                    ticketedPrev = ticketedPrev.Except(previousStoredGroup.OfType<GdsTicketedValue>()).ToArray();
                    ticketedCurrent = ticketedCurrent.Except(pqValueGroup.OfType<GdsTicketedValue>()).ToArray();
                    break;
                  }

                  // Reset when this pricing does not match, so the history item below only
                  // receives a rebook list from a confirmed match.
                  rebookList = null;
                }
              }
            }
            catch (Exception e)
            {
              // A failure here is logged at Fatal level and swallowed. The run continues with
              // whatever arrays the block had already narrowed.
              Log.ForContext(typeof(GdsStartStep)).Fatal(e, "#1565");
            }
            #endregion

            #region RESTORE from system rebooking #4598

            try
            {
              // если tattooed-ПНР после изменения стал системным пересчитаем пнр и восстановим перестроение для синтетического пнр
              if (fixedPrev.Length != 0 && currentFixed.Length != 0)
              {
                // Pricing parameters whose MaskCreationStart is within the last 10 minutes. A null
                // MaskCreationStart fails the lifted comparison, so the DateTime cast further down
                // never meets null.
                var minTimestamp = UnitTestHelpers.UtcNow.AddMinutes(-10);

                var pricings = vars.CurrentPricingSolution.PricingParameters
                  .Where(p => p.MaskCreationStart > minTimestamp).ToArray();

                foreach (var pricing in pricings)
                {
                  var fixedPQGroup = actuals.Where(x => pricing.IsSamePricingSegmentsAndPaxes(x as GdsFixedPQ)).ToArray();

                  // The last pricing results of each such parameter are compared by grand total
                  // with the matching actual quotes. Pricings with no results or no matching
                  // quotes are skipped.
                  var evalutations = await pricing.GetLastPricingResultsAsync(context, ct).ConfigureAwait(false);
                  if (evalutations.Length == 0 || fixedPQGroup.Length == 0) continue;

                  logger.Debug("#4598 {EvalTotal} <=> {PqTotal}", GdsPqHelper.GrandTotal(evalutations, null, "!!!"),
                    GdsPqHelper.GrandTotal(fixedPQGroup, null, "!!!"));
                  // Equal totals commit the actual quotes as the pricing's results without a
                  // rebooking fact, stamped with MaskCreationStart.
                  if (GdsPqHelper.GrandTotal(evalutations, null, "!!!") == GdsPqHelper.GrandTotal(fixedPQGroup, null, "!!!"))
                  {
                    pricing.SetCommittedResults(context, session.GDSType, (DateTime)pricing.MaskCreationStart,
                      fixedPQGroup.OfType<GdsFixedPQ>().ToArray(), null);
                  }
                  else
                  {
                    // если пересчет пнр вернул отличные от пнр цены, пометим его как устарелый
                    pricing.MaskCreationStart = null;
                    // Saved so the cleared MaskCreationStart persists and the pricing no longer
                    // passes the 10-minute filter.
                    await pricing.SaveAsync(context, true, ct).ConfigureAwait(false);
                  }
                }
              }
            }
            catch (Exception e)
            {
              // Failures are logged and swallowed, as in the block above.
              Log.ForContext(typeof(GdsStartStep)).Fatal(e, "#4598");
            }
            #endregion
            
            try
            {
              // Diagnostic output only. Any exception while building it is ignored, so logging
              // cannot stop the classification.
              logger.Debug(
                  "afterSplit={AfterSplit}\nprevTicketNumbers: {PrevTicketNumbers}\ncurrTicketNumbers: {CurrTicketNumbers}\nnewTicketNumbers: {NewTicketNumbers}\nvoidTicketNumbers: {VoidTicketNumbers}", splitted, String.Join(",", ticketsInPrevious),String.Join(",", ticketsInCurrentActuals),String.Join(",", newTicketNumbers),String.Join(",", voidTicketNumbers));
            }
            catch
            {
              // ignored
            }

            //#2663
            if ((newTicketNumbers.Length == 0) && (voidTicketNumbers.Length == 0) 
                && splitted == false && currentFixed.Length !=0 
                && currentFixed.All(x => x.CreatedByDaemon == true))
            {
              // A price difference with no ticket movement, no split and only daemon-created fixed
              // quotes left after the restores above is logged and ends the method without a fact.
              // The finally still runs.
              logger.Fatal("Some wrong price difference but no offline changes");
              return;
            }


            // All improvement proposals of the book and the notification events of this instance.
            // Both decide below whether a change counts as a system rebooking.
            var allSuggestions = await ImprovementProposalSummary.GetAllProposalsAsync(context, book, ct).ConfigureAwait(false);

            var events = await WorkItemEvent.GetEventsAsync(context, instance.GuidId, ct).ConfigureAwait(false);
            var notifyEvents = events.Where(x => x.IsNotification).ToArray();

            #region Calc borderDateTime

            // Upper bound for counting a ticket or quote as following the optimization email: the
            // latest void window end among voided tickets, otherwise 25 hours after the email,
            // otherwise null. An email sent at 10:00 gives 11:00 the next day.
            DateTime? borderDateTime = null;
            
            if (vars.BookTinyTickets != null)
            {
              foreach (var voided in vars.BookTinyTickets.Where(x => x.IsVoided))
              {
                var voidWindowEnd = await voided.GetVoidWindowEndAsync(context, book.GdsType, ct).ConfigureAwait(false);
                if (borderDateTime == null || borderDateTime < voidWindowEnd)
                  borderDateTime = voidWindowEnd;
              }
            }

            if (borderDateTime == null) borderDateTime = vars.Data.OptimizationEmailSent?.AddHours(25);
            // Real flight segments of the book, used to resolve descriptors to tattoos and segment
            // data.
            var segments = book.GetRealFlightSegments(context);

            #endregion


            #region #3596 TICKETED - #B2B-3421

            // New tickets not found among the book's tiny tickets, and tickets issued by the
            // system, are skipped below.
            if (newTicketNumbers.Length != 0)
            {
              var newTickets = new List<GdsTicketTiny>();
              var notifiedTickets = new List<GdsTicketTiny>();
              var totalDiff = MoneyValue.Empty;
              
              foreach (var ticketNumber in newTicketNumbers)
              {
                var adtTinyTicket = vars.BookTinyTickets?.FirstOrDefault(x => x.TicketNo == ticketNumber);
                totalDiff += adtTinyTicket?.Total;

                if (adtTinyTicket == null) continue;
                if (adtTinyTicket.IsSystemIssuer) // Пропускаем выписанные сервером
                  continue;
                    
                newTickets.Add(adtTinyTicket);
                if (adtTinyTicket.Issued != null)
                {
                  // An issue time of exactly midnight is read as a date without a time. Such a
                  // ticket is notified when NewTicketedImprovement proposals exist, and any
                  // ImprovementOnlyInfo proposal notifies every ticket that has an issue time.
                  var issued = (DateTime)adtTinyTicket.Issued;
                  // Если мы не имеем информации о времени выписки и есть предложения по улучшению
                  if ((issued.Hour == 0 && issued.Minute == 0 && issued.Second == 0 && issued.Millisecond == 0 &&
                       allSuggestions.Any(p => p.ProposalType == ImprovementProposalType.NewTicketedImprovement)) ||
                      allSuggestions.Any(x => x.ProposalType == ImprovementProposalType.ImprovementOnlyInfo))
                  {
                    notifiedTickets.Add(adtTinyTicket);
                  }
                  // В противном случае если билет введен после отправки письма и до граничной даты
                  else if (borderDateTime != null && vars.Data.OptimizationEmailSent != null &&
                           (issued.Hour == 0 && issued.Minute == 0 && issued.Second == 0 &&
                            issued.Millisecond == 0
                             ? issued.Date >= vars.Data.OptimizationEmailSent.Value.Date
                             : issued >= vars.Data.OptimizationEmailSent.Value) && issued < borderDateTime)
                  {
                    // The other way in: issued at or after the email time, or on or after its date
                    // when the time is midnight, and before the border. Both the email time and
                    // the border must be known.
                    notifiedTickets.Add(adtTinyTicket);
                  }
                }
                // The first ticket that is not skipped supplies the PCC, and its issuer supplies
                // the signature.
                pcc ??= adtTinyTicket.PCC;
                signature ??= adtTinyTicket.Issuer;
              }

              // Only new tickets named by some proposal's KeyId are compared, one per distinct set
              // of flight segments.
              var segs = newTickets.Where(x => allSuggestions.Select(y => y.KeyId).Contains(x.TicketNo));
              var alliata = segs.DistinctBy(x => x.FlightSegmentDescriptors.GetStringHash()).ToArray();

              foreach (var ttticket in alliata)
              {
                var ticketed = ttticket.GetTicket(context);
                var ttnew = newTickets.FirstOrDefault(x => x.TicketNo == ttticket.TicketNo)?.GetTicket(context);
                var ttprev = newTickets.FirstOrDefault(x => x.TicketNo == ttticket.TicketNo)?.GetTicket(context);

                // Baseline quotes found by the signature of the quote each ticket was created
                // from. prev supplies the fare basis the ticket is checked against.
                var prev = vars.Data.PreviousValues.FirstOrDefault(x => x.Signature == ttprev?.CreationPq?.Signature);
                var curr = vars.Data.PreviousValues.FirstOrDefault(x => x.Signature == ttnew?.CreationPq?.Signature);
                var prevT = vars.Data.PreviousValues.FirstOrDefault(x => x.Signature == ttticket.CreationPq?.Signature);

                if (ttticket?.FlightSegmentDescriptors == null) continue;

                foreach (var segmentDescriptor in ttticket.FlightSegmentDescriptors)
                {
                  var ticketedDescriptor = ticketed?.Coupons?.FirstOrDefault(x => segmentDescriptor.Equals(x));
                  var segment = segments.FirstOrDefault(x => segmentDescriptor.Equals(x)) ?? segments.FirstOrDefault(x => ticketedDescriptor != null && x.DepartureCode == ticketedDescriptor.DepartureCode && x.ArrivalCode == ticketedDescriptor.ArrivalCode && x.MarketingCarrierCode == ticketedDescriptor.CarrierCode); // a coupon has no segment number: its segment is the one with its route and carrier, as GdsTicket.GetFlightSegmentValuedDescriptors numbers it

                  if (segment is null)
                    continue;

                  // Baseline descriptor for the segment, found by equality first and by segment
                  // number as a fallback.
                  var currentDescriptor = prev?.FlightSegmentValuedDescriptors?
                    .FirstOrDefault(x => x.Equals(segmentDescriptor));

                  if (currentDescriptor is null)
                    currentDescriptor =
                      prev?.FlightSegmentValuedDescriptors?.FirstOrDefault(x =>
                        x.SegmentNumber == segmentDescriptor.SegmentNumber);

                  // A detail is added when the booked class differs from the coupon's booking
                  // class, or the fare basis differs under FareBasisComparer. A segment that
                  // matches on both is not reported.
                  if (segment.ReservationClassCode != ticketedDescriptor?.BookingClass
                      || !FareBasisComparer.Default.Equals(currentDescriptor?.FareBasis, ticketedDescriptor?.FareBasis))
                  {
                    var exchangedDescriptor = curr?.FlightSegmentValuedDescriptors?
                      .FirstOrDefault(x => x.Equals(segmentDescriptor));
                    var ticketedPrevDescriptor = prevT?.FlightSegmentValuedDescriptors?
                      .FirstOrDefault(x => x.Equals(segmentDescriptor));

                    GdsTicketCoupon newTicketCoupon =
                      ttnew?.Coupons?.FirstOrDefault(x => segmentDescriptor.Equals(x));
                    GdsTicketCoupon oldTicketCoupon =
                      ttprev?.Coupons?.FirstOrDefault(x => segmentDescriptor.Equals(x));

                    rebookingDetails.Add(new GdsRebookingDetail(segment.Tattoo,
                      segmentDescriptor?.GetTattoo(segments),
                      segment.SegmentNumber, segment.DepartureDateTime,
                      segment.MarketingCarrierCode, segment.FlightNumber, segment.DepartureCode,
                      segment.ArrivalCode, ticketedDescriptor?.BookingClass,
                      segment.ReservationClassCode, segment.Status,
                      currentDescriptor?.FareBasis, ticketedDescriptor?.FareBasis,
                      exchangedDescriptor?.FareBasis, newTicketCoupon?.FareBasis,
                      ticketedPrevDescriptor?.FareBasis, oldTicketCoupon?.FareBasis));
                  }
                }
              }

              // Any notified ticket marks the change as a system rebooking, which also stops the
              // fixed-quote loop below at its first iteration.
              if (notifiedTickets.Count != 0)
                isSystemRebookTotalChange = true;

              // Only tickets that passed the filters above are passed on to the history record.
              newTicketNumbers = newTickets.Select(x => x.TicketNo).ToArray();
            }

            #endregion

            // The first baseline fixed quote with a non-blank PCC supplies the previous PCC stored
            // on the fact.
            if (fixedPrev.Length != 0)
              previousTattooedPcc ??= fixedPrev.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.PCC))?.PCC;

            // Defaults to the email time. It is replaced by a notification time when a fixed quote
            // has a notification event, and cleared when no fixed quote marks a system rebooking.
            // With no current fixed quotes it stays the email time.
            DateTime? eventTimestamp = vars.Data.OptimizationEmailSent;
            if (currentFixed.Length != 0)
            {
              // Each quote with CreatedUtc is tested until one sets the flag. The break takes
              // effect at the start of the next quote.
              foreach (var pq in currentFixed)
              {
                if (isSystemRebookTotalChange)
                  break;

                if (!(pq.CreatedUtc is null))
                {
                  // A creation time exactly at midnight, or any quote on Apollo, lets the
                  // proposals decide through IsSuggestionEventAsync.
                  bool isTimestampEvent = pq.Created != null && (((DateTime)pq.Created).TimeOfDay == TimeSpan.Zero || session.GDSType == GdsEnum.Apollo);
                  bool isSuggestionEvent = isTimestampEvent ? await ImprovementsAnalyzer.IsSuggestionEventAsync(allSuggestions).ConfigureAwait(false) : false;
                  if (isSuggestionEvent)
                  {
                    isSystemRebookTotalChange = true;
                  }
                  else if (allSuggestions.Any(x => (x.ProposalType == ImprovementProposalType.ImprovementOnlyInfo || x.ProposalType == ImprovementProposalType.NewTicketedImprovement)
                                                   && x.SimpleKeyValueJsonData(JsonHelper.ShowSettings)
                                                     .Contains(pq.PCC.ToUpperInvariant())))
                  {
                    // Proposals of either improvement type whose key-value JSON contains the
                    // quote's PCC in upper case also mark the change.
                    isSystemRebookTotalChange = true;
                  }
                  else if (vars.Data.OptimizationEmailSent != null && pq.CreatedUtc.Value < borderDateTime
                           && ((book.GdsType == GdsEnum.Amadeus && pq.CreatedUtc.Value >= vars.Data.OptimizationEmailSent.Value.Date)
                               || pq.CreatedUtc.Value >= vars.Data.OptimizationEmailSent.Value))
                  {
                    // Created before the border and after the email. On Amadeus the email's date
                    // is enough, so a quote created earlier on the email's day still counts.
                    isSystemRebookTotalChange = true;
                  }

                  // The notification event with the highest Index for this quote's id sets the
                  // flag and the timestamp, even when an earlier check in the same iteration
                  // already set the flag.
                  var fixedEvent = notifyEvents.OrderByDescending(x => x.Index).FirstOrDefault(x => x.ObjectId == pq.Id);
                  if (fixedEvent != null)
                  {
                    isSystemRebookTotalChange = true;
                    eventTimestamp = fixedEvent.NotifyTimeUtc;
                  }
                }
              }

              if (!isSystemRebookTotalChange)
                eventTimestamp = null;

              // Fixed quotes are grouped by segment hash, and each group's first quote supplies
              // the segment numbers. For each segment, the first previous and current quotes of
              // pax type ADT, CHD and INF give the descriptors.
              var grp = currentFixed.GroupBy(x => x.FlightSegmentValuedDescriptors.GetStringHash());
              foreach (var g in grp)
              {
                var fg = g.First().FlightSegmentValuedDescriptors;
                foreach (var segmentDescriptor in fg)
                {
                  var adultPrev = fixedPrev.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.Any(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(x.PaxType, "ADT")));
                  // First cannot throw here: the quote was picked because one of its descriptors
                  // has this segment number and its pax type matches.
                  var adultPrevDescriptor = adultPrev?.FlightSegmentValuedDescriptors?.First(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(adultPrev.PaxType, "ADT"));

                  var childPrev = fixedPrev.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.Any(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(x.PaxType, "CHD")));
                  var childPrevDescriptor = childPrev?.FlightSegmentValuedDescriptors?.First(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(childPrev.PaxType, "CHD"));

                  var infantPrev = fixedPrev.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.Any(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(x.PaxType, "INF")));
                  var infantPrevDescriptor = infantPrev?.FlightSegmentValuedDescriptors?.First(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(infantPrev.PaxType, "INF"));

                  var adultCurrent = currentFixed.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.Any(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(x.PaxType, "ADT")));
                  var adultCurrentDescriptor = adultCurrent?.FlightSegmentValuedDescriptors?.First(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(adultCurrent.PaxType, "ADT"));

                  var childCurrent = currentFixed.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.Any(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(x.PaxType, "CHD")));
                  var childCurrentDescriptor = childCurrent?.FlightSegmentValuedDescriptors?.First(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(childCurrent.PaxType, "CHD"));

                  var infantCurrent = currentFixed.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.Any(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(x.PaxType, "INF")));
                  var infantCurrentDescriptor = infantCurrent?.FlightSegmentValuedDescriptors?.First(y =>
                    y.SegmentNumber == segmentDescriptor.SegmentNumber && PaxTypesComparer.StrongEquals(infantCurrent.PaxType, "INF"));

                  var matchedSegment = segments.FirstOrDefault(x => x.SegmentNumber == segmentDescriptor.SegmentNumber);

                  // The class change compares the adult baseline descriptor with the segment's
                  // booked class, and fare basis pairs follow for adult, child and infant.
                  // Segments not found among the real segments add no detail but can still supply
                  // pcc and signature.
                  if (matchedSegment != null)
                    rebookingDetails.Add(new GdsRebookingDetail(matchedSegment.Tattoo,
                      segmentDescriptor?.GetTattoo(segments), matchedSegment.SegmentNumber,
                      matchedSegment.DepartureDateTime,
                      matchedSegment.MarketingCarrierCode, matchedSegment.FlightNumber,
                      matchedSegment.DepartureCode, matchedSegment.ArrivalCode,
                      adultPrevDescriptor?.ReservationClassCode,
                      matchedSegment.ReservationClassCode, matchedSegment.Status,
                      adultPrevDescriptor?.FareBasis, adultCurrentDescriptor?.FareBasis,
                      childPrevDescriptor?.FareBasis, childCurrentDescriptor?.FareBasis,
                      infantPrevDescriptor?.FareBasis, infantCurrentDescriptor?.FareBasis));

                  pcc ??= adultCurrent?.PCC ?? childCurrent?.PCC ?? infantCurrent?.PCC;
                  signature ??= adultCurrent?.Signature ?? childCurrent?.Signature ?? infantCurrent?.Signature;
                }
              }
            }

            // Set on every path that reaches this point, with or without a rebooking fact.
            vars.Data.HasOfflineChanges = true;

            #region Set vars

            GdsRebookingFact rebookingFact = null;
            if (diff.IsZero == false)
            {
              // Profit is the negated diff, so a diff of -40 gives a profit of 40. Only a positive
              // profit is checked against earlier rebookings.
              var profit = MoneyValue.Empty - diff;
              if (profit.Amount > 0)
              {
                var bookingCostsChanges = (await GdsBookingCostsChangeFact.FindForInstanceAsync(context, book.Id, instance.GuidId, ct).ConfigureAwait(false))
                    ?? new List<GdsBookingCostsChangeFact>();

                // Sorted newest change first.
                bookingCostsChanges.Sort((f1, f2) => Comparer<DateTime>.Default.Compare(f2.Changed, f1.Changed));
                var rebookActionsHistory = bookingCostsChanges.Where(x => x.ChangeType == BookingCostsChangeTypeEnum.ActiveVirtualRebook).ToArray();

                var rebookingFacts = await GdsBookingOptimizationData.GetRebookingFactsAsync(context, book.Id, ct).ConfigureAwait(false);
                var rebookBeforeVoidFacts = rebookingFacts
                    ?.Where(x => x.IsSystem && x.VirtualProfit != null).ToArray()
                    ?? Array.Empty<GdsRebookingFact>();
                
                // When the virtual profits of the system rebooking facts add up exactly to this
                // profit, each fact's virtual profit becomes its real profit and is saved. Facts
                // of 10 and 20 against a profit of 30 are both converted.
                if (rebookBeforeVoidFacts.Length != 0 && profit == rebookBeforeVoidFacts.Sum(x => x.VirtualProfit ?? MoneyValue.Empty))
                {
                  foreach (var rebookBeforeVoidFact in rebookBeforeVoidFacts)
                  {
                    rebookBeforeVoidFact.Profit = rebookBeforeVoidFact.VirtualProfit;
                    rebookBeforeVoidFact.VirtualProfit = null;
                    await rebookBeforeVoidFact.SaveAsync(context, false, ct).ConfigureAwait(false);
                  }
                }

                // Any active virtual rebook in history, or any system fact with virtual profit,
                // makes this a rebook-before-void increase. It is recorded, and the method returns
                // before the ordinary fact is built; the finally still runs.
                if (rebookActionsHistory.Length != 0 || rebookBeforeVoidFacts.Length != 0)
                {
                  await HistoryItemRebookBeforeVoidProfit.RecordAsync(context, session, profit, ct).ConfigureAwait(false);
                  await vars.Data.AddRebookBeforeVoidIncreaseAsync(context, book, instance, rebookActionsHistory, profit, ct).ConfigureAwait(false);
                  
                  Log.ForContext<GdsStartStep>().Debug("ClassifyOfflineChanges AddRebookBeforeVoidIncrease\nrebookingFacts={RebookingFacts}", rebookingFacts.ObjectToJson(JsonHelper.ShowSettings));
                  return;
                }
              }

              // The ordinary fact carries the profit, the collected signature and PCC, and the
              // details. The alien PCC check runs only when a PCC was found. A zero diff builds no
              // fact.
              rebookingFact = new GdsRebookingFact(book.Id, UnitTestHelpers.UtcNow, profit, book.GetPassengers(context),
                signature,
                false, pcc, pcc != null && session.IsAlienPcc(context, pcc, vars.Data.OperationalPCC), previousTattooedPcc, instance.GuidId);
              rebookingFact.Details.AddRange(rebookingDetails);
            }

            // The history item is written when a fact exists or the context lacks the
            // UncompletedTicketingAutoPause token. Without a fact it is recorded, but no increase
            // follows.
            if (rebookingFact is not null || !context.HasToken("UncompletedTicketingAutoPause"))
            {
              var histEvent = await HistoryItemOfflineChanges.RecordAsync(context, session, book, book.HomePCC, historyTitle, currency,
                rebookList, rebookingDiff, voidTicketNumbers, newTicketNumbers, fixedPrev, currentFixed, diff,
                eventTimestamp, splitted, ct).ConfigureAwait(false);

              var histEventString = histEvent.ToString(context);
              if (rebookingFact != null)
              {
                // A split goes to the system split increase when flagged, otherwise to an operator
                // increase without the fact. A flagged system rebooking with a negative diff goes
                // to the email increase. Every other case is an operator increase with the fact.
                if (splitted)
                {
                  if (isSystemRebookTotalChange)
                    vars.Data.AddSystemSplitIncrease(context, book, instance, histEventString);
                  else
                    await vars.Data.AddOperatorIncreaseAsync(context, book, instance, histEventString, null, ct).ConfigureAwait(false);
                }
                else if (isSystemRebookTotalChange && diff.Amount < 0)
                {
                  await vars.Data.AddEmailIncreaseAsync(context, book, instance, histEventString, rebookingFact, ct).ConfigureAwait(false);
                  Log.ForContext<GdsStartStep>().Debug("ClassifyOfflineChanges AddEmailIncrease\nrebookingFact={RebookingFact}", rebookingFact.ObjectToJson(JsonHelper.ShowSettings));
                }
                else
                {
                  await vars.Data.AddOperatorIncreaseAsync(context, book, instance, histEventString, rebookingFact, ct).ConfigureAwait(false);
                  Log.ForContext<GdsStartStep>().Debug("ClassifyOfflineChanges AddOperatorIncrease\nrebookingFact={RebookingFact}", rebookingFact.ObjectToJson(JsonHelper.ShowSettings));
                }

                // Runs after each of the three kinds of increase.
                vars.Data.FixReferenceValue();
              }
            }

            #endregion
          }
          finally
          {
            // Runs on every exit from the offline-change branch, including the early returns and
            // any exception that escapes it.
            vars.Data.FixOfflineChanges();
          }
        }
        #endregion
      }
    }
  }
}
