/*
 * Checks train PQs' baggage against the booking's required fare baggage, per segment and per
 * passenger, with no PQ filter. It first requires that some PQ covers the lead passenger and that
 * no such PQ grants a non-zero allowance to the lead passenger's indexes. It then compares each
 * passenger's allowance under the chosen checkBaggage rule and finally checks the number of
 * passenger visits.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Tasks.W2;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Messages;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Functions;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	public partial class GdsSession
	{
		private static bool PricingHasMatchingPassengerBaggageCondition_Train<T>(DataContext context, T[] pqs, GdsBooking book, [NotNullWhen(false)] out DatabaseError? error, [NotNullWhen(true)] out string? errorDetail,
					bool keepFarebasises = true, bool keepBrands = false, bool keepCabins = false, CheckBaggageConditionEnum? checkBaggage = null) where T : GdsPQ
		{
			GdsPassenger[] bookPassengers = book.Passengers;

			int paxCount = 0;
			var errorDetailStringBuilder = new StringBuilder();
			// First throws if no booked passenger has LeadPassenger.PaxIndex.
			GdsPassenger pax = bookPassengers.First(pax => pax.PaxIndex == LeadPassenger.PaxIndex);

			// Needs some PQ covering the lead passenger's PaxIndex, and none of those PQs may hold
			// a non-null, non-zero allowance keyed by one of the lead passenger's PaxIndexes. The
			// result seeds allHaveSameBaggage.
			bool passengerPqsMatch = (pqs.Any(pq => pq.PaxIndexes.Any(x => x == pax.PaxIndex)) &&
					pqs.All(pq => !(pq.PaxIndexes.Any(x => x == pax.PaxIndex)
					&& pq.GetBaggageAllowances().Any(x =>
						x.Value is not null && !x.Value.IsZero &&
						pax.PaxIndexes.Contains(x.Key)))));

			bool allHaveSameBaggage = passengerPqsMatch;

			PassengerBaggage[] allBaggage = null!;

			// Empty, so the segment filter in the loop never skips a descriptor.
			FlightSegmentDescriptor[] segmentDescriptors = new FlightSegmentDescriptor[0];

			foreach (var pq in pqs)
			{
				// Baggage is read again for each PQ's own descriptors.
				allBaggage = book.GetBaggage(pq.FlightSegmentValuedDescriptors, context);

				for (int iPq = 0; iPq < pq.FlightSegmentValuedDescriptors.Length; iPq++)
				{
					var segmentValuedDescriptor = pq.FlightSegmentValuedDescriptors[iPq];
					if (segmentDescriptors.Length > 0 && !segmentDescriptors.Any(stt => stt.Equals(segmentValuedDescriptor)))
						continue;

					SegmentBaggageCondition pqBaggageCondition = segmentValuedDescriptor.GetBaggageCondition(pq);

					foreach (var paxIndex in pqBaggageCondition.PaxIndexes)
					{
						paxCount++;

						var baggageAllowanceForSegmentAndPassenger = allBaggage.FirstOrDefault(static (c, p) => c.EqualPaxSegment(p.paxIndex, p.segment), (paxIndex, segment: (FlightSegmentDescriptor)segmentValuedDescriptor));
						if (baggageAllowanceForSegmentAndPassenger == null)
						{
							var tiInfo = context != null ? context.GetTiInfo(book) : "-no context-";
							errorDetailStringBuilder.AppendLine($"Required baggage value not found for passenger {paxIndex ?? "-null-"} on segment {pqBaggageCondition.ToHumanString(false)}");
							Serilog.Log.Information("Required baggage value not found for passenger {Passenger} on segment {Segment} for {Currency} because booking is {TiInfo} isR {IsR} isPQ {@PQ}", paxIndex, pqBaggageCondition.ToHumanString(false), context?.CalendarContext.Values.Currency, tiInfo, book.IsRefundable(), pq.FlightSegmentValuedDescriptors.Select(x => x.ToJson()).ToArray());
							// A missing baggage entry fails the result as well as being logged.
							allHaveSameBaggage = false;
							continue;
						}

						BaggageAllowance pqBaggage = baggageAllowanceForSegmentAndPassenger.RequiredFareBaggage;

						if (pqBaggage == null || pqBaggage.IsZero)
						{
							continue;
						}

						bool passengerMatch;

						// Exact requires equal weight and bag count plus a passing non-air
						// fare-basis check. BaggageAllowed needs a non-zero condition, and null or
						// any other mode uses the not-worse rule.
						if (checkBaggage != null && checkBaggage == CheckBaggageConditionEnum.Exact)
							passengerMatch = sameBaggage(pqBaggage, pqBaggageCondition.Condition.Weight, pqBaggageCondition.Condition.BagCount, segmentValuedDescriptor.FareBasis);
						else if (checkBaggage != null && checkBaggage == CheckBaggageConditionEnum.BaggageAllowed)
						{
							passengerMatch = !pqBaggageCondition.Condition.IsZero;
						}
						else
							passengerMatch = !BaggageConditionHelper.IsBaggageConditionWorse(pqBaggageCondition.Condition, pqBaggage);

						bool sameBaggage(BaggageAllowance fareBaggage, uint? condWeight, uint condBagCount, string fareBasis) =>
							condWeight == fareBaggage.Weight && condBagCount == fareBaggage.BagCount
							 && TaMatchHelper.EqualFareBasisForNonAir(fareBasis, keepFarebasises, keepBrands, keepCabins);
						if (!passengerMatch)
						{
							segmentValuedDescriptor.ProblemBaggage = pqBaggage;
							errorDetailStringBuilder.AppendLine($"Mismatching baggage was detected at pricing:\n\tRequired baggage: {baggageAllowanceForSegmentAndPassenger.RequiredBaggageToHumanString(context, book)} \n\tNew baggage: {pqBaggageCondition.ToHumanString(false)}");
						}

						allHaveSameBaggage &= passengerMatch;
					}
				}
			}

			// Every PQ counts: the visits must equal the sum of PaxCount × descriptor count, so
			// two single-passenger PQs with three segments each expect 6. On a mismatch,
			// errorDetail is set by the assignment inside the Exception call.
			if (paxCount != pqs.Sum(pq => pq.PaxCount * pq.FlightSegmentValuedDescriptors.Length))
			{
				error = TextError.Create(new Exception(errorDetail = "There is a mismatch in baggage counts for passengers"));
				return false;
			}
			else
				error = null;


			// Reached only when the counts agree: the detail and error are built from the
			// collected lines only when some passenger failed, and otherwise both stay null.
			errorDetail = null;
			if (!allHaveSameBaggage)
			{
				errorDetail = errorDetailStringBuilder.ToString();
				error = errorDetail.AsError();
			}

			return allHaveSameBaggage;
		}
	}
}
