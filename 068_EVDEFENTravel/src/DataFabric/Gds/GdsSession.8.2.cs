using System.Data;
using System.Text;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Comparer;
using BrivoLio.SessionHelpers;
using BrivoLio.SessionHelpers.AdditionalSession;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Fares;
using EVDEFEN.Travel.DataFabric.Fares.ExtraPricing;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
{
    /// <summary>
    /// Switches the session back to restoreToPcc and reloads the booking there. The caller's last
    /// command error is saved first and put back in the finally block, so commands issued while
    /// rolling back never replace the error the caller is reporting.
    /// </summary>
    private async Task RollbackPccAsync(DataContext context, Func<Task> prepareAsync, string? restorePnr,
        GdsBookingPartEnum readBookParts, bool mandatoryLock, string restoreToPcc, GdsBooking? gdsBooking, CancellationToken ct)
    {
        _logger.Debug("RollbackPccAsync to {Pcc}", restoreToPcc);
        await prepareAsync().ConfigureAwait(false);
        // Records the target office on the function context before any switch command runs, so
        // code reached during the switch can see where the session is heading.
        if (context.FunctionContext != null)
        {
            context.FunctionContext.SwitchingToPcc = restoreToPcc;
        }

        var lastError = LastErrorCommand;
        var lastAnalyzedError = LastAnalyzedError;
        try
        {
            // With no session data, a session is reopened straight at restoreToPcc with a 20000
            // timeout. If the reopen fails, the method returns without switching and without
            // restoring the booking.
            if (SessionData == null && !await ReOpenSessionAsync(context, restoreToPcc, ct, 20000).ConfigureAwait(false))
            {
                return;
            }

            // The PCC is written to the session data only after the switch succeeds, then pushed
            // to the context and stored, so the saved session always names the office it is really
            // in. Printers are marked dropped because they were assigned under the other office.
            if (await OnSwitchPccAsync(context, restoreToPcc, ct).ConfigureAwait(false))
            {
                SessionData!.PCC = restoreToPcc;
                PutSessionToContext(context);
                await StoreSessionDataAsync().ConfigureAwait(false);
                MarkPrintersDropped(context);
                // Cancellation is checked only after the new PCC is stored, so the session is
                // terminated in a known office rather than left halfway through a switch.
                if (ct.IsCancellationRequested)
                {
                    await TerminateAsync(context, true).ConfigureAwait(false);
                    return;
                }
            }

            // When a PCC switch opens a new session, the booking has to be reopened in that
            // session. Otherwise it is read again by PNR, and AAA is marked filled only when a
            // booking actually came back.
            if (PccSwitchByNewSessionCreation && gdsBooking != null)
            {
                await ReOpenAsync(context, gdsBooking, ct).ConfigureAwait(false);
            }
            else if (!string.IsNullOrWhiteSpace(restorePnr))
            {
                var response = await GetBookResponseByPnrAsync(context, restorePnr, ct, readBookParts, mandatoryLock)
                    .ConfigureAwait(false);
                var booking = response;
                if (booking != null)
                {
                    AaaFilled(context, restorePnr);
                }
            }
        }
        finally
        {
            SetLastCommandError(lastError, lastAnalyzedError);
        }
    }

    #region Extended pricing
#if false // written against another model (DataContext.GetExtraPricingContextInfo, GdsBooking.GetSegments(context, bool), GdsPQ.PassengerFeature, GdsPassenger.PassengerName/TotalAmount exist nowhere); none of these four methods has a caller; the price checks callers use are in GdsSession.FilterPrices (GdsSession.2.2.cs)

    /// <summary>
    /// Same check as the overload below, with the error detail thrown away.
    /// </summary>
    protected bool AuthenticateExtendedPqs<T>(T[] pqs, bool keepFarebasises, bool keepBrands, bool keepCabins,
        bool checkBookingClass, GdsBooking book, DataContext context, string[]? paxIndexes,
        Func<T, bool>? additionalCheck = null)
        where T : GdsPQ
    {
        return AuthenticateExtendedPqs(out _, pqs, keepFarebasises, keepBrands, keepCabins, checkBookingClass, book, context,
            paxIndexes, additionalCheck);
    }

    /// <summary>
    /// Decides whether any of the fresh quotes in pqs still matches the booking. Baggage, passenger
    /// count, segments, fare bases, brands, cabins, classes, the optional extra check and passenger
    /// coverage are each required to pass. Returns whether they all passed; errorDetail tells why not.
    /// </summary>
    protected bool AuthenticateExtendedPqs<T>(out string errorDetail, T[] pqs, bool keepFarebasises, bool keepBrands,
        bool keepCabins, bool checkBookingClass, GdsBooking book, DataContext context, string[]? paxIndexes,
        Func<T, bool>? additionalCheck = null, FlightSegmentDescriptor[]? segmentDescriptors = null,
        CheckBaggageConditionEnum? checkBaggage = null)
        where T : GdsPQ
    {
        var logger = _logger;
        var allBaggage = checkBaggage != null
            ? context.GetExtraPricingContextInfo(book, true)?.AllBaggage
            : null;
        // Counts only booked passengers whose tattoo is in paxIndexes. It stays 0 when no indexes
        // are given, and then the count check below is skipped.
        var paxCount = paxIndexes != null && paxIndexes.Length > 0
            ? book.GetPassengers(context, false)
                .Count(x => paxIndexes.Any(y => PaxTattoosComparer.Default.Equals(x.PaxIndex, y)))
            : 0;

        bool PaxCountDiffers(T[] prices) => prices.Sum(pq => pq.PaxCount) != paxCount;

        var errorDetailStringBuilder = new StringBuilder();
        // The baggage check passes outright when checkBaggage is null or there are no quotes.
        // Otherwise at least one quote must pass on every segment. A passenger with no stored
        // baggage fails at once; zero or missing required baggage is ignored.
        var result = checkBaggage == null || !pqs.Any() || pqs.Any(price =>
        {
            return price.FlightSegmentValuedDescriptors.All(si =>
            {
                var mismatch = false;
                var segCond = si.GetBaggageCondition(price);
                foreach (var paxIndex in segCond.PaxIndexes)
                {
                    var passengerBaggage = allBaggage!.FirstOrDefault(c => c.EqualPaxSegment(paxIndex, si));
                    if (passengerBaggage == null)
                    {
                        errorDetailStringBuilder.AppendLine($"Required baggage value not found for passenger {paxIndex ?? "-null-"} on segment {segCond.ToHumanString(false)}");
                        logger.Debug("allBaggage:\n\t{OldBaggage}\nnewSegCond:\n\t{NewBaggage}\npaxIndex:\n\t{PaxIndex}",
                            string.Join("\r\n\t", allBaggage.Select(x => x.RequiredBaggageToHumanString(context, book))),
                            segCond.ToHumanString(true), paxIndex);
                        return false;
                    }

                    var requiredBaggage = passengerBaggage.RequiredFareBaggage;
                    if (requiredBaggage == null || requiredBaggage.IsZero)
                    {
                        continue;
                    }

                    // With BaggageAllowed, only a zero allowance counts as a mismatch. Otherwise
                    // any allowance worse than the required one does. Each mismatch also sets
                    // ProblemBaggage on the segment descriptor.
                    var allowChanges = checkBaggage!.Value == CheckBaggageConditionEnum.BaggageAllowed
                        ? segCond.Condition.IsZero
                        : BaggageConditionHelper.IsBaggageConditionWorse(segCond.Condition, requiredBaggage);
                    if (allowChanges)
                    {
                        si.ProblemBaggage = requiredBaggage;
                        errorDetailStringBuilder.AppendLine($"Mismatching baggage was detected at pricing:\n\tRequired baggage: {passengerBaggage.RequiredBaggageToHumanString(context, book)} \n\tNew baggage: {segCond.ToHumanString(false)}");
                        mismatch = true;
                    }
                }

                return !mismatch;
            });
        });

        if (paxIndexes != null && paxIndexes.Length > 0)
        {
            result &= !PaxCountDiffers(pqs);
        }

        // Limits the booked segments to segmentDescriptors when that array is given and not empty;
        // otherwise all non-null booked segments are used.
        var segs = book.GetSegments(context, false)
            .Where(s => s != null && (segmentDescriptors == null || segmentDescriptors.Length == 0 ||
                                      segmentDescriptors.Any(stt => stt.Equals(s))))
            .ToArray();
        var lostInfo = String.Empty;
        result = result && pqs.Any(pq => pq.FlightSegmentValuedDescriptors.All(si =>
        {
            // The booked segment is looked up with looser and looser keys: route, date and class,
            // then route and date, then route alone. A segment whose class or date was changed can
            // still be paired with its booked counterpart.
            var seg = segs.FirstOrDefault(  s => s.Equals(si.DepartureCode, si.ArrivalCode, si.DepartureDate) && s.ReservationClassCode == si.ReservationClassCode)
                      ?? segs.FirstOrDefault(s => s.Equals(si.DepartureCode, si.ArrivalCode, si.DepartureDate))
                      ?? segs.FirstOrDefault(s => s.Equals(si.DepartureCode, si.ArrivalCode));

            if (seg == null)
            {
                lostInfo += $"\tNo segment in pricing for {si.DepartureCode}{si.ArrivalCode} {si.DepartureDate.Date.ToString("ddMMMyy").ToUpperInvariant()}\r\n";
                return false;
            }

            // A train segment priced without a class has nothing to compare and passes.
            if (si.ReservationClassCode == null && seg.AirEquipType == "TRN")
            {
                return true;
            }

            if (keepFarebasises || keepBrands || keepCabins)
            {
                GdsFixedPQ? lastPq;
                
                // Prefers the last stored PQs and falls back to the newest PQ by Created. Either
                // one must cover this segment and share a passenger with the quote and, when
                // given, with paxIndexes.
                if ((lastPq = book.GetLastPQs(context, false)
                        ?.FirstOrDefault(x => x.HasSegment(seg) && x.HasOneOfPaxes(pq.PaxIndexes) && (paxIndexes == null || paxIndexes.Length == 0 || x.HasOneOfPaxes(paxIndexes)))) == null)
                {
                    lastPq = book.GetPQs(context, false)
                        ?.OrderByDescending(x => x.Created)
                        .FirstOrDefault(x => x.HasSegment(seg) && x.HasOneOfPaxes(pq.PaxIndexes) && (paxIndexes == null || paxIndexes.Length == 0 || x.HasOneOfPaxes(paxIndexes)));
                    Log.ForContext(typeof(GdsSession)).Debug("Restored PQ for comparing: {Pq}", lastPq?.Display(GdsPQ.DisplayFlags.All, 0, " "));
                }

                if (lastPq == null)
                {
                    lostInfo += $"\tFarebasis '{si.FareBasis}' from pricing of {si.DepartureCode}{si.ArrivalCode} cannot be verified as system cannot get farebasis for booked segment. No {PqName(book.GdsType)}.\r\n";
                    return false;
                }

                var d = lastPq?.FlightSegmentValuedDescriptors?.FirstOrDefault(x => x.Equals(seg));
                if (keepFarebasises)
                {
                    if (d?.FareBasis != si.FareBasis)
                    {
                        lostInfo +=
                            $"\tFarebasis '{si.FareBasis}' from pricing of {si.DepartureCode}{si.ArrivalCode} is not equals to farebasis '{d?.FareBasis}' from booked segment.\r\n";
                        return false;
                    }
                }

                if (keepBrands)
                {
                    if (d?.BrandCode != si.BrandCode)
                    {
                        lostInfo +=
                            $"{BrandName(book.GdsType)} '{si.BrandCode ?? "-empty-"}' from pricing of {si.DepartureCode}{si.ArrivalCode} is not equals to {BrandName(book.GdsType)} '{d?.BrandCode ?? "-empty-"}' from booked segment.\r\n";
                        return false;
                    }
                }

                if (keepCabins)
                {
                    if (d?.Cabin != si.Cabin)
                    {
                        lostInfo +=
                            $"Cabin '{si.Cabin.ToString() ?? "-empty-"}' from pricing of {si.DepartureCode}{si.ArrivalCode} is not equals to Cabin '{d?.Cabin.ToString() ?? "-empty-"}' from booked segment.\r\n";
                        return false;
                    }
                }

                // When fare basis or brand was checked but cabin was not, the segment passes here
                // and the booking class check below is skipped.
                if (!keepCabins)
                {
                    return true;
                }
            }

            if (!checkBookingClass)
            {
                return true;
            }

            if (seg.ReservationClassCode == si.ReservationClassCode)
            {
                return true;
            }

            // A different booking class is still accepted when the last PQ for this segment has
            // the same fare basis as the new quote.
            var goodPq = book.GetLastPQs(context, false)
                ?.FirstOrDefault(x => x.HasSegment(seg) && x.HasOneOfPaxes(pq.PaxIndexes) && (paxIndexes == null || paxIndexes.Length == 0 || x.HasOneOfPaxes(paxIndexes)));
            var goodDescriptor = goodPq?.FlightSegmentValuedDescriptors?.FirstOrDefault(x => x.Equals(seg));
            if (goodDescriptor?.FareBasis == si.FareBasis)
            {
                return true;
            }

            lostInfo +=
                $"\tClass '{si.ReservationClassCode}' from pricing of {si.DepartureCode}{si.ArrivalCode} is not equals to class '{seg.ReservationClassCode}' from booked segment.\r\n";
            return false;
        }));

        if (additionalCheck != null)
        {
            result = result && pqs.Any(additionalCheck);
        }

        var requiredPaxes = paxIndexes;
        // Passengers from quotes that contain a ZZ class segment are left out of the coverage
        // count. Every requested paxIndex must appear in some other quote.
        var actualPaxes = pqs.Where(x => x.FlightSegmentValuedDescriptors.All(y => y.ReservationClassCode != "ZZ"))
            .Select(x => x.PaxIndexes).Aggregate(
                Array.Empty<string>().ToList(),
                (sum, next) =>
                {
                    sum.AddRange(next);
                    return sum;
                }).ToArray();
        if (requiredPaxes != null && requiredPaxes.Length > 0)
        {
            result = result && requiredPaxes.All(actualPaxes.Contains);
        }

        // The "not returned with PassengerPricing" line is added whenever no passengers were
        // collected, even if the result passed. Lost segment details are shown only on failure,
        // while baggage details are always shown.
        errorDetail =
            (actualPaxes.Length == 0 ? "Pricing was not returned with PassengerPricing block.\r\n" : "") +
            (!result && !string.IsNullOrWhiteSpace(lostInfo)
                ? "Lost information:\r\n" + lostInfo
                : "") +
            (errorDetailStringBuilder.Length > 0
                ? errorDetailStringBuilder.ToString()
                : "");
        return result;
    }

    /// <summary>
    /// Same check as the overload below, with the error detail thrown away.
    /// </summary>
    protected void AuthenticateFarebasisesExtendedPqs<T, T1>(GdsPassenger[]? pqPassengers, T1[] pqs,
        T1[] segClassesPrices, GdsBooking book, DataContext context)
        where T : GdsPQ
        where T1 : GdsPQ
    {
        AuthenticateFarebasisesExtendedPqs<T, T1>(out _, pqPassengers, pqs, segClassesPrices, book, context);
    }

    /// <summary>
    /// Confirms that each passenger's cheapest quote or segment-class price repeats the fare bases
    /// of the last stored PQ. errorDetail is null when everything matches or the booking has no
    /// passengers.
    /// </summary>
    protected void AuthenticateFarebasisesExtendedPqs<T, T1>(out string? errorDetail, GdsPassenger[]? pqPassengers,
        T1[] pqs, T1[] segClassesPrices, GdsBooking book, DataContext context)
        where T : GdsPQ
        where T1 : GdsPQ
    {
        GdsPassenger[] bookPassengers = book.GetPassengers(context, false);
        if (bookPassengers == null || !bookPassengers.Any())
        {
            errorDetail = null;
            return;
        }

        if (pqPassengers != null)
        {
            // A TotalAmount of -1 means the amount is unknown. It is filled with the sum of
            // PaxCount times Total over the quotes sharing any of the passenger's dot-separated
            // tattoos. For example, quotes of 2×100 and 1×50 give 250.
            foreach (var paxPq in pqPassengers.Where(x => x.TotalAmount.Amount == -1))
            {
                paxPq.TotalAmount = pqs.Where(x =>
                {
                    var pqPaxTatoos = x.PaxIndexes;
                    var allTattoos = paxPq.PaxIndex?.Split('.');
                    return pqPaxTatoos.Any(y => allTattoos != null && allTattoos.Contains(y));
                }).Sum(x => x.PaxCount * x.Total.Amount);
            }
        }

        if (!pqs.Any())
        {
            errorDetail = "No pricing present. Pax tattoos: " + string.Join(", ",
                bookPassengers.Select(pax => $"{pax} [{pax.PaxIndex}]"));
            return;
        }

        var allPaxIndexes = bookPassengers.Select(p => p.PaxIndex).ToArray();
        var pqsPaxIndexesFlat = pqs.Select(p => p.PaxIndexes).Aggregate(Array.Empty<string>().ToList(),
            (sum, next) => { sum.AddRange(next); return sum; });
        var pqsPaxIndexes = pqsPaxIndexesFlat.Where(p => p != null).ToArray();
        // A non-null quote tattoo missing from the booking ends the check with this message. The
        // notFound list that follows can then only hold null tattoos.
        if (pqsPaxIndexes.Any(x => !allPaxIndexes.Contains(x)))
        {
            errorDetail = "Pricing was not returned with PassengerPricing block.";
            return;
        }

        var notFound = pqsPaxIndexesFlat.Where(p => p == null || !allPaxIndexes.Contains(p)).Distinct().ToArray();
        if (notFound.Any())
        {
            errorDetail =
                $"Pax tattoos: {string.Join(", ", notFound.Select(tt => $"{bookPassengers.FirstOrDefault(pax => pax.PaxIndex == tt)} [{tt}]"))} not found.\nAvailible tattoos: {string.Join(", ", allPaxIndexes.Select(tt => $"{bookPassengers.FirstOrDefault(pax => pax.PaxIndex == tt)} [{tt}]"))}";
            return;
        }

        var adultAllPqs = pqs.Where(pq => pq.PaxFeature == GdsPQ.PassengerFeature.Adult).ToArray();

        // When adult quotes exist, only their passengers are checked; otherwise every booked
        // passenger is. First throws if an adult tattoo has no booked passenger, but the check
        // above already rules that out.
        var passengersFromPqs = (adultAllPqs.Any()
            ? adultAllPqs.SelectMany(pq => pq.PaxIndexes).Distinct()
                .Select(tt => bookPassengers.First(pax => pax.PaxIndex == tt))
            : bookPassengers).ToArray();
        foreach (var pax in passengersFromPqs)
        {
            var paxPqs = pqs.Where(pq => pq.PaxIndexes.Any(x => x == pax.PaxIndex)).ToArray();
            // When several quotes cover one passenger, only those at the lowest total are kept.
            // For example, totals of 120, 100 and 100 leave the two 100 quotes.
            if (paxPqs.Length > 1)
            {
                var minPrice = paxPqs.OrderBy(pq => pq.Total.Amount).First().Total;
                paxPqs = paxPqs.Where(pq => pq.Total == minPrice).ToArray();
            }

            var paxSegClassPrices = segClassesPrices
                .Where(price => price?.PaxIndexes != null && price.PaxIndexes.Any(x => x == pax.PaxIndex))
                .ToArray();
            // With no segment-class price naming this passenger, all segment-class prices are
            // checked against this passenger instead.
            paxSegClassPrices = (paxSegClassPrices.Any() ? paxSegClassPrices : segClassesPrices).ToArray();
            // A passenger passes if every segment-class price, or else every cheapest quote, has a
            // last PQ for the same passenger and segments with equal fare bases on each segment.
            // The first passenger failing both stops the check.
            if (paxSegClassPrices.All(pq =>
                {
                    var paxFareInfo = book.GetLastPQs(context, false);
                    return paxFareInfo?.Any(lastPq =>
                    {
                        return lastPq.HasPax(pax) && lastPq.SameSegments(pq) && pq.FlightSegmentValuedDescriptors.All(priceDescriptor =>
                        {
                            var lastPqSegmentDescriptor = lastPq.FlightSegmentValuedDescriptors.FirstOrDefault(d => d.Equals(priceDescriptor));
                            return lastPqSegmentDescriptor != null && priceDescriptor.FareBasis == lastPqSegmentDescriptor.FareBasis;
                        });
                    }) == true;
                })
               )
            {
                continue;
            }

            if (paxPqs.All(pq =>
                {
                    var paxFareInfo = book.GetLastPQs(context, false);
                    return paxFareInfo?.Any(lastPq =>
                    {
                        return lastPq.HasPax(pax) && lastPq.SameSegments(pq) &&
                               pq.FlightSegmentValuedDescriptors.All(priceDescriptor =>
                               {
                                   var lastPqSegmentDescriptor = lastPq.FlightSegmentValuedDescriptors
                                       .FirstOrDefault(d => d.Equals(priceDescriptor));
                                   var result = lastPqSegmentDescriptor != null && priceDescriptor.FareBasis ==
                                       lastPqSegmentDescriptor.FareBasis;
                                   return result;
                               });
                    }) == true;
                }))
            {
                continue;
            }

            errorDetail =
                $"PQ pricing was not verified for {pax}\nKey: {paxSegClassPrices.ListToString(pqInfo => pqInfo.FlightSegmentsCode + "/" + pqInfo.FareBasisCode)}.";
            return;
        }

        // Lists quote tattoos that have no entry among pqPassengers. The check is skipped when
        // pqPassengers is null or empty.
        if (pqs.Any())
        {
            notFound = pqPassengers != null && pqPassengers.Any()
                ? pqsPaxIndexesFlat.Where(pc =>
                    notFound.All(nf => nf != pc) && pqPassengers.All(pxxs => pxxs.PaxIndex != pc)).ToArray()
                : [];
            if (notFound.Any())
            {
                errorDetail =
                    $"Passenger not found for pax tattoos: {string.Join(", ", notFound.Select(tt => $"{bookPassengers.FirstOrDefault(pax => pax.PaxIndex == tt)} [{tt}]"))}.\nTattoos: {string.Join(", ", pqsPaxIndexes)}\nTattoos in Booking: {string.Join(", ", allPaxIndexes)}\nPassengers in Pricing: {string.Join(", ", pqPassengers?.Select(x => (string?)($"{x.PassengerName} [{x.PaxIndex}]")) ?? [])}";
                return;
            }
        }

        errorDetail = null;
    }

#endif
    #endregion
}
