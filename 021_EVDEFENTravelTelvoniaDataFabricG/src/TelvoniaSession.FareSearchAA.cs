/*
 * Turns a Telvonia FareSearchRS into GdsEvaluation objects, one for each traveler group of every
 * fare group that fits the booking. Each fare group is first matched to the booking's flight
 * descriptors by origin and destination. Each FareInfo related segment is then matched to a
 * booking segment descriptor and copied into a valued descriptor that carries class of service,
 * fare basis, cabin and baggage. Amounts are scaled with the fare group's currency and decimals.
 * Missing elements abort the whole call, while segment mismatches are collected per fare group and
 * rethrown only when no evaluation was produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.API.Internal;
using EVDEFEN.Mail;
using BelbeRix;
using Serilog;
using System.IO.Compression;
using MivoNix.Client;
using System.Xml.Serialization;
using System.Xml.XPath;

#pragma warning disable CS0168
#pragma warning disable CS0436
#pragma warning disable SYSLIB0014

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
    {
	public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<SoapWebServices.Telvonia.JallaNex.PNRViewRS>
    {
        // Telvonia-FlxBkg processing specific (mostly Fare Search) methods

		protected GdsEvaluation[] ProcessFareSearchRS_ForEvaluations_AA(DataContext context, GdsBooking book,
			string homePCC, DateTime? created, DateTime? createdUtc,
			FlightDescriptor[] flightDescriptors,
			FlightSegmentDescriptor[] flightSegmentDescriptors, SoapWebServices.Telvonia.JallaNex.FareSearchRS rsFareSearchResult)
			{
            // Telvonia FareSearchRS associated with comparable item in gdsPQ

            if (rsFareSearchResult.FareGroup == null || rsFareSearchResult.FareGroup.Length == 0) throw new ApplicationException("No FareGroup elements in FareSearchRS");

			// evaluationList collects results only from fare groups that finished completely;
			// exceptionList keeps the mismatch errors so that later fare groups are still tried.
			var evaluationList = new List<GdsEvaluation>();
			// n starts at -1 and is incremented first, so inside the loop it is the zero-based
			// index of the current FareGroup, used in error text and in NdcReshopOfferId.
			var n = -1;
			var exceptionList = new List<UnexpectedFareSearchRSException>();
			foreach (var g in rsFareSearchResult.FareGroup)
				{
				n++;
				if (g.OriginDestination == null) throw new ApplicationException("No OriginDestination element in FareSearchRS");

				// Every fare group must have exactly one OriginDestination per booking flight
				// descriptor; otherwise the whole call fails, not only this group.
				if (g.OriginDestination.Length != flightDescriptors.Length) 
					{
					throw new ApplicationException($"Number of OriginDestinations {g.OriginDestination.Length} in FareSearchRS is not equal expected number {flightDescriptors.Length}");
					} 				

				// Pairs each booking flight with the OriginDestination that has the same origin
				// and destination codes. An unmatched flight drops out and a repeated pair
				// produces extra rows, so either case makes the count differ and the next check
				// throws.
				var j = flightDescriptors
					.Join(g.OriginDestination, fd => new { departure = fd.DepartureCode, arrival = fd.ArrivalCode }, od => new { departure = od.Origin, arrival = od.Destination }, (fd, od) => new { fd, od }).ToArray();
				if (j.Length != flightDescriptors.Length) throw new ApplicationException($"Number of OriginDestination(s) after joining by departure/arrival codes differs from number of booking flight segment descriptors");

				// Flight options are materialized as arrays so that flights[0] can be indexed
				// below.
				var d1 = j.Select(x => new { descriptor = x.fd, origin = x.od, flights = x.od.Flight.ToArray() }).ToArray();
				// FareGroup -not matched with booking input to FareSearchRQ- have to be skipped
				if (d1.All(x => x.flights.Length != 1)) continue;
				var d2 = d1.Where(x => x.descriptor.FlightSegmentValuedDescriptors?.FirstOrDefault()?.CarrierCode != x.flights[0].MarketingCarrier).ToArray();

				// Takes the segments of only the first flight option of every OriginDestination.
				var d3 = d1.SelectMany(x => x.flights[0].Segment);

				var d4 = d3.Where(x => !String.IsNullOrWhiteSpace(x.SchedulingStatus)).ToArray();

				if (g.TravelerGroup == null || g.TravelerGroup.Length == 0) throw new ApplicationException("No TravelerGroup elements in FareGroup in FareSearchRS");
                // t is the zero-based index of the traveler group and appears only in the mismatch
                // message.
                var t = 0;

                // Evaluations are buffered here and reach evaluationList only after every traveler
                // group succeeded, so a single mismatching segment drops the whole fare group
                // instead of leaving part of it.
                var componentsList = new List<GdsEvaluation>();
                try
                    {
                    // the next was added to process fares with multiple sets of references
                    foreach (var s in g.TravelerGroup)
                        {
						if (s.TravelerIDRef == null || s.TravelerIDRef.Length == 0) throw new ApplicationException("No TravelerIDRef elements in FareGroup in FareSearchRS");
						
                        // Item is a choice element, and only a Price is accepted.
                        var group = s.Item as SoapWebServices.Telvonia.JallaNex.Price;
                        if (group == null) throw new ApplicationException("No Price element in FareGroup in FareSearchRS");

                        if (s.FareRules.FareInfo == null || s.FareRules.FareInfo.Length == 0) throw new ApplicationException("No FareInfo elements in FareGroup in FareSearchRS");
                        // fd gets one valued descriptor per related segment across all FareInfo
                        // entries, in response order.
                        var fd = new List<FlightSegmentValuedDescriptor>();
                        var fareInfoIdx = 0;
                        foreach (var fi in s.FareRules.FareInfo)
                            {
							if (fi.RelatedSegment == null || fi.RelatedSegment.Length == 0) throw new ApplicationException("No TravelerIDRef elements in FareGroup in FareSearchRS");

							var relatedSegmentIdx = 0;
							foreach (var nx in fi.RelatedSegment)
                                {
								// SingleOrDefault throws InvalidOperationException if two booking
								// segments share the same origin and destination; that exception
								// is not caught below and ends the whole call.
								var flightSegmentDescriptor = flightSegmentDescriptors.SingleOrDefault(x => x.DepartureCode == nx.Origin && x.ArrivalCode == nx.Destination);
								// FareGroup -not matched with booking input to FareSearchRQ- have to be skipped
								if (flightSegmentDescriptor == null)
									{
			                        var fareCalculation = s?.FareRules?.FareCalculation;
			                        // Only this exception type is caught per fare group; the
			                        // indexes locate the element, for example FareGroup[1],
			                        // TravelerGroup[0], FareInfo[2], RelatedSegment[0].
			                        throw new UnexpectedFareSearchRSException($"FareSearchRS FareCalculation '{fareCalculation}' departure/arrival codes " +
			                                                               $"do not match booking segments (zero-based indexes): " +
			                                                               $"FareGroup[{n}], TravelerGroup[{t}], " +
			                                                               $"FareInfo[{fareInfoIdx}], RelatedSegment[{relatedSegmentIdx}]");
									};

								var baggageCondition = BaggageCondition.Parse(nx.BaggageAllowance);
								// BrandCode is set on the clone rather than on the entry of
								// flightSegmentDescriptors, which is looked up again for every
								// fare group and traveler group.
								var flightSegmentDescriptorClone = flightSegmentDescriptor.Clone() as FlightSegmentDescriptor;
								flightSegmentDescriptorClone.BrandCode = "-SYSNOVALUE-";
								var q = new FlightSegmentValuedDescriptor(flightSegmentDescriptorClone, -1, nx.ClassOfService, fi.FareBasisCode.Value, (string[])null,
									CabinClassEnumHelper.TryParse(nx.Cabin.ToString(), GdsEnum.Telvonia), default,
									(string)null, baggageCondition, null, null, null);
								// After construction, q's own BrandCode is replaced by the fare
								// basis Code, and the FareRefKey of this FareInfo is kept with the
								// segment.
								q.BrandCode = fi.FareBasisCode.Code;
								q.FlxFareRefKey = fi.FareRefKey;
								fd.Add(q);
								relatedSegmentIdx++;
								}
				            fareInfoIdx++;
                            }
						// Currency and decimals come from the fare group, so every traveler group
						// in it is scaled the same way.
						var currencyId = g.CurrencyCode?.Value;
		                var decimals = g.CurrencyCode?.NumberOfDecimals;
		                if (string.IsNullOrEmpty(currencyId) || string.IsNullOrEmpty(decimals)) throw new ApplicationException("No CurrencyCode and/or NumberOfDecimals found in FareGroup in FareSearchRS");
		                var fareTotal = ScaleMoney(group.Total, decimals, currencyId);
		                var fareBase = ScaleMoney(group.BaseFare.Amount, decimals, currencyId);
		                var taxes = ScaleMoney(group.Taxes.Amount, decimals, currencyId);
		                MoneyValue baseFareInBaseCurrenc = null;
						if (group.BaseFare.FiledIn != null)
			                {
                            var filedInCurrencyId = group.BaseFare.FiledIn.CurrencyCode?.Value;
                            var filedInDecimals = group.BaseFare.FiledIn.CurrencyCode?.NumberOfDecimals;
						    if (string.IsNullOrEmpty(filedInCurrencyId) || string.IsNullOrEmpty(filedInDecimals)) throw new ApplicationException("No CurrencyCode and/or NumberOfDecimals found in FareGroup in FareSearchRS");

						    baseFareInBaseCurrenc = ScaleMoney(group.BaseFare.FiledIn.Amount.Value, filedInDecimals, filedInCurrencyId);
						    }
						// True only when a FiledIn amount exists and is not zero; for example, a
						// FiledIn amount of zero falls back to the base fare in the fare group's
						// currency.
						var useBaseFareInBaseCurrenc = baseFareInBaseCurrenc?.IsZero == false;
		                var fareBase2 = useBaseFareInBaseCurrenc ? baseFareInBaseCurrenc : fareBase;
                        var sdc = new GdsEvaluation(0, Guid.NewGuid().ToString(), GdsEnum.Telvonia, homePCC, null, g.Source.Left(2), false, created, createdUtc, s.TypeRequested, s.TravelerIDRef.Select(x => x.Code).ToArray(),
							fd.ToArray(),
                            fareBase2, baseFareInBaseCurrenc, taxes, fareTotal);
                        // Tags the evaluation with its fare group index, so every traveler group
                        // of the third fare group gets "FG#2".
                        sdc.NdcReshopOfferId = $"FG#{n}";
						componentsList.Add(sdc);
                        t++;
                        }
                    evaluationList.AddRange(componentsList);
                    }
                catch (UnexpectedFareSearchRSException ex1)
                    {
                    exceptionList.Add(ex1);
                    }
				}
            // throw 'real' exception only if no fare descriptors have been created
            if(!evaluationList.Any() && exceptionList.Any())
                {
                // When every fare group failed with a mismatch, only the first collected error is
                // rethrown.
                throw exceptionList.First();
                }

            // log unexpected FareSearchRS warning if there is at least one evaluation item
            if (evaluationList.Any() && exceptionList.Any())
                {
                // Evaluations exist, so the mismatches are only logged at Debug level, and only
                // the first one's message.
                var msg = exceptionList.First().Message;
                Log.ForContext<TelvoniaSession>().Debug("ProcessFareSearchRS_ForEvaluations_AA created GdsEvaluation(s) but some errors in FareSearchRS found: {Message}", msg);
                }

			return evaluationList.ToArray();
        }

	}
}
