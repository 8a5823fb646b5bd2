/*
 * Describes splitting a booking into two parts, each with its own segments and passenger-type
 * string. IsPossible rejects a split where either part would carry infants without an adult.
 * GdsSplitSegment holds one segment's number, route points and the class to rebook into.
 */
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsNeedSplit
    {
        /// <summary>
        /// Newtonsoft uses this constructor on deserialization, because PartA and PartB have only
        /// getters and could not be filled otherwise.
        /// </summary>
        [JsonConstructor]
        public GdsNeedSplit(GdsSplitSegment[] partA, string partAPaxType, GdsSplitSegment[] partB, string partBPaxType)
        {
            PartA = partA;
            PartB = partB;
            PartAPaxType = partAPaxType;
            PartBPaxType = partBPaxType;
        }

        public GdsSplitSegment[] PartA { get; }

        public GdsSplitSegment[] PartB { get; }

        public string PartAPaxType { get; set; }

        public string PartBPaxType { get; set; }

        /// <summary>
        /// Each part is checked on its own. For example, tokens {INF, CHD} give false, {ADT, INF}
        /// pass, and a blank pax-type string skips the check.
        /// </summary>
        public bool IsPossible
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(PartAPaxType))
                {
                    var types = PartAPaxType.SplitToArray();
                    // Matching goes through PaxTypesComparer.Default rather than plain string
                    // equality, so its rules decide which tokens count as INF or ADT.
                    if (types.Any(x => PaxTypesComparer.Default.Equals("INF", x)) &&
                        types.All(x => !PaxTypesComparer.Default.Equals("ADT", x))) return false;
                }

                if (!string.IsNullOrWhiteSpace(PartBPaxType))
                {
                    var types = PartBPaxType.SplitToArray();
                    if (types.Any(x => PaxTypesComparer.Default.Equals("INF", x)) &&
                        types.All(x => !PaxTypesComparer.Default.Equals("ADT", x))) return false;
                }

                return true;
            }
        }
    }

    public class GdsSplitSegment
    {
        [JsonConstructor]
        public GdsSplitSegment(int? segmentNumber, string departure, string arrival, string rebookToClass)
        {
            SegmentNumber = segmentNumber;
            Departure = departure;
            Arrival = arrival;
            RebookToClass = rebookToClass;
        }

        /// <summary>
        /// Unlike the other members, SegmentNumber is nullable and settable after construction.
        /// </summary>
        public int? SegmentNumber { get; set; }

        public string Departure { get; }

        public string Arrival { get; }

        /// <summary>
        /// Recommended class to rebook
        /// </summary>
        public string RebookToClass { get; }
    }
}
