/*
 * Identifies a leg by its departure and arrival codes. It provides equality, ordinal ordering over
 * the two codes, and a lookup of the matching flight segment's tattoo.
 */
using System;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric
{
    [Obsolete("Got to FlightSegmentDescriptor")]
    public class SegmentDescriptor : IEquatable<SegmentDescriptor>, IComparable<SegmentDescriptor>, IComparable
    {
        #region constructors

        public SegmentDescriptor(string value)
        {

            // Only a six-character string is accepted: the first three characters become the
            // departure code and the rest the arrival code, so "SYDBNE" gives SYD and BNE. A null
            // value throws when Length is read.
            if (value.Length != 6)
                throw new ArgumentException("SegmentDescriptor can be initialize only from the six-character string of following structure: '<from><to>'");
            DepartureCode = value.Substring(0, 3);
            ArrivalCode = value.Substring(3);
        }

        public SegmentDescriptor(string departureCode, string arrivalCode)
        {
            DepartureCode = departureCode;
            ArrivalCode = arrivalCode;
        }
        #endregion
        #region properties

        public string DepartureCode { get; set; }
        public string ArrivalCode { get; set; }
        #endregion
        #region public methods

        public bool Equals(SegmentDescriptor other)
        {
            return other?.DepartureCode == DepartureCode && other?.ArrivalCode == ArrivalCode;
        }

        /// <summary>
        /// Orders by departure code first and then by arrival code, both compared ordinally.
        /// </summary>
        public int CompareTo(SegmentDescriptor other)
        {
            var res = string.Compare(DepartureCode, other?.DepartureCode, StringComparison.Ordinal);
            if (res == 0)
                res = string.Compare(ArrivalCode, other?.ArrivalCode, StringComparison.Ordinal);
            return res;
        }

        public override string ToString() => DepartureCode + ArrivalCode;

        public int CompareTo(object obj)
        {
            return CompareTo(obj as SegmentDescriptor);
        }

        /// <summary>
        /// Returns the tattoo of the first segment with the same two codes, or null when none
        /// matches.
        /// </summary>
        public string GetSegmentTattoo(GdsFlightSegment[] flightSegments)
        {
            return flightSegments.FirstOrDefault(seg => seg.DepartureCode == DepartureCode && seg.ArrivalCode == ArrivalCode)?.Tattoo;
        }

        #endregion
    }
}
