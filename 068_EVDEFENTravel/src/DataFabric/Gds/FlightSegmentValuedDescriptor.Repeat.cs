/*
 * Holds one priced flight segment: the route and flight identity from FlightSegmentDescriptor,
 * plus booking class, fare basis, meal codes, ticketing deadline, baggage data and status.
 * Instances are built from a GDS segment, from a descriptor plus explicit values, by copying
 * another instance, or by Json.NET through the attributed constructor. The fare basis can be cut
 * to the part before '/', and the baggage can be paired with a price quote's passengers. ToString
 * renders either a fixed-column itinerary line or just the two airport codes. Clone gives a copy
 * with its own meal, bag and baggage data.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class FlightSegmentValuedDescriptor : FlightSegmentDescriptor, ICloneable
    {
        /// <summary>
        /// Only booking class, meal codes and segment number come from the GDS segment here. Fare
        /// basis, ticketing and baggage values stay unset.
        /// </summary>
        public FlightSegmentValuedDescriptor(GdsFlightSegment flightSegment) : base(flightSegment)
        {
            ReservationClassCode = flightSegment.ReservationClassCode;
            MealCodes = flightSegment.MealCodes;
            SegmentNumber = flightSegment.SegmentNumber;
        }

        public FlightSegmentValuedDescriptor(FlightSegmentDescriptor flightSegmentDescriptor, int segmentNumber, string reservationClassCode, string fareBasis, string[] mealCodes, CabinClassEnum cabin, DateTime? lastTicketingDate, string lastTicketingNote, BaggageCondition baggageCondition, BagDescription[] bagDescriptions, string baggageUrl,string statusCode)
            : base(flightSegmentDescriptor)
        {
            SegmentNumber = segmentNumber;
            ReservationClassCode = reservationClassCode;
            FareBasis = fareBasis;
            MealCodes = mealCodes;
            Cabin = cabin;
            LastTicketingDate = lastTicketingDate;
            LastTicketingNote = lastTicketingNote;
            BagDescriptions = bagDescriptions;
            BaggageUrl = baggageUrl;
            Baggage = baggageCondition;
            StatusCode = statusCode;
        }

        /// <summary>
        /// Copies the values declared in this class, including ProblemBaggage, which the other
        /// constructors leave null. Arrays and objects are shared by reference here; Clone is the
        /// method that duplicates them.
        /// </summary>
        public FlightSegmentValuedDescriptor(FlightSegmentValuedDescriptor flightSegmentValuedDescriptor) : base(flightSegmentValuedDescriptor)
        {
            SegmentNumber = flightSegmentValuedDescriptor.SegmentNumber;
            ReservationClassCode = flightSegmentValuedDescriptor.ReservationClassCode;
            FareBasis = flightSegmentValuedDescriptor.FareBasis;
            MealCodes = flightSegmentValuedDescriptor.MealCodes;
            LastTicketingDate = flightSegmentValuedDescriptor.LastTicketingDate;
            LastTicketingNote = flightSegmentValuedDescriptor.LastTicketingNote;
            BagDescriptions = flightSegmentValuedDescriptor.BagDescriptions;
            BaggageUrl = flightSegmentValuedDescriptor.BaggageUrl;
            Baggage = flightSegmentValuedDescriptor.Baggage;
            ProblemBaggage = flightSegmentValuedDescriptor.ProblemBaggage;
            StatusCode = flightSegmentValuedDescriptor.StatusCode;
        }

        /// <summary>
        /// Json.NET builds instances through this constructor. Segment number, cabin, brand and
        /// round-the-world values go to the base constructor, and segment number is also set here.
        /// </summary>
        [JsonConstructor]
        public FlightSegmentValuedDescriptor(int segmentNumber, string departureCode, string arrivalCode, string carrierCode, string flightNumber, DateTime departureDate, int segmentGroup, int marriageGroup,
            string reservationClassCode,
            string fareBasis,
            string[] mealCodes, CabinClassEnum cabin,
            DateTime? lastTicketingDate,
            string lastTicketingNote,
            BaggageCondition baggageCondition, 
            BagDescription[] bagDescriptions,
            string baggageUrl, string statusCode,
            string brandCode, bool brandCodeMatched, bool? roundTheWorld, string flxFareRefKey = null)
            : base(departureCode, arrivalCode, carrierCode, flightNumber, departureDate, segmentGroup, marriageGroup, cabin,segmentNumber,brandCode,brandCodeMatched, roundTheWorld, flxFareRefKey)
        {
            SegmentNumber = segmentNumber;
            ReservationClassCode = reservationClassCode;
            FareBasis = fareBasis;
            MealCodes = mealCodes;
            LastTicketingDate = lastTicketingDate;
            LastTicketingNote = lastTicketingNote;
            BagDescriptions = bagDescriptions;
            BaggageUrl = baggageUrl;
            Baggage = baggageCondition;
            StatusCode = statusCode;
        }

        public string ReservationClassCode { get; set; }

        public string FareBasis { get; set; }

        /// <summary>
        /// Fare base code without the part after '/'
        /// i.e from MANOVCFA/F4F returns MANOVCFA
        /// </summary>
        public string FareBasisMainPart
        {
            // A null or blank fare basis is returned unchanged, and a value starting with '/'
            // yields an empty string.
            get => string.IsNullOrWhiteSpace(FareBasis) ? FareBasis : FareBasis
                                                                      .Split('/')[0];
        }
        public string[] MealCodes { get; private set; }
        public DateTime? LastTicketingDate { get; private set; }
        public string LastTicketingNote { get; private set; }
        public BagDescription[] BagDescriptions { get; set; }
        public string BaggageUrl { get; set; }
        public BaggageCondition Baggage { get; set; }
        public string StatusCode { get; set; }
        public BaggageAllowance ProblemBaggage { get; set; }

        /// <summary>
        /// Pairs the price quote's passenger type and indexes with this segment's airports and
        /// baggage. The price is dereferenced directly, so it must not be null.
        /// </summary>
        public SegmentBaggageCondition GetBaggageCondition(GdsPQ price)
        {
            return new SegmentBaggageCondition(price.PaxType, price.PaxIndexes, DepartureCode, ArrivalCode, Baggage);
        }

        /// <summary>
        /// Returns string presentation of an object
        /// </summary>
        /// <param name="fullVersion">True to include all details, false for codes only</param>
        /// <param name="showBrandCode">Show also brand code</param>
        /// <param name="gds"></param>
        /// <param name="showProblemBaggage"></param>
        /// <param name="markMatchedBrands">Shows the brand even if missing and marks a probed brand with (probe)</param>
        /// <param name="fareBasisPad">Set fixed Fare base width</param>
        /// <param name="useHtml"></param>
        /// <param name="maxSegNumber"></param>
        /// <returns>String presentation</returns>
        public override string ToString(bool fullVersion, bool showBrandCode = false, GdsEnum gds = GdsEnum.Unknown, bool showProblemBaggage = false, bool markMatchedBrands = false, int? fareBasisPad = null, bool useHtml = false, int? maxSegNumber = null)
        {
            // The full form, e.g. segment 3 of carrier AA flight 100 in class Y from AAA to BBB,
            // starts as '#3 AA  100 Y AAABBB ', followed by the date, status, fare basis and
            // baggage columns.
            if (fullVersion)
            {
                var s = new StringBuilder("#", 70);
                // With more than nine segments, the number is right-aligned in two characters so
                // that '# 3' and '#12' line up.
                if ((maxSegNumber ?? 0) > 9) s.AppendFormat("{0,2}", SegmentNumber);
                else s.Append(SegmentNumber);
                s.AppendFormat(CultureInfo.InvariantCulture, " {0,2} {1,4} {2,1} {3,3}{4,3} ", CarrierCode,
                    FlightNumber, ReservationClassCode, DepartureCode, ArrivalCode);
                // The date is the day plus an uppercase month abbreviation in the invariant
                // culture, e.g. 05MAR.
                s.Append(DepartureDate.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant());
                s.AppendFormat(CultureInfo.InvariantCulture, " {0,2} ", StatusCode);
                // Without fareBasisPad the fare basis is written as is, and a null fare basis adds
                // nothing before the trailing space.
                s.Append(fareBasisPad.HasValue ? (FareBasis ?? string.Empty).PadRight(fareBasisPad.Value) : FareBasis).Append(' ');
                // pos marks where the baggage column starts. The minimum column widths above put
                // it at 30 or more, so the indent below (pos minus 18, the label length) stays
                // positive, and the 'Required baggage: ' label ends exactly under the baggage
                // value.
                int pos = s.Length;
                s.AppendFormat("{0,8}", Baggage?.Value ?? "no info");
                // The brand part appears for any non-blank brand, or always when markMatchedBrands
                // is set, showing 'none' for a missing code. The '(use)' mark takes precedence
                // over '(probe)'.
                if (!string.IsNullOrWhiteSpace(BrandCode) || markMatchedBrands)
                {
                    s.AppendFormat(", {0}: {1}", GdsSession.BrandName(gds), BrandCode ?? "none");
                    if (BrandCode != null)
                    {
                        if (BrandCodeMatched) s.Append("(use)");
                        else if (markMatchedBrands && BrandCodeProbe)
                        {
                            s.Append("(probe)");
                        }
                    }
                }
                if (Cabin != CabinClassEnum.Undefined)
                    s.AppendFormat(", Cabin: {0}", Cabin.ToHumanString());
                if (!string.IsNullOrWhiteSpace(EnforcedFarebasis))
                    s.AppendFormat(", Required farebase: {0}", EnforcedFarebasis);
                if (showProblemBaggage && ProblemBaggage != null)
                {
                    s.Append('\n').Append(' ', pos - "Required baggage: ".Length)
                        .AppendFormat("{0}{1}", @"Required baggage: ", ProblemBaggage.ToString());
                }
                var result = s.ToString();
                // Non-breaking spaces keep the column padding when the text is shown as HTML,
                // which would otherwise collapse runs of spaces.
                if (useHtml)
                    result = result.Replace(" ", "&nbsp;");
                return result;
            }
            // The short form is just the two airport codes joined, e.g. AAA and BBB give AAABBB.
            return DepartureCode + ArrivalCode;
        }

        /// <summary>
        /// Compares this instance with the argument given as argument
        /// The descriptors and the fare basis must be equal
        /// </summary>
        /// <param name="d">Another descriptor</param>
        /// <returns>True if the descriptors and the fare basis in 2 descriptors are equal</returns>
        public bool StrongEqual(FlightSegmentValuedDescriptor d)
        {
            // The cast selects the FlightSegmentDescriptor overload of Equals for the route and
            // flight part. The fare basis must then match too, with two null fare bases counting
            // as equal.
            return Equals((FlightSegmentDescriptor)d) && FareBasis == d?.FareBasis;
        }

        public object Clone()
        {
            // MemberwiseClone shares every reference, so the lines below replace the mutable
            // collections and baggage objects with copies. ProblemBaggage and base-class
            // references stay shared.
            var clone = MemberwiseClone() as FlightSegmentValuedDescriptor;
            // Strings are immutable, so copying the array alone detaches the meal codes from the
            // original.
            clone.MealCodes = MealCodes?.Select(x => x).ToArray();
            clone.BagDescriptions = BagDescriptions?.Select(x => new BagDescription(x)).ToArray();
            clone.Baggage = Baggage == null ? null : new BaggageCondition(Baggage);
            return clone;
        }

        public string GetFareBaseBasis()
        {
            // Unlike FareBasisMainPart, a blank fare basis gives null here. Only a '/' after the
            // first character splits the value, so '/F4F' is returned whole.
            if (string.IsNullOrWhiteSpace(FareBasis)) return null;
            int index = FareBasis.IndexOf('/');
            return index > 0 ? FareBasis.Substring(0, index) : FareBasis;
        }

    }
}
