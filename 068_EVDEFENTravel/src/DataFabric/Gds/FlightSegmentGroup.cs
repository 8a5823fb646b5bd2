/*
 * Wraps an array of flight segment descriptors and gives it value equality. Two groups, or a group
 * and a bare descriptor array, count as equal when GetStringHash yields the same string for both
 * arrays. GetHashCode hashes that same string, so hashing agrees with equality. Valued descriptors
 * given to the first constructor are turned into plain FlightSegmentDescriptor instances, so only
 * the descriptor part is compared.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class FlightSegmentGroup : IEquatable<FlightSegmentGroup>, IEquatable<FlightSegmentDescriptor[]>,
        IEquatable<FlightSegmentValuedDescriptor[]>
    {
        /// <summary>
        /// Each valued descriptor is rebuilt through the FlightSegmentDescriptor constructor, so
        /// the extra priced values do not reach the group.
        /// </summary>
        public FlightSegmentGroup(FlightSegmentValuedDescriptor[] flightSegmentValuedDescriptors) => Descriptors = flightSegmentValuedDescriptors.Select(x => new FlightSegmentDescriptor(x)).ToArray();
        [JsonConstructor]
        public FlightSegmentGroup(FlightSegmentDescriptor[] descriptors) => Descriptors = descriptors;
        public FlightSegmentDescriptor[] Descriptors { get; }
        public bool Equals(FlightSegmentGroup other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(Descriptors.GetStringHash(), other.Descriptors.GetStringHash());
        }

        public bool Equals(FlightSegmentDescriptor[] others)
        {
            if (others is null) return false;
            if (ReferenceEquals(Descriptors, others)) return true;
            return string.Equals(Descriptors.GetStringHash(), others.GetStringHash());
        }

        public bool Equals(FlightSegmentValuedDescriptor[] others)
        {
            if (others is null) return false;
            if (ReferenceEquals(Descriptors, others)) return true;
            return string.Equals(Descriptors.GetStringHash(), others.GetStringHash());
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj is FlightSegmentGroup group) return Equals(group);
            if (obj is FlightSegmentValuedDescriptor[] valuedDescriptors) return Equals(valuedDescriptors);
            if (obj is FlightSegmentDescriptor[] descriptors) return Equals(descriptors);
            return false;
        }
        /// <summary>
        /// A null Descriptors array hashes to 0 instead of throwing.
        /// </summary>
        public override int GetHashCode() => Descriptors?.GetStringHash().GetHashCode() ?? 0;
        public bool HasAnySegment(FlightSegmentValuedDescriptor[] others)
        {
            if (others is null) return false;
            if (ReferenceEquals(Descriptors, others)) return true;
            // True as soon as one descriptor matches any of the given ones through d.Equals. An
            // empty array on either side gives false.
            return Descriptors.Any(d => others.Any(d.Equals));
        }
    }
}
