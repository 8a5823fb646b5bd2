using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Segment change
    /// </summary>
    public class SegmentChange : IEquatable<SegmentChange>
    {
        /// <summary>
        /// Equals implementation
        /// </summary>
        /// <param name="other">Gds object to compare to</param>
        /// <returns></returns>
        public bool Equals(SegmentChange other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Segment is dereferenced without a null check, so a change with a null segment throws
            // here unless the two objects are the same reference.
            return ChangeType == other.ChangeType && Segment.Equals(other.Segment);
        }

        /// <summary>
        /// Equators the specified object
        /// </summary>
        /// <param name="obj">The object to compare</param>
        /// <returns>Returns if it is equal</returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match, so an instance of a derived class never equals a
            // base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((SegmentChange) obj);
        }

        /// <summary>
        /// Gets hash code
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The enum is cast to int so its underlying value is hashed, matching the ChangeType
            // comparison in Equals.
            return HashCode.Combine((int) ChangeType, Segment);
        }

        /// <summary>
        /// Equality operator definition
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        public static bool operator ==(SegmentChange left, SegmentChange right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Inequality operator definition
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        public static bool operator !=(SegmentChange left, SegmentChange right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// GdsItineraryChange constructor
        /// </summary>
        [JsonConstructor]
        public SegmentChange(SegmentChangeEnum changeType, GdsTinyFlightSegment segment)
        {
            ChangeType = changeType;
            Segment = segment;
        }

        /// <summary>
        /// Type of change
        /// </summary>
        public SegmentChangeEnum ChangeType { get; set; }
        
        /// <summary>
        /// Segment info
        /// </summary>
        public GdsTinyFlightSegment Segment { get; }
        
        /// <summary>
        /// ToString implementation
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // ToHumanString(false) formats the segment, and a null segment throws here.
            return $"{ChangeType}: {Segment.ToHumanString(false)}";
        }
    }
}
