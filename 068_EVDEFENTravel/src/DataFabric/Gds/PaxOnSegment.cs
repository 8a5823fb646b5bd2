#region

using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using BrivoLio;
using BelbeRix;

#endregion

namespace EVDEFEN.Travel.DataFabric.Gds {

	/// <summary>
	/// The class describes a relation between a passenger and a flight segment.
	/// </summary>
	public class PaxOnSegment : IEquatable<PaxOnSegment> {
		
		[Newtonsoft.Json.JsonConstructor]
		[System.Text.Json.Serialization.JsonConstructor]
		public PaxOnSegment(string paxType, string paxIndex, FlightSegmentDescriptor segmentDescriptor) {
			PaxType = paxType;
			PaxIndex = paxIndex;
			SegmentDescriptor = segmentDescriptor;
		}

		public PaxOnSegment(GdsPassenger pax, FlightSegmentDescriptor segmentDescriptor) {
			PaxType = pax.PaxType;
			PaxIndex = pax.PaxIndex;
			SegmentDescriptor = segmentDescriptor;
		}

		/// <summary>
		/// Type of a passenger.
		/// </summary>
		public string PaxType { get; private set; }

		/// <summary>
		/// An index of a passenger.
		/// </summary>
		public string PaxIndex { get; private set; }

		/// <summary>
		/// An identification data of a flight segment.
		/// </summary>
		public FlightSegmentDescriptor SegmentDescriptor { get; private set; }

		public bool Equals(PaxOnSegment other) {
			if (other == null) {
				return false;
			}

			if (ReferenceEquals(this, other)) {
				return true;
			}

			// SegmentNumber is compared on top of SegmentDescriptor.Equals, so two descriptors
			// that are equal but carry different segment numbers do not match here. GetHashCode
			// leaves SegmentNumber out, which still keeps equal objects on equal hashes.
			return string.Equals(PaxType, other.PaxType) && string.Equals(PaxIndex, other.PaxIndex) && SegmentDescriptor.Equals(other.SegmentDescriptor) && SegmentDescriptor.SegmentNumber == other.SegmentDescriptor.SegmentNumber;
		}

		public override bool Equals(object obj) {
			if (obj is null) {
				return false;
			}

			if (ReferenceEquals(this, obj)) {
				return true;
			}

			if (obj.GetType() != GetType()) {
				return false;
			}

			return Equals((PaxOnSegment)obj);
		}

		public override int GetHashCode() {
			unchecked {
				int hashCode = (PaxType != null ? PaxType.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (PaxIndex != null ? PaxIndex.GetHashCode() : 0);
				// A null SegmentDescriptor hashes as 0, but Equals and ToString dereference it, so
				// both properties are expected to be set before these are used.
				hashCode = (hashCode * 397) ^ (SegmentDescriptor != null ? SegmentDescriptor.GetHashCode() : 0);
				return hashCode;
			}
		}
		
		public override string ToString() => $"{PaxIndex}({PaxType})@{SegmentDescriptor.ToString(false)}";
		
		/// <summary>
		/// Gets all combinations between passengers and flight segments according to the GDS book.
		/// </summary>
		/// <param name="context">Data context object.</param>
		/// <param name="book">GDS book object.</param>
		/// <param name="pricingDateUtc">The date of pricing.
		/// If the date is set then the result will include only segments which depart after the specified date.
		/// If the date is null then the booking date is used instead.</param>
		/// <param name="addFreeInfantOnDomesticSegments">Set to true to add into result list combinations of free infants and flight segments in country.</param>
		/// <param name="considerNdcSegments">Set to true to keep NDC segments in result list that are locked by GDS environment.</param>
		/// <returns>List of combinations.</returns>
		public static List<PaxOnSegment> GetAllCombinations(DataContext context, GdsBooking book, DateTime? pricingDateUtc = null, bool addFreeInfantOnDomesticSegments = true, bool considerNdcSegments = false) {
			var date = pricingDateUtc ?? book.BookDateUtc;
			var result = new List<PaxOnSegment>();
			var passengers = book.GetPassengers(context).Where(x => !x.IsGroup).ToArray();
			string[] noFreeInfantDomesticSegments = addFreeInfantOnDomesticSegments ? Array.Empty<string>() : GdsSession.GetDomesticFlightsOfInfantsWithoutTicketsCountryCodes(book.GdsType);
			foreach (var s in book.GetRealFlightSegments(context, considerNdcSegments)) {
				// A segment is skipped when it departs at or before the cutoff. It is also skipped
				// when it is explicitly non-ticketable, except for NDC segments when
				// considerNdcSegments is true. A null IsTicketable counts as ticketable.
				if (s.GetDepartureDateTimeUtc(context) <= date || s.IsTicketable == false && (!considerNdcSegments || s.IsNdc != true)) { // only segments that depart after indicated date
					continue;
				}

				var addFreeInfantOnThisSegment = true;
				if (!addFreeInfantOnDomesticSegments && noFreeInfantDomesticSegments.Length > 0) {
					var departCountryCode = s.GetDeparturePlace(context).CountryCode;
					var arriveCountryCode = s.GetArrivalPlace(context).CountryCode;
					// Infants are dropped only on domestic segments (same departure and arrival
					// country) whose country is in the excluded list. International segments
					// always keep infants.
					addFreeInfantOnThisSegment = departCountryCode != arriveCountryCode || noFreeInfantDomesticSegments.All(x => x != departCountryCode);
				}

				foreach (var p in passengers) {
					if (p.IsInfant && !addFreeInfantOnThisSegment) {
						continue;
					}

					// OriginalPaxType is preferred so the pairing keeps the type the passenger was
					// booked under when one is recorded.
					result.Add(new PaxOnSegment(p.OriginalPaxType ?? p.PaxType, p.PaxIndex, new FlightSegmentDescriptor(s)));
				}
			}

			return result;
		}

		/// <summary>
		/// Builds the cross product of segments × passenger types × passenger indexes for each
		/// pricing. For example, 2 segments with one type covering 3 indexes give 6 entries.
		/// Duplicates across pricings are kept.
		/// </summary>
		public static List<PaxOnSegment> GetAllCombinations(DataContext context, IGdsPricing[] pricings) {
			var result = new List<PaxOnSegment>();
			foreach (var priceValue in pricings) {
				foreach (var flightSegmentDescriptor in priceValue.FlightSegmentDescriptors) {
					foreach (var priceValuePax in priceValue.Paxes) {
						foreach (var paxIndex in priceValuePax.PaxIndexes) {
							// The descriptor is copied per entry so that entries do not share one
							// instance.
							result.Add(new PaxOnSegment(priceValuePax.PaxType, paxIndex, new FlightSegmentDescriptor(flightSegmentDescriptor)));
						}
					}
				}
			}

			return result;
		}

		public static List<PaxOnSegment> GetPricedPaxOnSegments(GdsFixedPQ[] lastPqs) {
			var result = new List<PaxOnSegment>();

			// Quotes whose itinerary changed no longer describe the current segments, so they are
			// excluded from the priced set.
			foreach (var pq in lastPqs.Where(x => x.Status != GdsPQStatusEnum.ItnChanged)) {

				result.AddRange(pq.FlightSegmentValuedDescriptors.SelectMany(
					flightSegmentDescriptor => pq.PaxIndexes,
					(flightSegmentDescriptor, paxIndex) => new PaxOnSegment(pq.PaxType, paxIndex, flightSegmentDescriptor)));
			}

			return result;
		}

		public class PaxOnSegmentGrouped {
			public List<FlightSegmentDescriptor> SegmentDescriptors { get; set; }
			public List<string> PaxTattoos { get; set; }
		}

		/// <summary>
		/// Segments are grouped when they carry exactly the same set of passenger indexes. Groups
		/// follow the order in which each segment first appears. For example, A:{1,2}, B:{1},
		/// C:{2,1} gives [{A,C}:{1,2}], [{B}:{1}]. Empty input gives an empty array.
		/// </summary>
		public static PaxOnSegmentGrouped[] GroupByPassengers(IEnumerable<PaxOnSegment> items) {
			var paxOnSegments = items as PaxOnSegment[] ?? items.ToArray();
			var flights = paxOnSegments.Select(x => FlightSegmentDescriptorHelper.GetStringHash(x.SegmentDescriptor)).Distinct().ToArray();
			var result = new List<PaxOnSegmentGrouped>();
			foreach (var flight in flights) {
				// Segments are matched by their string hash, so the first item stands for all
				// descriptors that share it.
				var flightItems = paxOnSegments.Where(x => FlightSegmentDescriptorHelper.GetStringHash(x.SegmentDescriptor) == flight).ToArray();
				// These are passenger indexes rather than types; despite its name, PaxTattoos is
				// filled from PaxIndex.
				var flightPaxTypes = flightItems.Select(x => x.PaxIndex).Distinct().ToArray();
				var foundItem = result.FirstOrDefault(x => x.PaxTattoos.IsEqualSets(flightPaxTypes));
				if (foundItem != null) {
					foundItem.SegmentDescriptors.Add(flightItems[0].SegmentDescriptor);
				} else {
					result.Add(new PaxOnSegmentGrouped {
						SegmentDescriptors = new List<FlightSegmentDescriptor> {flightItems[0].SegmentDescriptor},
						PaxTattoos = new List<string>(flightPaxTypes)
					});
				}
			}
			
			return result.ToArray();
		}
	}
}
