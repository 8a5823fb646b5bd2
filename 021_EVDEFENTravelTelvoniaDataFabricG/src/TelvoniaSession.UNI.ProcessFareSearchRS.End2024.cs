/*
 * Turns a fare search response into price evaluations for the booking's flights. It first checks
 * that every fare group shares one carrier prefix, one currency code and one decimals value. It
 * then matches response origin-destinations to the booking's flight descriptors by departure and
 * arrival codes. For each fare group it keeps the first flight whose flight number and equipment
 * fit. Price classes from those flights are combined across origin-destinations, grouped by
 * requested and priced passenger type, and summed into one evaluation per surviving combination.
 */
using System;
using System.Linq;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaSession
{
	protected GdsEvaluation[] ProcessFareSearchRS_ForEvaluations_UNI_End_2024
	(
		DataContext context,
		GdsBooking book,
		string homePCC,
		DateTime? created,
		DateTime? createdUtc,
		FlightDescriptor[] flightDescriptors,
		FlightSegmentDescriptor[] flightSegmentDescriptors,
		FareSearchRS rsFareSearchResult
	)
	{
		//Note: the same rules as for GdsCustomer.ReqPaxType are valid for the passenger type codes in TelvoniaSession , i.e. in GFaceSession.UNI

		#region Global check for a few items
		FareGroup[] fgs = rsFareSearchResult.FareGroup;
		if (fgs == null || fgs.Length == 0) throw new ApplicationException("No FareGroup element in FareSearchRS");

		// Distinct plus SingleOrDefault means fare groups with different Left(2) prefixes make
		// SingleOrDefault throw; sources "LH1" and "LH2" both reduce to "LH" and pass.
		string sourceCarrierCode = fgs.Select(fg => fg.Source.Left(2))
			.Distinct().SingleOrDefault();

		string rsFareGroupCurrencyCode = fgs.Select(fg => fg.CurrencyCode?.Value)
			.Distinct().SingleOrDefault();

		// NumberOfDecimals is treated as text here, so the emptiness check below covers both a
		// missing element and an empty value.
		string rsFareGroupCurrencyDecimals = fgs.Select(fg => fg.CurrencyCode?.NumberOfDecimals)
			.Distinct().SingleOrDefault();

		if (string.IsNullOrEmpty(rsFareGroupCurrencyCode) || string.IsNullOrEmpty(rsFareGroupCurrencyDecimals)) throw new ApplicationException("No CurrencyCode and/or NumberOfDecimals found in FareGroup in FareSearchRS");

		// Each OriginDestination is paired with its owning FareGroup, so every flight picked later
		// still knows which group it belongs to.
		var fodsAndFGs = fgs.SelectMany(fg => fg.OriginDestination.Select(od => new {fg, OriginDestination = od})).ToArray();
		if (fodsAndFGs == null) throw new ApplicationException("No TravelerGroup element in FareSearchRS");

		// Two fare groups that each contain FRA-JFK and JFK-FRA collapse into 2 groups, which must
		// equal 2 flight descriptors.
		var fodsAndFGsGroups = fodsAndFGs.GroupBy(g => new {g.OriginDestination.DepartureCode, g.OriginDestination.ArrivalCode}).ToArray();
		if (fodsAndFGsGroups.Length != flightDescriptors.Length) throw new ApplicationException($"Number of flights {fodsAndFGs.Length} in FareSearchRS is not equal expected number {flightDescriptors.Length}");

		var fodsAndFGsFlights = fodsAndFGsGroups
			.Select(g => new {g.Key.DepartureCode, g.Key.ArrivalCode, Flight = g.SelectMany(od => od.OriginDestination.Flight.Select(fln => new {fg = od.fg, Flight = fln})).ToArray()})
			.ToArray();

		// This is an inner join on the code pair, so a descriptor with no matching pair drops out
		// and the count check below throws.
		var fodsAndFGsFlightsToDescriptors = flightDescriptors
			.Join(fodsAndFGsFlights, fd => new {fd.DepartureCode, fd.ArrivalCode}, od => new {od.DepartureCode, od.ArrivalCode}, (fd, od) => new {fd, od, od.Flight})
			.ToArray();
		if (fodsAndFGsFlightsToDescriptors.Length != flightDescriptors.Length) throw new ApplicationException("Number of OriginDestination(s) after joining by departure/arrival codes differs from number of booking flight segment descriptors");

		#region Sanity check: there must be only one flight different from NULL in each origin-destination pair after applying filter
		// A flight fits only if some FlightType code and number equals a descriptor airline code
		// and flight number, and some Equipment matches through CompareEquipment; a null
		// FlightType or Equipment never fits.
		bool FitsFlightDescriptor(FlightDescriptor fd, Flight3 f) =>
			(f.FlightType != null) && (f.Equipment != null)
			&& f.FlightType.Any(ft => fd.FlightNumbersLite.Any(fn => ft.Code == fn.AirlineCode && ft.Number == fn.FlightNumber))
			&& f.Equipment.Any(e => fd.Equipments.Any(q => CompareEquipment(e, q)));

		var 
		evaluations_fodsAndFGs =
		(
			from g in fodsAndFGsFlightsToDescriptors
			select new
			{
				// RsFilteredFlights groups the fitting flights by fare group and keeps the first
				// of each, so each fare group gives at most one flight per origin-destination.
				g.fd,
				RsOriginDestination = g.od,
				RsFlights = g.Flight,
				RsMatchingFlights = g.Flight.Where(fl => FitsFlightDescriptor(g.fd, fl.Flight)).ToArray(),
				RsFilteredFlights = g.Flight
					.Where(fl => FitsFlightDescriptor(g.fd, fl.Flight))
					.GroupBy(fl => fl.fg)
					.Select(fl => fl.First())
					.ToArray()
			}
		)
		.ToArray();

		for (int i = 0; i < evaluations_fodsAndFGs.Length; i++)
		{
			var ef = evaluations_fodsAndFGs[i];
			// Every origin-destination needs at least one fitting flight, otherwise later steps
			// would have nothing to price for it.
			if (ef.RsFilteredFlights.Length == 0) throw new ApplicationException($"In FareSearchRS in OriginDestination {ef.RsOriginDestination.DepartureCode}-{ef.RsOriginDestination.ArrivalCode} " +
				$"no one of the Flight elements fit FlightSegmentDescriptor(s) set");
		}
		#endregion #region Sanity check: there must be only one flight different from NULL in each origin-destination pair after applying filter

		// This yields one entry per origin-destination per fare group that had a fitting flight.
		var originDestinationFlights = evaluations_fodsAndFGs.SelectMany(x => x.RsFilteredFlights.Select(f => new {x.RsOriginDestination, RsFlight = f})).ToArray();
		var templateFlightSegments = originDestinationFlights.Select(x => new {x.RsOriginDestination, x.RsFlight, Segments = SessionHelpers.CreateFlightSegments2(x.RsOriginDestination, homePCC, created, createdUtc, x.RsFlight.Flight, x.RsFlight.fg)}).ToArray();

		var allOriginDestinationsSegmentDescriptors = templateFlightSegments.SelectMany(x => x.Segments.Select(s => s.FlightSegmentDescriptor)).ToArray();

		// Every requested segment descriptor must be among the built segments; extra built
		// segments are allowed, since only this direction of Except is checked.
		if (flightSegmentDescriptors.Except(allOriginDestinationsSegmentDescriptors).Any()) throw new ApplicationException("flightSegmentDescriptors.Except(allOriginDestinationsSegmentDescriptors).Any() check failed");
		#endregion

		#region Create priceClassCombinationsPerOriginDestination which is in fact per flight path
		// Each PriceCharacteristic under each fare qualifier of each FareInfoWithStatus becomes
		// one MyPriceClass, giving a flat list per origin-destination flight.
		var priceClassCombinationsPerOriginDestination = templateFlightSegments.Select(x => new {x.RsOriginDestination, x.RsFlight, x.Segments, PriceClasses = x.RsFlight.Flight.FareInfoWithStatus.SelectMany(fi => fi
			.FareQualifiers
			.SelectMany(fq =>
			{
				PriceCharacteristic[] q = fq.PriceQualifierCode.Select(pqc => pqc.PriceCharacteristic).SelectMany(p => p).ToArray();
				var z = q.Select(pqc =>
				{
					// The passenger code comes from the first priced passenger, upper-cased. The
					// qualifier tuple is always taken from the first fare qualifier of this fare
					// info, not from the current fq.
					TypePerson tp = GetRq
					(
						fq.PriceQualifierCode?.FirstOrDefault()?.PricedPassengers?.FirstOrDefault()?.PassengerCabin?.PassengerTypeCode?.ToUpper(),
						fi.PriceRequestType,
						fi
							.FareQualifiers
							.Select
								(fq =>
									(
										fq.FareOrAdjustmentQualifier.DataSource.FirstOrDefault(),
										fq.Qualifier,
										fq.QualifierType.FirstOrDefault()
									)
								)
							.First()
					);
					// paxTypeL collects the PaxServiceType of every optional service whose
					// ServiceID is "RQ".
					var paxTypeL = pqc.BasicAccounting.OptionalStandardServices.Where(osv => osv != null && osv.ServiceID == "RQ").Select(osv => osv.PaxServiceType).ToArray();
					AdditionalInformation[] inf = pqc.BasicAccounting.TicketDesignator;
					// SingleOrDefault throws if more than one designator has code "P Q".
					string pq = inf == null ? null : inf.Where(i => i.Code.EqualsIgnoreCase("P Q")).Select(i => i.Text).SingleOrDefault();
					var mct = fq.MoneyQualifiers.Where(mq => mq.PriceCategoryCode == "MCT");
					// Only the first MCT amount is kept, as text; a missing value or decimals part
					// counts as 0, and a null amount entry gives null.
					string mctv = mct.SelectMany((m) => m.Amount.Select(a => a == null ? null : ((a.Value == null ? 0 : a.Value.value) + (a.CurrencyDecimals == null ? 0 : a.CurrencyDecimals.value).DecimalValue()).ValueToString())).FirstOrDefault();
					string mctt = mct.Select(m => m.TravelRestrictions == null ? null : m.TravelRestrictions.TypeRestrictionCode).FirstOrDefault();
					var rs = new MyPriceClass
					(
						pqc,
						pq,
						tp,
						paxTypeL,
						mctv,
						mctt
					);
					return rs;
				}).ToArray();
				return z;
			})
		).ToArray()}).ToArray();

		//The following objects will be used in creating template of result evaluations
		MyPriceClass[] mpc0 = priceClassCombinationsPerOriginDestination[0].PriceClasses;
		// This seeds the cartesian product: each price class of the first origin-destination
		// becomes a one-element combination.
		var pricesAll1 = mpc0.Select(p => new [] {new {PriceClass = p}}).ToArray();
		for (int i = 1; i < priceClassCombinationsPerOriginDestination.Length; i++)
		{
			var mpc1 = priceClassCombinationsPerOriginDestination[i].PriceClasses;
			var pricesNext = mpc1.Select(p => new [] {new {PriceClass = p}}).ToArray();
			// Each existing combination is extended by every class of the next origin-destination;
			// 2 classes, then 3, give 6 two-element combinations.
			pricesAll1 = pricesAll1.SelectMany(o => pricesNext.Select(i => o.Concat(i).ToArray())).ToArray();
		}

		// Every price of every combination is flattened, keeps a reference to its combination E,
		// and is grouped by requested and priced passenger type.
		var pricesAll2 =
		(
			from pt in pricesAll1.SelectMany(e => e.SelectMany(pc => pc.PriceClass.Price.Select(p => new {E = e, PriceX = p})))
			group pt by new {pt.PriceX.TypeRequested, pt.PriceX.TypePriced}
		)
		.ToArray();

		// A combination survives for a passenger type only if each of its price classes has a
		// price in that group; if the second class has no child price, the child entry is dropped.
		var pricesAll3 =
		(
			from pt in pricesAll2
			select new
			{
				pt.Key,
				FP =
				(
					from fp in pt
					group fp.PriceX by fp.E
				)
				.Where(fp => fp.Key.All(pc => pc.PriceClass.Price.Any(p => fp.Contains(p))))
				.ToArray()
			}
		)
		.ToArray();

		var pricesAll4 =
		(
			from pt in pricesAll3
			select new
			{
				pt.Key,
				FPAsArray =
				(
					from fp in pt.FP
					select new
					{
						// Segment descriptors come from the first matching price of each class, in
						// combination order.
						fp.Key,
						FlightSegmentValuedDescriptors = fp.Key.SelectMany(pc => pc.PriceClass.Price.First(p => fp.Contains(p)).OriginDestFlightSegmentValuedDescriptors).ToArray(),
						BaseFare = fp.Sum(p => p.OriginDestBaseFare),
						Fare = fp.Sum(p => p.OriginDestEquivFare),
						Tax = fp.Sum(p => p.OriginDestTaxTotal),
						Total = fp.Sum(p => p.OriginDestTotal),
						Indexes = fp.Key.Select(pc => pc.PriceClass.Price.Where(p => fp.Contains(p)).SelectMany(p => p.OriginDestPaxIndexes).Distinct().ToArray())
							.Aggregate<string[], string[]>(default(string[]), (s, a) => {if(s == null) s = a; else s = s.Intersect(a).ToArray(); return s;})
							.ToArray()
					}
				).ToArray()
			}
		)
		.ToArray();

		// One evaluation is produced per surviving combination under each passenger-type key, so
		// the result can be empty when no combination survives.
		var evaluationsAll = pricesAll4
			.SelectMany(e =>
				from p in e.FPAsArray
				select new GdsEvaluation
				{
					// Every evaluation carries the full requested descriptor set. All currency
					// fields use the single response currency, and PriceCode joins the distinct
					// class contexts through SingleFieldOrOnly with a line-break separator.
					FlightSegmentDescriptors = flightSegmentDescriptors,
					//Don't assign OriginDestinationClasses as for now there are no extended information
					BaseFare = p.BaseFare.Value,
					Fare = p.Fare.Value,
					Tax = p.Tax.Value,
					Total = p.Total.Value,
					PriceCode = p.Key.Select(pc => pc.PriceClass.Context).Distinct().SingleFieldOrOnly("\r\n"),
					ValidatingCarrier = sourceCarrierCode,
					fareCurrency = rsFareGroupCurrencyCode,
					gdsBaseFareCurrency = rsFareGroupCurrencyCode,
					gdscurrencyDecimals = rsFareGroupCurrencyDecimals,
					gdsFareCurrency = rsFareGroupCurrencyCode,
					gdsTaxCurrency = rsFareGroupCurrencyCode,

					siClient = "aaa",

					ReportingPCC = homePCC,
					QueuedPCC = null,
					QueueNumber = null,
					QueueCategory = null,
					BackOfficeUser = null,
					OrganizationDesignator = null,
					BranchOfficeDetails_AgentSine = null,
					BranchOfficeDetails_OfficeNumber = null,
					OfficeDesignator = null,
					StationNumber = null,
					AgentSign = null,
					AgentDutyCode = null,
					QueuePlace = null,
				}
			)
			.ToArray();

		// The array goes back to the caller unsorted, in grouping order.
		return evaluationsAll;
		#endregion
	}
}
