/*
 * Matches PQs to the booked trip passenger by passenger and reports the PQs and segments that have
 * problems. MatchingPassengerFareBasesForWholeTrip maps each booked passenger to the PQs covering
 * them and narrows pure-shop PQs by balance due and early-breakup segments. It then requires every
 * kept mapping to match the booking's segments, segment count, equivalencies and fare bases.
 * Building the map also copies closed-class, date and route flags from PQ descriptors onto the
 * booked segments. Other entry points check the segment fit, passenger counts with open dates, and
 * booked passengers missing from the PQs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TA.Utility;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Web;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	public partial class GdsSession
	{
		/// <summary>
		/// Looks for at least one PQ matching whole booked trip and publish.
		/// </summary>
		public static bool MatchingPassengerFareBasesForWholeTrip<T>(DataContext context, T[] pqs, bool noBreakups, bool useEarlyBreakup, Func<T, bool> pqFilter, GdsBooking book, ProblemicEarlyBreakups problemicSegs, out ProblemicPricings problemicPricings)
			where T : GdsPQ
		{
			if (!context.BookingSegments.Any(x => x.PNR == context.PNR))
				throw new InvalidOperationException("This is not a SessionContext");

			// The map is built first because it also produces the problem segments and PQs
			// returned through problemicPricings.
			var map = PassengerFareBaseMapping(context, pqs, pqFilter, book, out var allFareBasisProblemicSegs,out var indexedEarlyProblemPQS);
			// Only mappings that EqualPaxPqs accepts against the distinct PQ pax indexes and the
			// accepted PQs are checked.
			var filteredMap = map.Where(static (x, t) => t.EqualPaxPqs(x), (pqs.SelectMany(p => p.PaxIndexes).Distinct().ToArray(), pqs.Where(pqFilter))).ToList();

			problemicPricings = new ProblemicPricings { AllFareBasisProblemicSegs = allFareBasisProblemicSegs, IndexedEarlyProblemPQS = indexedEarlyProblemPQS};
			// With no kept mapping the result is false; otherwise each kept mapping must pass
			// every whole-trip check.
			return filteredMap.Count != 0 && filteredMap.All(static (x, book) => MatchingPassengerFareBasesForWholeTrip(x.Value, book, out _), book);
		}

		/// <summary>
		/// Looks for at least one PQ matching whole booked trip.
		/// </summary>
		private static bool MatchingPassengerFareBasesForWholeTrip<T>(IEnumerable<T> firstPq, GdsBooking book, [System.Diagnostics.CodeAnalysis.NotNullWhen(false)] out string errorDetails) where T : GdsPQ
		{
			// All four checks run even after one fails, and ??= keeps only the first failure's
			// message; the result needs all four to pass.
			GdsFlightSegment[] segs = book.FlightSegments;
			errorDetails = null;

			var allMatch = firstPq.All(pq => pq.FlightSegmentValuedDescriptors.All(si => segs.FirstOrDefault(s => s.Equals(si)) != null));
			if (!allMatch)
				errorDetails ??= $"Do not match booked segments\n\tPQ:\n\t{firstPq.ToHumanString(book)}\n\tBook:{book.FlightSegments.ToHumanString()}";

			bool equalSegmentsCount = firstPq.All(pq => pq.FlightSegmentValuedDescriptors.Length == segs.Length);
			if (!equalSegmentsCount)
				errorDetails ??= $"Do not match with booking segments count\n\tPQ:\n\t{firstPq.ToHumanString(book)}\n\tBook:{book.FlightSegments.ToHumanString()}";

			// Joins each descriptor to the booked segments it equals and compares their
			// equivalency key strings. A descriptor equal to no booked segment forms no pair, so
			// it passes here and is caught by allMatch instead.
			bool allMatchEquiv = firstPq.All(pq => pq.FlightSegmentValuedDescriptors.Join(
				segs, pqSetSegment => pqSetSegment, seg => seg,
				(i1, i2) => new { seg1 = i1.GetSegmentEquivalencyListKeyString(), seg2 = i2.GetSegmentEquivalencyListKeyString() })
				.All(t => t.seg1 == t.seg2));
			if (!allMatchEquiv)
				errorDetails ??= $"Do not match with equivalencies\n\tPQ:\n\t{firstPq.ToHumanString(book)}\n\tBook:{book.FlightSegments.ToHumanString()}";

			string getPaxError(GdsPassenger pax) => $"Passenger {pax.FirstName} {pax.LastName} {pax.Title} {pax.PaxIndex}   PQ PaxIndexes:[{string.Join(",", firstPq.SelectMany(x=>x.PaxIndexes))}]";

			// A booked passenger covered by no PQ passes, since All over an empty array is true.
			var allMatchFareBasis = book.Passengers
				.Select(pax => (pax, pqs: firstPq.Where(x => x.PaxIndexes.Contains(pax.PaxIndex)).OrderBy(x => x.DebugInfo).ToArray()))
				.All(item => item.pqs.All(pq => pq.FlightSegmentValuedDescriptors.All(si => item.pax.FlightSegmentsFareBasises.Contains(si.FareBasis))));
			if (!allMatchFareBasis)
				errorDetails ??= $"Do not match with fare bases:\n\tPQ:\n\t{firstPq.ToHumanString(book)}\n\tBook:{book.FlightSegments.ToHumanString()}\n\tbook.Passengers:{book.Passengers.Select(getPaxError).ToHumanStringMultilineList(false)}";

			return allMatch && equalSegmentsCount && allMatchEquiv && allMatchFareBasis;
		}

		/// <summary>
		/// Map passenger (and paxIndex of PQ as well) with the list of PQ valid for it.
		/// </summary>
		private static Dictionary<GdsPassenger, T[]> PassengerFareBaseMapping<T>(DataContext context, T[] pqs, Func<T, bool> pqFilter, GdsBooking book, out ProblemicEarlyBreakups problemicSegs, out ProblemicPQS problematicPQS) where T : GdsPQ
		{
			// collectProblemPricedSegs must run before the mapping, because pax_pqs and Vai read
			// AllProblemicSegs from break1s.
			ProblemicEarlyBreakups break1s = new ProblemicEarlyBreakups(null, null);
			collectProblemPricedSegs(pqs, pqFilter, book, break1s);
			ProblemicPQS problicPQs = new ProblemicPQS();
			problemicSegs = break1s;
			problematicPQS = problicPQs;
			var mapping = book.Passengers.Select(pax => (pqs: pqs.Where(pq => pq.PaxIndexes.Contains(pax.PaxIndex)).ToArray(), pax))
				.ToDictionary(static x => x.pax, (x, problemicSegs) => pax_pqs(problemicSegs, x.pqs, book), break1s);
			collectProblemPricedSegsFailingPassenger(problicPQs, problemicSegs.AllProblemicSegs);

			return mapping;

			static void collectProblemPricedSegs(T[] pqs, Func<T, bool> pqFilter, GdsBooking book, ProblemicEarlyBreakups problemicEarlyBreakups)
			{
				foreach (var pq in pqs)
				{
					for (int iPq = 0; iPq < pq.FlightSegmentValuedDescriptors.Length; iPq++)
					{
						var psg = pq.FlightSegmentValuedDescriptors[iPq];
						// Closure flags are copied onto the equal booked segment, so the booking
						// itself changes; when several PQs share a segment, the last PQ's flags
						// remain.
						GdsFlightSegment matchingSegment = book.FlightSegments.FirstOrDefault(s => s.Equals(psg));
						if (matchingSegment is not null)
						{
							matchingSegment.InClosedClasses = psg.InClosedClasses;
							matchingSegment.InClosedDates = psg.InClosedDates;
							matchingSegment.ClosedDatesExplanation = psg.ClosedDatesExplanation;
							matchingSegment.InClosedRoute = psg.InClosedRoute;
							matchingSegment.InClosedRouteExplanation = psg.InClosedRouteExplanation;
						}
						// Descriptor positions (iPq) that fall inside a brand early-breakup group
						// are recorded together with that group.
						EarlyBreakups segEarlyByBrands = pq.EarlyBreakupByBrand?.FirstOrDefault(bkSeg => bkSeg.Contains(iPq));
						if(segEarlyByBrands?.Count > 0)
						{
							problemicEarlyBreakups.AddSegment(iPq);
							problemicEarlyBreakups.AddBreakup(segEarlyByBrands);
						}
					}
				}
			}

			void collectProblemPricedSegsFailingPassenger(ProblemicPQS problicPQs, int[] usedProblemicPricedSegs)
			{
				var allProblems = EVDEFEN.Travel.DataFabric.BookingExchange.GetAllProblems(pqs, book);
				// Problems are stored only when some exist and either no problem segment was
				// recorded or some transaction-key breakup is non-empty.
				if (allProblems != null && (usedProblemicPricedSegs.Length == 0 || allProblems.TransactionKeyBreakups.Any(x => x.Count > 0)))
				{
					problicPQs.AllProblems = allProblems;
					problicPQs.ProblematicPQs = allProblems.Errors.PriceDifference.Select(x => x.Data.PqToHumanString).ToArray();
				}
			}
		}

		/// <summary>
		/// Group pqs by PaxIndexes. from those pure shop ones use the one with lowest Balance Due for each segment.
		/// Other pqs are equal, as they are configured. The grouping function can return the duplicates, but cannot return 0.
		/// </summary>
		private static T[] pax_pqs<T>(ProblemicEarlyBreakups problemicSegs, T[] paxPqs, GdsBooking book) where T : GdsPQ
		{
			// Pure PQs have EmbeddedPriceFareDisplay without RQ. With none, the passenger's PQs
			// are returned unchanged. Otherwise, PQs without EmbeddedPriceFareDisplay are kept and
			// the pure ones pass through Vai, so PQs with both flags are dropped. For example,
			// flags E, E|RQ and none give the third PQ plus Vai of the first.
			var purePqs = paxPqs.Where(x => (x.RemarkType & PriceRemarkType.EmbeddedPriceFareDisplay) != 0 && (x.RemarkType & PriceRemarkType.RQ) == 0).ToArray();

			if (purePqs.Length == 0)
				return paxPqs;

			return paxPqs.Where(x => (x.RemarkType & PriceRemarkType.EmbeddedPriceFareDisplay) == 0).Concat(Vai(purePqs, problemicSegs)).ToArray();
		}

		/// <summary>
		/// For each pure PQ, every descriptor gets a balance due: 0 when there is none, otherwise
		/// the value ×1 for air and ×100 for other segments, so 12.5 on a non-air segment gives
		/// 1250. Each descriptor also gets a flag saying whether its position is a problem segment.
		/// PQs are grouped by first pax index. When Problem is set, PQs with any problem segment
		/// are kept; otherwise, only PQs whose segments are all problem segments.
		/// </summary>
		private static IEnumerable<T> Vai<T>(T[] purePqs, ProblemicEarlyBreakups problemicEarlyBreakups) where T : GdsPQ => purePqs
			.Select((x, i) =>
			{
				var xx = x.FlightSegmentValuedDescriptors.Select((c, j) =>
				{
					var aa = c.GetTotalBalanceDue(x);
					return (balanceDue: aa is null ? 0 : aa.CurrencyQuantityValue * (c is AirSegmentValuedDescriptor ? 1 : 100), segmentIndex: j);
				});
				return (x, ii: xx, i, problem: xx.Select(a => problemicEarlyBreakups.AllProblemicSegs.Contains(a.segmentIndex)));
			}).GroupBy(static x => x.x.PaxIndexes.First(), static (x, problemicEarlyBreakups) => new
			{
				x.Key,
				xx = problemicEarlyBreakups.Problem != null ? x.Where(p => p.problem.Any(s => s)).ToArray() : x.Where(p => p.problem.All(s => s)).ToArray()
			}, problemicEarlyBreakups).SelectMany(static (xg, problemicEarlyBreakups) =>
			{
				// Kept PQs with a problem are keyed by the balance at the first problem segment
				// times 1 plus the true count in Problem, e.g. 200 × (1 + 2) = 600. With no key,
				// the group is returned as is. Otherwise the result is PQs with a problem whose
				// key is present, followed by PQs with a non-problem segment whose key is absent.
				var match = xg.xx.Where(static (x, key) => x.problem.Any(c => c), xg.Key).GroupBy(x => x.ii.Where(static (c, pi) => c.segmentIndex == pi, problemicEarlyBreakups.AllProblemicSegs[0]).First().balanceDue * (1 + problemicEarlyBreakups.Problem.Count(x => x)), x => x.i).ToDictionary(x => x.Key, x => x.ToArray());
				return (match.Count == 0 ? xg.xx : xg.xx.Where(x => x.problem.Any(c => c) && match.TryGetValue(x.ii.Where(static (c, pi) => c.segmentIndex == pi, problemicEarlyBreakups.AllProblemicSegs[0]).First().balanceDue * (1 + problemicEarlyBreakups.Problem.Count(x => x)), out var x0) && x0.Contains(x.i)).Concat(xg.xx.Where(x => x.problem.Any(c => !c) && !match.TryGetValue(x.ii.Where(static (c, pi) => c.segmentIndex == pi, problemicEarlyBreakups.AllProblemicSegs[0]).First().balanceDue * (1 + problemicEarlyBreakups.Problem.Count(x => x)), out var x0)))).Select(static x => x.x);
			}, problemicEarlyBreakups);

		public static bool MatchingPassengerSegment<T>(DataContext context, T[] pqs, GdsBooking book) where T : GdsPQ
		{
			if (!context.BookingSegments.Any(x => x.PNR == context.PNR))
				throw new InvalidOperationException("This is not a SessionContext");
			// A passed booking is used as is; only a null one is read from the context.
			book ??= context.ReadBooking();

			// if it is PriceDecrease or this function is not relevant
			bool isPriceDecrease = book.GetFunctionContext(context).IsPriceDecrease();

			return isPriceDecrease || PricingHasMatchingPassengerSegment(pqs, book, out _);
		}

		/// <summary>
		/// Check if PQs match passenger count and closed dates.
		/// </summary>
		public static bool IsPassengerCountValid<T>(DataContext context, T[] pqs, Func<T, bool> pqFilter)
			where T : GdsPQ
		{
			if (!context.BookingSegments.Any(x => x.PNR == context.PNR))
				throw new InvalidOperationException("This is not a SessionContext");
			GdsBooking book = context.ReadBooking();

			// if it is PriceDecrease there is no need for anything to be checked
			bool isPriceDecrease = book.GetFunctionContext(context).IsPriceDecrease();

			// PQs are grouped by the set of pax indexes they cover. For each PQ, the group's
			// PaxCount sum must equal the number of booked passengers in that PQ (for example 1 +
			// 1 = 2), every segment must be DateOpen, and every descriptor must equal some booked
			// segment on the listed fields.
			return isPriceDecrease || pqs.GroupBy(p => pqs.SelectMany(x => x.PaxIndexes).Distinct().Where(i => p.PaxIndexes.Contains(i)), TattooListComparer.Default).All(g =>
				g.Select(pq => pq as GdsPQ).TakeNonNull().All(pq =>
				{
					var matchingSegment = pq.FlightSegmentValuedDescriptors.Cast<IFlightSegmentInformation>().Select(y => new
					{
						y.DepartureDate,
						y.GdsFlightNumber,
						y.FlightNumber,
						y.DepartureLocation,
						y.ArrivalLocation,
						y.City1,
						y.City2,
						y.MarketingAirlineCode,
						y.OperatingAirlineCode
					}).All(y => book.FlightSegments.Any(c => c.DepartureDate == y.DepartureDate && c.GdsFlightNumber == y.GdsFlightNumber && c.FlightNumber == y.FlightNumber && c.DepartureLocation == y.DepartureLocation && c.ArrivalLocation == y.ArrivalLocation && c.City1 == y.City1 && c.City2 == y.City2 && c.MarketingAirlineCode == y.MarketingAirlineCode && c.OperatingAirlineCode == y.OperatingAirlineCode));
					return g.Sum(pq => pq.PaxCount) == book.Passengers.Count(pax => pq.PaxIndexes.Contains(pax.PaxIndex)) && pq.GetFlightSegmentsAvailability().All(y => y.ClosedStatus == ClosedStatus.DateOpen) && matchingSegment;
				}));
		}
		/// <summary>
		/// Checks if valid passengers are NOT in the PQs.
		/// </summary>
		public static string FindInvalidPaxInPricing<T>(T[] pqs, Func<T, bool> pqFilter, GdsBooking book, bool ignoreInfants) where T : GdsPQ
		{
			var allBookPaxInex = book.Passengers
				.Where(x=>!ignoreInfants || x.Type != PassengerTypeEnum.INF)
				.Select(x => x.PaxIndex).ToArray();
			var returnPqTattoos = pqs.SelectMany(x=>x.PaxIndexes).Distinct().ToArray();
			// Booked indexes with no comparer-equal index in any PQ: Book 1,2,3 with Pricings 1,2
			// yields the message, and when every index is found the result is null.
			var notMatchingPaxIndexes = allBookPaxInex.Where(x => !returnPqTattoos.Any(y => PaxTattoosComparer.Default.Equals(x, y)));
			var invalidPaxInPricing = notMatchingPaxIndexes.Any() ?
				$"Invalid passenger tattoos were detected: Book:{string.Join(",", allBookPaxInex)} Pricings:{string.Join(",", returnPqTattoos)}"
				: null;
			return invalidPaxInPricing;
		}
	}
}
