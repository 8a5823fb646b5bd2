/*
 * Checks whether GDS price quotes (PQs) still fit the booked trip: their segments, lead passenger,
 * passenger sets, fare bases, cabins, journey length and baggage allowances. The public entry
 * points refuse contexts whose booking segments lack the context's PNR, read the booking and skip
 * most checks on a price decrease. IsCheckedBaggageCompatible needs the segment check and then
 * accepts as soon as one of the cabin, fare-basis, baggage-weight, baggage-count or
 * baggage-condition checks passes. MatchingPassengerSegments needs both the segment and
 * baggage-condition checks. The private checks report problems through out errors and log entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Tasks.W2;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Functions;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	public partial class GdsSession
	{
		/// <summary>
		/// Runs four checks in order and stops at the first failure. Each PQ descriptor's segment
		/// category and index must occur among the booked segments. Each PQ must carry as many
		/// descriptors as the booking has segments, so a 3-segment booking with a 2-descriptor PQ
		/// fails. The lead passenger must be priced consistently. On success, error stays null.
		/// </summary>
		private static bool PricingHasMatchingPassengerSegment(GdsPQ[] pqs, GdsBooking book, out DatabaseError error)
		{
			error = null;

			GdsFlightSegment[] segs = book.FlightSegments;
			string lostInfo = "Train Trip - mixed booking segments\n\tBook: " + book + "\n\tPQs:\n\t" + string.Join("\n\t", pqs.Select(x => x.ToHumanString(book: book)));
			bool allMatchCategory = pqs.All(pq => pq.FlightSegmentValuedDescriptors.All(si => segs.FirstOrDefault(s => s.SegmentCategory == si.SegmentCategory) != null));
			if (!allMatchCategory)
			{
				error = TextError.Create(new Exception(lostInfo));
				return allMatchCategory;
			}

			bool allMatchIndex = pqs.All(pq => pq.FlightSegmentValuedDescriptors.All(si => segs.FirstOrDefault(s => s.Index == si.Index) != null));
			if (!allMatchIndex)
			{
				error = TextError.Create(new Exception(lostInfo));
				return allMatchIndex;
			}

			bool equalSegmentsCount = pqs.All(pq => pq.FlightSegmentValuedDescriptors.Length == segs.Length);
			if (!equalSegmentsCount)
			{
				error = TextError.Create(new Exception(lostInfo));
				return equalSegmentsCount;
			}

			DatabaseError paxError = null;
			string getPaxError(GdsPassenger pax) => $"{getPaxErrorPart(pax)}\n";
			string getPaxErrorPart(GdsPassenger pax) => $"Passenger {pax.FirstName} {pax.LastName} {pax.Title} {pax.PaxIndex}   PQ PaxIndexes:[{string.Join(",", pqs.SelectMany(x => x.PaxIndexes))}]";
			// Only booked passengers whose Index equals LeadPassenger.Index are checked; if none
			// does, All returns true. All stops at the first failing passenger, so paxError
			// describes that one.
			bool allHaveSameLeadPassengers = book.Passengers.Where(x => x.Index == LeadPassenger.Index).All(matchingMasterIndex =>
			{
				// The lead passenger in the PQ paxIndexes is the lead passenger in the Booking
				GdsPQ[] matchingPqs = pqs.Where(x => x.PaxIndexes.Contains(matchingMasterIndex.PaxIndex)).ToArray();
				if (matchingPqs.Length == 0)
				{
					paxError = TextError.Create(new Exception(lostInfo + ($"Pqs not found for {getPaxError(matchingMasterIndex)}")));
					return false;
				}
				// Every PQ that covers the lead passenger must list the lead passenger's PaxIndex
				// first.
				if (matchingPqs.Any(x => x.PaxIndexes.FirstOrDefault() != LeadPassenger.PaxIndex))
				{
					var details = "Train Trip - lead passenger switched from systemPaxIndexes array[0] to systemPaxIndexes array[1]\n\tBook: " + book + "\n\tPQs:\n\t" + string.Join("\n\t", matchingPqs.Select(x => x.ToHumanString(book: book)));
					paxError = TextError.Create(new Exception(details));
					return false;
				}

				// Set comparison that ignores order: PaxIndexes [2,1] matches SystemPaxIndexes
				// [1,2], while [1] against [1,2] fails on length.
				bool pqPaxIgnoreOrder(GdsPQ x, GdsPassenger pax)
				{
					if (x.PaxIndexes.Length != pax.SystemPaxIndexes.Length)
						return false;
					foreach (var i in pax.SystemPaxIndexes)
						if (!x.PaxIndexes.Contains(i))
							return false;
					return true;
				}
				// Check all PQs contain the passengers in the reservation
				// (otherwise it means a passenger was added/removed -> should cause price change)
				if (matchingPqs.Any(pq => !pqPaxIgnoreOrder(pq, matchingMasterIndex)))
				{
					var bookPaxInfo = book.Passengers.OrderBy(x => x.Index).Select(getPaxErrorPart);
					var pqsPaxInfo = matchingPqs.Select(x => $"\tPQ#{matchingPqs.TakeWhile(y => y != x).Count()}: " + string.Join(",", x.PaxIndexes)).OrderBy(x => x);
					var info = $"Train Trip - passengers added or removed on PQs - matchedPqs.PaxIndexes:[{string.Join(",", matchingPqs.Select(x => $"{matchingPqs.TakeWhile(y => y != x).Count()}=[{string.Join(",", x.PaxIndexes)}]"))}] \n\tmasterIndexPassenger {getPaxError(matchingMasterIndex)}\n\tall materPaxIndexes:[{string.Join(",", book.Passengers.Select(x => x.Index))}]\n\tPassengers:\n\t" + string.Join("\n\t", bookPaxInfo) + "\n\tPqsPax:\n\t" + string.Join("\n\t", pqsPaxInfo);
					paxError = TextError.Create(new Exception("Train Trip - pqs not match lead passenger" + lostInfo + info));
					return false;
				}

				return true;
			});

			error = paxError;
			return allHaveSameLeadPassengers;
		}

		/// <summary>
		/// Compares the baggage each filter-accepted PQ grants per segment and passenger with the
		/// required fare baggage stored on the booking. The optional paxIndexes and segments narrow
		/// which passengers and segments are compared, and checkBaggage picks the comparison rule.
		/// Returns false with an error when the PQ segments differ from the booking or the visit
		/// count is off.
		/// </summary>
		private static bool PricingHasMatchingPassengerBaggageCondition_Air<T>(
			DataContext context,
			T[] pqs,
			Func<T, bool> pqFilter,
			GdsBooking book,
			BrivoLio.Diagnostic.JsonSerializerSettings jsonOptionsForDebug,
			[System.Diagnostics.CodeAnalysis.NotNullWhen(false)] out DatabaseError error,
			[System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out string errorDetail,
			bool keepFarebasises = true,
			bool keepBrands = false,
			bool keepCabins = false,
			CheckBaggageConditionEnum? checkBaggage = null,
			bool checkBookingClass = false,
			bool checkFlightNumbers = true,
			string[] paxIndexes = null,
			GdsFlightSegment[] segments = null)
			where T : GdsPQ
		{
			error = null;
			errorDetail = null;

			SimpleLogger.Instance.Debug("Book: {Book}\n\tBook Air segments: {FlightSegments}\n\tBook PQs: {PQs}\n\tTransaction keys: {TransactionKeys}",
				 book.ToString(jsonOptionsForDebug), book.FlightSegments.ToHumanString(), book.GetLastPQs(context)?.Select(x => x.ToStringForHistory(book)), book.GetTransactionKeys(context)?.ToHumanString());
			Serilog.ILogger logger = SimpleLogger.Instance.ForContext("colleague", "BaggageDebug");
			logger.Debug("PricingHasMatchingPassengerBaggageCondition_Air.book\n{book}\n\tpqs:\n\t{pqs}\n\t{@selected}", book, string.Join("\n\t", pqs.Select(x => x.ToHumanString(book: book))), new
				{ keepFarebasises, keepBrands, keepCabins, checkBaggage, checkBookingClass, checkFlightNumbers, paxIndexes, segments});
			var segs = book.FlightSegments;
			// The segment checks are skipped when the context ignores restore-pricing fare bases
			// or the function is a price increase. Otherwise, any PQ carrying the RQ remark flag
			// fails, as does any descriptor that equals no booked segment.
			if (!TravelContextUtility.IgnorePricingRestorePricingFareBasis(context) && !book.GetFunctionContext(context).IsPriceIncrease())
			{
				var lostInfo = "Air Trip - mixed booking segments\n\tBook: " + book + "\n\tPQs:\n\t" + string.Join("\n\t", pqs.Select(x => x.ToHumanString(book: book))) + "\n\tPQFlightSegmentValuedDescriptors" + string.Join("\n\t\t", pqs.Select(x => "[" + string.Join("|", x.FlightSegmentValuedDescriptors) + "]"));
				SimpleLogger.Instance.Debug("lostInfo {airTripMixedSegments}", lostInfo);
				bool allMatch = pqs.All(pq => (pq.RemarkType & TA.Utility.Table.PriceRemarkType.RQ) == 0 && pq.FlightSegmentValuedDescriptors.All(si => segs.FirstOrDefault(s => s.Equals(si)) != null));
				if (!allMatch)
				{
					error = TextError.Create(new Exception(lostInfo));
					return allMatch;
				}
				bool equalSegmentsCount = pqs.All(pq => pq.FlightSegmentValuedDescriptors.Length == segs.Length);
				if (!equalSegmentsCount)
				{
					error = TextError.Create(new Exception(lostInfo));
					return equalSegmentsCount;
				}
			}

			bool allHaveSameBaggage = true;
			StringBuilder errorDetailStringBuilder = new StringBuilder();
			PassengerBaggage[] allBaggage = null;
			int paxCount = 0;
			// PaxCount of each PQ that pqFilter accepts, once per checked segment.
			int expectedPaxCount = 0;
			// Null when no segments are passed, which disables the segment filter below; non-air
			// segments are dropped by OfType.
			FlightSegmentDescriptor[] segmentDescriptors =
				segments != null && segments.Length > 0 ? segments.OfType<GdsAirSegment>().Select(x => new FlightSegmentDescriptor(x)).ToArray() : null;
			foreach (T pq in pqs)
			{
				if (!pqFilter(pq))
					continue;
				// Baggage is read once, from the first accepted PQ's descriptors, and reused for
				// every later PQ.
				if (allBaggage is null)
				{
					allBaggage = book.GetBaggage(pq.FlightSegmentValuedDescriptors, context);
				}

				logger.Debug("{Logger} {Pq} {@Condition} allBaggage:\n\t{Baggage}\nbadCount:{BadCount}\nPassengers:\n\t{Passenger}", nameof(PricingHasMatchingPassengerBaggageCondition_Air), pq.ToHumanString2(), book.CacheSegmentBaggage, string.Join("\n\t", allBaggage.Select(x=>x.ToHumanString())), book.CacheSegmentBaggage != null && allBaggage.Length == 0, string.Join("\n\t", book.Passengers.Select(x=>$"{x.LastName} {x.FirstName}")));

				// Text gathered while checking earlier PQs is logged and frozen into errorDetail
				// when the next accepted PQ starts, with the calendar id or "No Calendar"
				// appended. This happens at most once, and text added later is not copied in.
				if (!string.IsNullOrEmpty(errorDetailStringBuilder.ToString()) && errorDetail is null)
				{
					GdsLogHelper.Logs.LogTravelError($"{nameof(PricingHasMatchingPassengerBaggageCondition_Air)}.BaggageFailed", new
					{
						Pq = pq.ToHumanString2(book),
						book = book.ToString(jsonOptionsForDebug),
						allBaggage,
						reason = errorDetailStringBuilder.ToString()
					});
					errorDetailStringBuilder.AppendLine(context.CalendarContext != null ? context.CalendarContext.BaggageCalendarId.ToString() : "No Calendar");
					errorDetail = errorDetailStringBuilder.ToString();
				}

				for (var iPq = 0; iPq < pq.FlightSegmentValuedDescriptors.Length; iPq++)
				{
					FlightSegmentValuedDescriptor segmentValuedDescriptor = pq.FlightSegmentValuedDescriptors[iPq];
					// With a segment filter, descriptors not equal to any filter segment are
					// skipped and add nothing to either count.
					if (segmentDescriptors != null && segmentDescriptors.Length > 0 && !segmentDescriptors.Any(stt => stt.Equals(segmentValuedDescriptor)))
						continue;
					expectedPaxCount += pq.PaxCount;

					SegmentBaggageCondition pqBaggageCondition = segmentValuedDescriptor.GetBaggageCondition(pq);

					logger.Debug("{Logger} {SegValueDesc} {@Condition} {pqBaggageCondition}", nameof(PricingHasMatchingPassengerBaggageCondition_Air), segmentValuedDescriptor.FareBasis, book.CacheSegmentBaggage, pqBaggageCondition.ToHumanString());

					foreach (var paxIndex in pqBaggageCondition.PaxIndexes)
					{
						// Counted before the paxIndexes filter, so filtered-out passengers still
						// count toward the expected total.
						paxCount++;
						if (paxIndexes != null && paxIndexes.Length > 0)
						{
							var match = paxIndexes.Any(x => PaxTattoosComparer.Default.Equals(x, paxIndex));
							logger.Debug("{ErrorDetail}", $"paxIndex {paxIndex} {match} in {string.Join(",", paxIndexes)}");
							if (!match)
								continue;
						}

						// Looks up the booking's baggage entry for this passenger on this segment;
						// the state tuple lets the lambda stay static.
						var baggageAllowanceForSegmentAndPassenger = allBaggage.FirstOrDefault(static (c, p) => c.EqualPaxSegment(p.paxIndex, p.segment), (paxIndex, segment: (FlightSegmentDescriptor)segmentValuedDescriptor));
						// A missing entry is written to the detail and logged, and the passenger
						// is skipped without changing allHaveSameBaggage.
						if (baggageAllowanceForSegmentAndPassenger == null)
						{
							var tiInfo = context != null ? context.GetTiInfo(book) : "-no context-";
							errorDetailStringBuilder.AppendLine($"Required baggage value not found for passenger {paxIndex ?? "-null-"} on segment {pqBaggageCondition.ToHumanString(false)}");
							logger.Error("Required baggage value not found for passenger {Passenger} on segment {Segment} for {Currency} because booking is {TiInfo} isR {IsR} isPQ {@PQ}\n\tAll baggages:\n{Baggage}", paxIndex, pqBaggageCondition.ToHumanString(false), context?.CalendarContext?.Values.Currency, tiInfo, book.IsRefundable(), (pq.FlightSegmentValuedDescriptors?.Select(x => x.ToJson()).ToArray()), allBaggage.Select(x => x.RequiredBaggageToHumanString(context, book)));
							continue;
						}

						BaggageAllowance pqBaggage = baggageAllowanceForSegmentAndPassenger.RequiredFareBaggage;

						// When nothing is required, or the requirement is zero, the passenger is
						// not compared and does not affect the result.
						if (pqBaggage is null || pqBaggage.IsZero)
						{
							continue;
						}

						bool passengerMatch;

						if (checkBaggage == CheckBaggageConditionEnum.Exact)
						{
							// check the opposite, because NMC may return more for equality case.
							passengerMatch = !sameBaggage(pqBaggage, pqBaggageCondition.Condition.Weight, pqBaggageCondition.Condition.BagCount, segmentValuedDescriptor.FareBasis);
						}
						else if (checkBaggage == CheckBaggageConditionEnum.BaggageAllowed)
						{
							// BaggageAllowed only asks that the PQ condition grants some baggage,
							// whatever the required amount.
							passengerMatch = !pqBaggageCondition.Condition.IsZero;
						}
						else
						{
							// With null, DoNotCheck or any other mode, the passenger passes unless
							// the PQ condition is worse than the required baggage.
							passengerMatch = !BaggageConditionHelper.IsBaggageConditionWorse(pqBaggageCondition.Condition, pqBaggage);
						}

						bool sameBaggage(BaggageAllowance fareBaggage, uint? condWeight, uint condBagCount, string fareBasis) =>
							condWeight == fareBaggage.Weight && condBagCount == fareBaggage.BagCount
							 && TaMatchHelper.EqualFareBasis(context, book, fareBasis, keepFarebasises, keepBrands, keepCabins, checkBookingClass, checkFlightNumbers);
						// A mismatch stores the required allowance in the descriptor's
						// ProblemBaggage and adds both allowances to the detail text.
						if (!passengerMatch)
						{
							segmentValuedDescriptor.ProblemBaggage = pqBaggage;
							errorDetailStringBuilder.AppendLine($"Mismatching baggage was detected at pricing:\n\tRequired baggage: {baggageAllowanceForSegmentAndPassenger.RequiredBaggageToHumanString(context, book)} \n\tNew baggage: {pqBaggageCondition.ToHumanString(false)}");
						}

						allHaveSameBaggage &= passengerMatch;
					}
				}
			}

			// Visits are counted per segment and per passenger. For example, two checked segments
			// with conditions for passengers 1 and 2 give 4 visits, which must equal the PaxCount
			// sum times the checked segments. The sum is taken over the PQs that pqFilter accepts.
			if (paxCount != expectedPaxCount)
			{
				error = TextError.Create(new Exception("There is a mismatch in baggage counts for passengers"));
				errorDetail = "There is a mismatch in baggage counts for passengers";
				return false;
			}

			// On success both outs are cleared, including any errorDetail frozen earlier from
			// missing-baggage lines.
			if (allHaveSameBaggage)
			{
				errorDetail = null;
				error = null;
			}

			return allHaveSameBaggage;
		}

		/// <summary>
		/// Looks for at least one PQ having matching passenger fare bases.
		/// </summary>
		private static bool PricingHasMatchingPassengerFareBasis<T>(T[] pqs, Func<T, bool> pqFilter, GdsBooking book) where T : GdsPQ
		{
			string getPaxErrorMessage(GdsPassenger pax) => $"Passenger {pax.FirstName} {pax.LastName} {pax.Title} {pax.PaxIndex}   PQ PaxIndexes:[{string.Join(",", pqs.SelectMany(x => x.PaxIndexes))}]";

			// Each booked passenger is paired with the PQs covering them and grouped by the first
			// of those PQs that pqFilter accepts, compared with FarebasisComparer2. A group key
			// passes when some passenger it covers has every fare basis of every PQ covering them,
			// filtered or not, in FlightSegmentsFareBasises. A null key, meaning the passenger has
			// no accepted PQ, fails that group, and a booking with no passengers gives false.
			return book.Passengers
				.Select(pax => (pqs: pqs.Where(x => x.PaxIndexes.Contains(pax.PaxIndex)).ToArray(), pax))
				.GroupBy(x => x.pqs.FirstOrDefault(pq => pqFilter(pq)), new FarebasisComparer2())
				.Select(x => x.Key)
				.Any(firstPq =>
				{
					if (firstPq is null)
						return false;
					// Sorting by the message text makes the search order, and so which passenger
					// is found first, independent of booking order.
					GdsPassenger[] paxForPq = book.Passengers.Where(pax => firstPq.PaxIndexes.Contains(pax.PaxIndex)).OrderBy(x => getPaxErrorMessage(x)).ToArray();
					GdsPassenger matchingPax = paxForPq.FirstOrDefault(pax =>
					{
						GdsPQ[] pqForPax = pqs.Where(pq => pq.PaxIndexes.Contains(pax.PaxIndex)).OrderBy(x => x.DebugInfo).ToArray();
						bool allFareBasesMatch = pqForPax
							.All(pq => pq.FlightSegmentValuedDescriptors
							.All(si => pax.FlightSegmentsFareBasises
							.Contains(si.FareBasis)));
						return allFareBasesMatch;
					});
					bool anyFareBasisMatch = matchingPax != null;
					if (!anyFareBasisMatch)
					{
						var errorDetail = new
						{
							BookPassengants = paxForPq.Select(x => $"{x.Index} {getPaxErrorMessage(x)} [{string.Join(",", pqs.Where(y => y.PaxIndexes.Contains(x.PaxIndex)).Select(y => y.FlightSegmentValuedDescriptors.Select(z => z.FareBasis)))}]"),
							PQs = pqs.Select(x => x.ToHumanString())
						};
						GdsLogHelper.Logs.LogTravelError("Air Trip - No matching farebasis for passengers", errorDetail);
						Serilog.Log.Error($"Air Trip - No matching farebasis for passengers: {errorDetail}");
					}

					return anyFareBasisMatch;
				});
		}

		/// <summary>
		/// Looks for at least one PQ having matching passenger baggage.
		/// </summary>
		private static bool PricingHasMatchingPassengerBaggageWeight<T>(DataContext context, T[] pqs, Func<T, bool> pqFilter, GdsBooking book) where T : GdsPQ
		{
			GdsPassenger[] bookPassengers = book.Passengers;
			// Baggage is read for the descriptors of all PQs, filtered or not. Each booked
			// passenger maps to the PQs covering them, and each PQ is flagged OwnPax when it
			// covers exactly one passenger. These arrays are grouped with FarebasisComparer2, and
			// each key is tested in turn.
			PassengerBaggage[] allBaggage = book.GetBaggage(pqs.SelectMany(x => x.FlightSegmentValuedDescriptors).ToArray(), context);
			return bookPassengers
				.Select(pax => (pqs: pqs.Where(pq => pq.PaxIndexes.Contains(pax.PaxIndex)).Select(x => (OwnPax: x.PaxIndexes.Length == 1, Pq: x)).ToArray(), pax))
				.GroupBy(x => x.pqs, new FarebasisComparer2())
				.Select(x => x.Key)
				.Any(firstPq =>
				{
					// Accepted PQs are ordered with shared PQs (OwnPax false) before
					// single-passenger ones, then each descriptor is paired with its PQ's pax
					// indexes.
					var weights = firstPq
						.Where(x => pqFilter(x.Pq))
						.OrderBy(pqx => pqx.OwnPax, Comparer<bool>.Create((x, y) => x == y ? 0 : x ? 1 : -1))
						.SelectMany(x => x.Pq.FlightSegmentValuedDescriptors.Select(desc => (desc, paxIndex: x.Pq.PaxIndexes)))
						.SelectMany(x =>
						{
							// A baggage entry matches when it is on the same segment and has a
							// weight. It must also either cover several passengers and overlap a
							// PQ that covers several, or cover one passenger who is the PQ's
							// first. Matches are ordered by entry size, largest first, with
							// single-passenger entries last; for example, sizes 1, 3, 2 sort as 3,
							// 2, 1.
							var allMatching = allBaggage.Where(z => z.FlightSegment.Equals(x.desc) && z.BaggageAllowance?.Weight.HasValue == true &&
								(z.PaxIndexes.Length > 1 ?
									x.paxIndex.Length > 1 && z.PaxIndexes.Intersect(x.paxIndex).NotEmpty()
									: z.PaxIndexes.Contains(x.paxIndex.First()))
							).OrderBy(z => z.PaxIndexes.Length == 1 ? 0 : z.PaxIndexes.Length, Comparer<int>.Create((x, y) => x == y ? 0 : x < y ? 1 : -1)).ToArray();
							// With no match, one new entry is built for the segment and the PQ's
							// passengers, with BaggageAllowance(null, 0), so each descriptor
							// yields at least one element.
							return allMatching.Length > 0 ? allMatching : new[]
								{
									new PassengerBaggage(x.desc)
									{
										BaggageAllowance = new BaggageAllowance(null, 0),
										Relation = new BaggageRestrictionRelation(x.paxIndex)
									}
								};
						})
						.ToArray();

					// The fold gives null if any value is null, otherwise true if any value is
					// true. A match needs the fold to equal false. An empty weights sequence
					// gives no match.
					bool anyBaggageWeightMatch = weights.Length > 0 && weights.Select(pb => (bool?)(pb.BaggageAllowance != null)).Aggregate((x, y) => x == null || y == null ? null : x == true || y == true ? true : false) == false;
					if (!anyBaggageWeightMatch)
					{
						Logger.Trace("Air Trip - No matching baggage weight for passengers: {args}", System.Text.Json.JsonSerializer.Serialize(new { baggageForBook = new { SegmentsWithMinimumPassengerAllowance = weights.Select(x => $"[{x.FlightSegment},{LogHelper.Serialize(x.PaxIndexes)}] {LogHelper.Serialize(x.BaggageAllowance)}") }, pqByPassengers = firstPq.Select(x => (x.Pq, systemPaxIndexedBaggageAllowanceMapping: x.Pq.GetBaggageAllowances()?.Select(x => $"{x.Value} {x.Key}"))) }));
					}

					return anyBaggageWeightMatch;
				});
		}

		private static bool PricingHasMatchingPassengerBaggageCount<T>(DataContext context, T[] pqs, Func<T, bool> pqFilter, GdsBooking book) where T : GdsPQ
		{
			GdsPassenger[] bookPassengers = book.Passengers;
			PassengerBaggage[] passengerBaggage = book.GetBaggage(pqs.SelectMany(x => x.FlightSegmentValuedDescriptors).ToArray(), context);
			// Same shape as the weight check, with three differences. Entries must have a bag
			// count, the group key is an array of (Pq, PaxIndexes, OwnPax) compared by
			// FarebasisCountComparer, and an unmatched descriptor yields BaggageAllowance(0u,
			// null).
			return bookPassengers
				.Select(pax => (pqs: pqs.Where(pq => pq.PaxIndexes.Contains(pax.PaxIndex)).Select(x => (OwnPax: x.PaxIndexes.Length == 1, Pq: x)).ToArray(), pax))
				.GroupBy(x => x.pqs.Select(x => (x.Pq, x.Pq.PaxIndexes, x.OwnPax)).ToArray(), new FarebasisCountComparer(context))
				.Select(x => x.Key)
				.Any(firstPq =>
				{
					var counts = firstPq
						.Where(x => pqFilter(x.Pq))
						.OrderBy(pqx => pqx.OwnPax, Comparer<bool>.Create((x, y) => x == y ? 0 : x ? 1 : -1))
						.SelectMany(x => x.Pq.FlightSegmentValuedDescriptors.Select(desc => (desc, paxIndex: x.Pq.PaxIndexes)))
						.SelectMany(x =>
						{
							var allMatching = passengerBaggage.Where(z => z.FlightSegment.Equals(x.desc) && z.BaggageAllowance?.BagCount.HasValue == true &&
								(z.PaxIndexes.Length > 1 ?
									x.paxIndex.Length > 1 && z.PaxIndexes.Intersect(x.paxIndex).NotEmpty()
									: z.PaxIndexes.Contains(x.paxIndex.First()))
							).OrderBy(z => z.PaxIndexes.Length == 1 ? 0 : z.PaxIndexes.Length, Comparer<int>.Create((x, y) => x == y ? 0 : x < y ? 1 : -1)).ToArray();
							return allMatching.Length > 0 ? allMatching : new[]
								{
									new PassengerBaggage(x.desc)
									{
										BaggageAllowance = new BaggageAllowance(0u, null),
										Relation = new BaggageRestrictionRelation(x.paxIndex)
									}
								};
						})
						.ToArray();

					// Uses the same three-valued fold as the weight check, with the same rule that
					// only a false result counts as a match.
					bool anyBaggageCountMatch = counts.Length > 0 && counts.Select(pb => (bool?)(pb.BaggageAllowance != null)).Aggregate((x, y) => x == null || y == null ? null : x == true || y == true ? true : false) == false;
					if (!anyBaggageCountMatch)
					{
						var bookBaggage = counts.Select(x => $"[{x.FlightSegment},{System.Text.Json.JsonSerializer.Serialize(x.PaxIndexes)}] {System.Text.Json.JsonSerializer.Serialize(x.BaggageAllowance)}");
						var pqBaggage = firstPq.Select(x => (x.Pq, systemPaxIndexedBaggageAllowanceMapping: x.Pq.GetBaggageAllowances()?.Select(x => $"{x.Value} {x.Key}")));
						Logger.Trace("Air Trip - No matching baggage count for passengers: {args}", System.Text.Json.JsonSerializer.Serialize(new { book = new { bookBaggage }, pqs = pqBaggage }));
					}

					return anyBaggageCountMatch;
				});
		}

		/// <summary>
		/// Looks for at least one PQ having matching passenger cabin.
		/// </summary>
		private static bool PricingHasMatchingPassengerCabin<T>(T[] pqs, Func<T, bool> pqFilter, GdsBooking book) where T : GdsPQ
		{
			// Child and infant descriptors are exempt from the cabin rules below.
			bool isBadPassenger(FlightSegmentValuedDescriptor x) => x.GdsPassenger is GdsPassenger gp && (gp.Type == PassengerTypeEnum.CHD || gp.Type == PassengerTypeEnum.INF);
			// Accepted PQs are grouped by pax set with TattooListComparer, and each group is
			// joined by its first pax index to the booked passenger with that PaxIndex. That
			// passenger's adult descriptors with a defined cabin must span at most one cabin, so
			// cabins Y, Y, C fail. Each pairing of a descriptor with a PQ whose first pax index
			// equals its SystemPaxIndex must be a child or infant, or an accepted PQ whose
			// SegmentClassList holds that cabin. Failing that, the first PQ containing the lead
			// passenger must be accepted; that First throws if no PQ contains the lead passenger,
			// but it runs only when tAll is false.
			return pqs
				.Where(pqFilter)
				.GroupBy(pq => pq.PaxIndexes, new TattooListComparer())
				.Select(x => x.Key)
				.Join(book.Passengers, x => x.FirstOrDefault(), x => x.PaxIndex, (pqIndexes, bookPax) => (bookPax.FlightSegmentValuedDescriptors, pqIndexes), comparer: PaxTattoosComparer.Default)
				.Any(t => t.FlightSegmentValuedDescriptors.Where(x => !isBadPassenger(x) && x.Valuation?.Cabin != AirSegmentCabinEnum.Undefined).GroupBy(x => x.Valuation.Cabin).Count() <= 1
					&& t.FlightSegmentValuedDescriptors.Join(pqs, static x => x.SystemPaxIndex, static x => x.PaxIndexes.FirstOrDefault(), static (si, pq) => (si, pq), comparer: PaxTattoosComparer.Default)
						.All(t => isBadPassenger(t.si) || pqFilter(t.pq) && t.pq.SegmentClassList.Any(x => x.Cabin == t.si.Valuation?.Cabin)) is var tAll
					&& (tAll || pqFilter(pqs.First(x => x.PaxIndexes.Contains(LeadPassenger.PaxIndex))))
				);
		}

		/// <summary>
		/// Checks that the PQs match the length of the booked journey.
		/// </summary>
		private static bool PricingHasMatchingPassengerLengthOfJourney<T>(T[] pqs, Func<T, bool> pqFilter, GdsBooking book, out PricingResponseNumericError errorNumeric) where T : GdsPQ
		{
			errorNumeric = null;

			// Each accepted PQ is keyed by the pax indexes it contains, listed in the order they
			// first appear across all PQs; for example, with PQs [1,2] and [2,1], both keys list 1
			// then 2.
			var fareBasisFilterMap = pqs.Where(pqFilter).GroupBy(p => pqs.SelectMany(x => x.PaxIndexes).Distinct().Where(i => p.PaxIndexes.Contains(i))).Select(x => (paxIndexes: x.Key, filteredPqs: x.ToArray())).ToDictionary(x => x.paxIndexes, x => x.filteredPqs);
			var passengerInBookIndex = book.Passengers.Where(pax => fareBasisFilterMap.ContainsKey(pax.PaxIndexes)).Select(pax => pax.PaxIndex).ToHashSet();
			// A group mismatches when its count of equal (booked segment, PQ descriptor) pairs
			// differs from its descriptor count: a PQ with three descriptors, two of which equal a
			// booked segment, gives 2 against 3. The query is deferred, so each Any and Select
			// below runs it again.
			var notMatchingPaxIndexes = fareBasisFilterMap.Where(kvp =>
				{
					var matchingSegments = book.FlightSegments.SelectMany(bookSeg => kvp.Value.SelectMany(x => x.FlightSegmentDescriptors.Where(stau => bookSeg.Equals(stau)))).ToArray();
					return matchingSegments.Length != kvp.Value.SelectMany(x => x.FlightSegmentDescriptors).Count();
				});

			if (notMatchingPaxIndexes.Any())
			{
				var errorDetails = new
				{
					Pq = notMatchingPaxIndexes.Select(x => new
					{
						fareBasisFilters = x.Value.Select(x => $"[{x.TransactionKeyString}]PaxIndexes={{[{string.Join(",", x.PaxIndexes)}]}}TotalAmount={x.TotalAmount} SegmentClasses=[{string.Join(",", x.SegmentClassList.Select(x => x.Value + x.Cabin.ToCabinEnumCode()))}]FlightSegmentValuedDescriptors=[{string.Join(",", x.FlightSegmentValuedDescriptors.Select(x => x + " Date=" + x.Date.ToString("yyyy-MM-dd")))}]"),
						passenger = book.Passengers.Where(pax => x.Key.Contains(pax.PaxIndex)).FirstOrDefault()?.ToString()
					}),
					Book = new
					{
						passengerCabinSegmentClassMapping = book.Passengers.Where(pax => passengerInBookIndex.Contains(pax.PaxIndex)).Select(x => (x.PaxIndex, x.FlightSegmentsResBookDesigCode)).ToArray(),
						book = book.FlightSegments.Select(x => (seg: x.ToString(), id: x.Id))
					}
				};
				var detailStr = System.Text.Json.JsonSerializer.Serialize(errorDetails);
				Logger.Trace("{detailStr}", detailStr);
				var detail = errorDetails.ToString() ?? "\"null\"";
				GdsLogHelper.Logs.LogTravelError("Air Trip - Mismatch in length of Journeys: " + detail);
				var ex = new Exception("Air Trip - Mismatch in length of Journeys: " + detail);
				errorNumeric = new PricingResponseNumericError(ex.Message, null, ex, null);
			}

			// True only when at least one accepted PQ exists and no group mismatches; errorNumeric
			// is set only on a mismatch.
			return fareBasisFilterMap.Count != 0 && !notMatchingPaxIndexes.Any();
		}

		public static bool IsCheckedBaggageCompatible<T>(DataContext context, T[] pqs, Func<T, bool> pqFilter, bool keepFarebasises = true, bool keepBrands = false, bool keepCabins = false, bool checkBookingClass = false)
			where T : GdsPQ
		{
			if (!context.BookingSegments.Any(x => x.PNR == context.PNR))
				throw new InvalidOperationException("This is not a SessionContext");

			GdsBooking book = context.ReadBooking();

			// if it is PriceDecrease there is no need for anything to be checked
			bool isPriceDecrease = book.GetFunctionContext(context).IsPriceDecrease();

			// Non-NMC contexts and price decreases return true without further checks. The
			// baggage-condition check receives default (null) for checkBaggage, so it applies the
			// not-worse rule.
			return !(context is GdsSessionContextBase sctx && sctx.GDSType == GDSTypeEnum.NMC) || isPriceDecrease || PricingHasMatchingPassengerSegment(pqs, book, out _) &&
				(PricingHasMatchingPassengerCabin(pqs, pqFilter, book) ||
				PricingHasMatchingPassengerFareBasis(pqs, pqFilter, book) ||
				PricingHasMatchingPassengerBaggageWeight(context, pqs, pqFilter, book) ||
				PricingHasMatchingPassengerBaggageCount(context, pqs, pqFilter, book) ||
				PricingHasMatchingPassengerBaggageCondition_Air(context, pqs, pqFilter, book, default, out _, out _,
				keepFarebasises, keepBrands, keepCabins, default, checkBookingClass));
		}

		public static bool MatchingPassengerSegments<T>(DataContext context, T[] pqs, Func<T, bool> pqFilter, CheckBaggageConditionEnum? checkBaggage = CheckBaggageConditionEnum.DoNotCheck, bool keepFarebasises = true, bool keepBrands = false, bool keepCabins = false, bool checkBookingClass = false, bool checkFlightNumbers = true)
			where T : GdsPQ
		{
			if (!context.BookingSegments.Any(x => x.PNR == context.PNR))
				throw new InvalidOperationException("This is not a SessionContext");

			GdsBooking book = context.ReadBooking();

			// if it is PriceDecrease or this function is not relevant
			bool isPriceDecrease = book.GetFunctionContext(context).IsPriceDecrease();

			// The segment check runs even on a price decrease, so a decrease still fails when
			// segments differ; only the baggage check is skipped. The default DoNotCheck mode
			// falls through to the not-worse rule.
			var segmentsMatch = PricingHasMatchingPassengerSegment(pqs, book, out _);
			var baggageMatch = isPriceDecrease || PricingHasMatchingPassengerBaggageCondition_Air(context, pqs, pqFilter, book,
				new BrivoLio.Diagnostic.JsonSerializerSettings(),
				out _, out _,
				keepFarebasises, keepBrands, keepCabins, checkBaggage, checkBookingClass, checkFlightNumbers);
			return segmentsMatch && baggageMatch;
		}

		public static bool IsCheckedBaggageCompatibleTrain<T>(DataContext context, T[] pqs, bool keepFarebasises = true, bool keepBrands = false, bool keepCabins = false)
			where T : GdsPQ
		{
			if (!context.BookingSegments.Any(x => x.PNR == context.PNR))
				throw new InvalidOperationException("This is not a SessionContext");

			GdsBooking book = context.ReadBooking();

			// if it is PriceDecrease or this function is not relevant
			bool isPriceDecrease = book.GetFunctionContext(context).IsPriceDecrease();

			// A price decrease returns true without checks; otherwise both the shared segment
			// check and the train baggage check must pass.
			return isPriceDecrease || (PricingHasMatchingPassengerSegment(pqs, book, out _) && PricingHasMatchingPassengerBaggageCondition_Train(context, pqs, book, out var _, out _, keepFarebasises, keepBrands, keepCabins));
		}
	}
}
