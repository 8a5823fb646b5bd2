/*
 * A booking condition that checks whether adult-priced passengers are of the right age to travel
 * as YTH, judged by each carrier's YTH age range. OnIsAcceptAsync first gets the current pricing
 * solution, either from optimization data on the work item or by building one in a currency taken
 * from the booking. CalculatePassengersAgesAsync turns that solution into one age record per
 * priced passenger index. CheckPassengerYthAgesAsync compares each record with the carrier's range
 * and labels it. The labels are then reduced to a pass or fail by the all-or-one setting, and
 * history entries are recorded along the way.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "PnrElements", Order = 5)]
	public class PassengerYthAgeCondition : GdsBookingCondition
	{
		public PassengerYthAgeCondition() : base("PNR_Elements") { }

		public override string NameOfBlock => "Suitable age for YTH type";

		public override string Description => "Allows to check if the age of one or all " +
		                                      "passengers is suitable for the YTH passenger type according carrier settings.";

		public override bool HasProperties => true;

		/// <summary>
		/// Passenger (one or all)
		/// </summary>
		[Similar]
		public PassengerAllOneEnum PassengerAllOne { get; set; }

		public override string DisplayName => PassengerAllOne == PassengerAllOneEnum.All
			? "All ADT passengers in the booking are of suitable age for the YTH type."
			: "At least one ADT passenger in the booking is of suitable age for the YTH type.";
	
		
		
		/// <summary>
		/// Each pricing parameter set is reduced to its earliest and latest segment by UTC
		/// departure. A record is then made for each passenger index in each priced passenger
		/// entry. A pricing with no resolvable first or last segment is logged and skipped, so it
		/// contributes no records.
		/// </summary>
		public static async Task<PassengerAgeOnTravelPoints[]> CalculatePassengersAgesAsync(DataContext context, GdsBooking book, GdsPricingSolution currentPricingSolution, CancellationToken ct)
		{
			var result = new List<PassengerAgeOnTravelPoints>();

			GdsFlightSegment[] allSegments = book.GetAllFlightSegments(context);
			GdsPassenger[] allPassengers = await book.GetPassengersAsync(context,false,ct).ConfigureAwait(false);

			ILogger logger = Log.ForContext<PassengerYthAgeCondition>();
			foreach (var pricing in currentPricingSolution.PricingParameters)
			{
				// Each descriptor is resolved to the booking segment equal to it; First throws if
				// a descriptor has no match.
				GdsFlightSegment[] pricingSegments = pricing.FlightSegmentDescriptors.Select(x => allSegments.First(x.Equals)).ToArray();
				GdsFlightSegment firstSeg = pricingSegments.MinBy(x=>x.GetDepartureDateTimeUtc(context));
				if( firstSeg == null)
				{
					logger.Warning("Could not get first flight segment from {@Segments}", pricingSegments);
					continue;
				}
				GdsFlightSegment lastSeg = pricingSegments.MaxBy(x => x.GetDepartureDateTimeUtc(context));
				if( lastSeg == null)
				{
					logger.Warning("Could not get last flight segment from {@Segments}", pricingSegments);
					continue;
				}

				GdsStoredPqBase[] actualPrices = pricing.GetActuals(context, book);
				foreach (var pricingPax in pricing.Paxes)
				{
					foreach (string paxIndex in pricingPax.PaxIndexes)
					{
						// The actual stored price holding this passenger supplies the priced type,
						// the fallback carrier and the source type name. The passenger is matched
						// by index using PaxTattoosComparer.
						GdsStoredPqBase actualPrice = actualPrices.First(x => x.HasPax(paxIndex));
						GdsPassenger pax = allPassengers.First(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxIndex));
						var departureDate = firstSeg.DepartureDateTime.Date;
						
						// The birthday may be filled from the booking's secure info when it is
						// empty; a missing birthday can leave either age null.
						var paxBirthday = pax.GetBirthDayAndFillFromSecureInfoIfEmpty(context, book);
						int? ageOnDeparture = PassengerAgeConditionEx.CalculateAge(paxBirthday, departureDate);

						var arrivalDate = lastSeg.ArrivalDateTime.Date;
						// The arrival age is taken on the day after the last segment's arrival
						// date, not on the arrival date itself.
						int? ageOnArrival = PassengerAgeConditionEx.CalculateAge(paxBirthday,arrivalDate.AddDays(1));

						// An enforced carrier on the pricing takes precedence over the carrier
						// code of the stored price.
						result.Add(new PassengerAgeOnTravelPoints(paxIndex, pricingPax.PaxType,
							actualPrice.PaxType,
							firstSeg.DepartureCode, lastSeg.ArrivalCode,
							departureDate,
							arrivalDate,
							ageOnDeparture,
							ageOnArrival,
							pricing.EnforcedCarrier??actualPrice.CarrierCode,
							actualPrice.GetType().Name));
					}
				}
			}
			return result.ToArray();
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context,
			List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// Only an object whose exact runtime type is GdsBookingOptimizationData is used;
			// subclasses are not picked up.
			GdsBookingOptimizationData? data = (await item.GetWorkItemDataObjectsAsync(context, ct)
				.ConfigureAwait(false))
				.FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

			GdsPricingSolution actualPricingSolution;
			if (data != null)
			{
				actualPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, data, ct: ct).ConfigureAwait(false);
			}
			else
			{
				// we should calculate price because don't have data for optimization
				var currency = book.GetLastPQs(context).FirstOrDefault()?.Total?.Currency ??
				               (await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault()?.Total?.Currency ??
				               session.GetCurrentOffice(context).Currency;
				actualPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book,
					currency, FareTypeEnum.Any, session.CurrentPCC, ct: ct).ConfigureAwait(false);
				Logger.Information("Pricing solution created without optimization data");
			}
			
			PassengerAgeOnTravelPoints[] paxAges = await CalculatePassengersAgesAsync(context, book, actualPricingSolution, ct);
			HistoryItemPassengerAgeInfo.Record(context, book, paxAges);
			
			// there is no ADT
			PassengerAgeOnTravelPoints[] adtPaxAges = paxAges.Where(x => x.PricingPaxType == "ADT").ToArray();
			if (adtPaxAges.Length == 0)
			{
				HistoryItemPassengerYthAgeNoAdt.Record(context, book, paxAges);
				return False;
			}

			List<PassengerAgeOnTravelPointsCheck> results = await CheckPassengerYthAgesAsync(context, adtPaxAges, ct);
			HistoryItemPassengerAgeCheckResult.Record(context, book, results);

			// All requires every checked record to be Ok, so a single missing carrier, range or
			// age fails it. One needs just one Ok record.
			if (PassengerAllOne == PassengerAllOneEnum.All)
				return TrueFalse(results.All(x => x.CheckResult == PassengerAgeOnTravelPointsCheckTypeEnum.Ok));
			return TrueFalse(results.Any(x => x.CheckResult == PassengerAgeOnTravelPointsCheckTypeEnum.Ok));
		}

		/// <summary>
		/// Outcomes are decided in order: NoCarrierInfo, then YthAgeNotSpecified, then NoPaxAge,
		/// then Ok or WrongAge. So a carrier without a range reports that even when the age is also
		/// unknown. Carrier details are fetched once per record, in input order.
		/// </summary>
		public static async Task<List<PassengerAgeOnTravelPointsCheck>> CheckPassengerYthAgesAsync(DataContext context, PassengerAgeOnTravelPoints[] paxAges, CancellationToken ct)
		{
			var results = new List<PassengerAgeOnTravelPointsCheck>();
				
			foreach (PassengerAgeOnTravelPoints paxAge in paxAges)
			{
				CarrierDetails? carrierInfo = await CarrierDetails.GetDetailsAsync(context, paxAge.Carrier!, ct: ct).ConfigureAwait(false);
				if (carrierInfo == null)
				{
					results.Add(new PassengerAgeOnTravelPointsCheck(paxAge, PassengerAgeOnTravelPointsCheckTypeEnum.NoCarrierInfo));
					continue;
				}

				if (carrierInfo.YthTo == null || carrierInfo.YthFrom == null)
				{
					results.Add(new PassengerAgeOnTravelPointsCheck(paxAge, PassengerAgeOnTravelPointsCheckTypeEnum.YthAgeNotSpecified));
				}
				else if (paxAge.AgeOnDeparture == null || paxAge.AgeOnArrival == null)
				{
					results.Add(new PassengerAgeOnTravelPointsCheck(paxAge, PassengerAgeOnTravelPointsCheckTypeEnum.NoPaxAge));
				}
				else
				{
					// Both ends are inclusive. Example: with range 12 to 25, ages 24 at departure
					// and 25 at arrival give Ok; 26 at arrival gives WrongAge.
					if (paxAge.AgeOnDeparture >= carrierInfo.YthFrom && paxAge.AgeOnArrival <= carrierInfo.YthTo)
					{
						results.Add(new PassengerAgeOnTravelPointsCheck(paxAge, PassengerAgeOnTravelPointsCheckTypeEnum.Ok));
					}
					else
					{
						results.Add(new PassengerAgeOnTravelPointsCheck(paxAge, PassengerAgeOnTravelPointsCheckTypeEnum.WrongAge));
					}
				}
			}

			return results;
		}
	}
}
