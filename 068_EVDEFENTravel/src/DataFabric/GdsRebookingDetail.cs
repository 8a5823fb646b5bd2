/*
 * Describes how one booked segment changed in a rebooking. It records the old and new tattoos, the
 * segment number, route and departure, the booking class before and after, the new status, and the
 * fare basis before and after for each passenger type. The long constructor fills everything at
 * once, the Is*Changed properties compare the fare basis pairs, and ToString gives a one-line
 * summary.
 */
using System;
using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// One segment of a rebooking: the flight, its old and new booking class and the old and new
    /// fare basis of each passenger type (adult, child, infant).
    /// </summary>
    [DataContract]
    public class GdsRebookingDetail
    {
        /// <summary>
        /// Leaves every string and Departure null and SegmentNumber zero.
        /// </summary>
        public GdsRebookingDetail()
        {
        }

        /// <summary>
        /// The first two arguments are the old and new tattoos, kept so the segment can be
        /// recognised before and after the rebooking.
        /// </summary>
        public GdsRebookingDetail(string oldTattoo, string newTattoo, int segmentNumber, DateTime? departure,
            string marketingCarrierCode, string flightNumber, string origin, string destination,
            string fromBookingClass, string toBookingClass, string status,
            string oldFarebasisAdt, string newFarebasisAdt, string oldFarebasisChd, string newFarebasisChd,
            string oldFarebasisInf, string newFarebasisInf)
        {
            OldTattoo = oldTattoo;
            NewTattoo = newTattoo;
            SegmentNumber = segmentNumber;
            Departure = departure;
            // The carrier and flight number are joined exactly as given, with no padding. If one
            // part is null, the result is just the other part.
            FlightPrint = marketingCarrierCode + flightNumber;
            Origin = origin;
            Destination = destination;
            FromBookingClass = fromBookingClass;
            ToBookingClass = toBookingClass;
            // The status argument is stored as NewStatus; no old status is kept.
            NewStatus = status;
            OldFarebasisAdt = oldFarebasisAdt;
            NewFarebasisAdt = newFarebasisAdt;
            OldFarebasisChd = oldFarebasisChd;
            NewFarebasisChd = newFarebasisChd;
            OldFarebasisInf = oldFarebasisInf;
            NewFarebasisInf = newFarebasisInf;
        }

        [DataMember]
        public string OldTattoo { get; set; }

        [DataMember]
        public string NewTattoo { get; set; }

        [DataMember]
        public int SegmentNumber { get; set; }

        [DataMember]
        public DateTime? Departure { get; set; }

        /// <summary>
        /// The marketing carrier and the flight number, e.g. "SU0123".
        /// </summary>
        [DataMember]
        public string FlightPrint { get; set; }

        [DataMember]
        public string Origin { get; set; }

        [DataMember]
        public string Destination { get; set; }

        [DataMember]
        public string FromBookingClass { get; set; }

        [DataMember]
        public string ToBookingClass { get; set; }

        /// <summary>
        /// The segment status after the rebooking.
        /// </summary>
        [DataMember]
        public string NewStatus { get; set; }

        [DataMember]
        public string OldFarebasisAdt { get; set; }

        [DataMember]
        public string NewFarebasisAdt { get; set; }

        [DataMember]
        public string OldFarebasisChd { get; set; }

        [DataMember]
        public string NewFarebasisChd { get; set; }

        [DataMember]
        public string OldFarebasisInf { get; set; }

        [DataMember]
        public string NewFarebasisInf { get; set; }

        /// <summary>
        /// These comparisons are ordinal string comparisons. A null and an empty fare basis count
        /// as different, and so do values that differ only in case.
        /// </summary>
        public bool IsAdtChanged => NewFarebasisAdt != OldFarebasisAdt;

        public bool IsChdChanged => NewFarebasisChd != OldFarebasisChd;

        public bool IsInfChanged => NewFarebasisInf != OldFarebasisInf;

        /// <summary>
        /// Only the adult fare basis pair is shown. For example, segment 2 of SU0123 from AAA to
        /// BBB, moving from class Y to B with fare basis YOW to BOW, gives "2 SU0123 AAA-BBB
        /// Y-&gt;B YOW-&gt;BOW".
        /// </summary>
        public override string ToString() =>
            $"{SegmentNumber} {FlightPrint} {Origin}-{Destination} {FromBookingClass}->{ToBookingClass} {OldFarebasisAdt}->{NewFarebasisAdt}";
    }
}
