/*
 * Ties a baggage condition to one route leg and a set of passengers, and compares two such entries
 * for change tracking. The constructor replaces null arguments with empty values, so later members
 * read PaxIndexes, the codes and Condition without null checks. IsSimilar pairs old and new
 * entries by leg and shared passengers, and GetDifferences and GetChanges then describe what
 * changed; none of the three looks at Condition. SegmentBaggageConditionComparison pairs an
 * existing entry with a replacement condition for display.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric
{
    public class SegmentBaggageCondition : ISimilarity
    {
        #region constructor

        [JsonConstructor]
        public SegmentBaggageCondition(string paxType, string[] paxIndexes, string departureCode, string arrivalCode, BaggageCondition condition)
        {

            // The pax type goes through PaxTypeHelper.NormalizePaxType so that comparisons and
            // text use a single form.
            PaxType = PaxTypeHelper.NormalizePaxType(paxType);
            PaxIndexes = paxIndexes ?? Array.Empty<string>();
            DepartureCode = departureCode ?? "";
            ArrivalCode = arrivalCode ?? "";
            Condition = condition ?? new BaggageCondition();
        }

        /// <summary>
        /// Copies leg, pax type and passengers from an existing entry and puts in a new condition;
        /// both entries then hold the same PaxIndexes array.
        /// </summary>
        public SegmentBaggageCondition(SegmentBaggageCondition baseSegmentCondition, BaggageCondition condition) : this(baseSegmentCondition.PaxType, baseSegmentCondition.PaxIndexes, baseSegmentCondition.DepartureCode, baseSegmentCondition.ArrivalCode, condition)
        {

        }

        #endregion

        #region public properties

        public string PaxType { get; set; }
        public string[] PaxIndexes { get; set; }
        public string DepartureCode { get; set; }
        public string ArrivalCode { get; set; }
        public BaggageCondition Condition { get; set; }

        #endregion

        #region public methods

        /// <summary>
        /// The passenger list is left out when any index is seven or more characters long, unless
        /// alwaysShowPaxes is set. Indexes "1" and "2" print as "PAX:[1,2]".
        /// </summary>
        public string ToHumanString(bool alwaysShowPaxes = false)
        {
            return !alwaysShowPaxes && !PaxIndexes.All(x => x.Length < 7) ? $"{DepartureCode} {ArrivalCode} ({PaxType}) {Condition}" : $"{DepartureCode} {ArrivalCode} ({PaxType}) PAX:[{string.Join(",", PaxIndexes)}] {Condition}";
        }

        /// <summary>
        /// Returns null for a null sequence and otherwise one line per condition, joined with CRLF.
        /// </summary>
        public static string ToHumanString(System.Collections.Generic.IEnumerable<SegmentBaggageCondition> conditions, bool alwaysShowPaxes = false)
        {
            if (conditions == null)
                return null;
            return string.Join("\r\n", conditions.Select(cond => cond.ToHumanString(alwaysShowPaxes)));
        }

        /// <summary>
        /// Two entries are similar when both codes are equal under PlaceCodeComparer and either
        /// both passenger lists are empty or they share at least one index.
        /// </summary>
        public bool IsSimilar(object otherItem)
        {
            var other = otherItem as SegmentBaggageCondition;
            return (other != null &&
                    PlaceCodeComparer.Default.Equals(other.DepartureCode, DepartureCode) &&
                    PlaceCodeComparer.Default.Equals(other.ArrivalCode, ArrivalCode) &&
                    ((other.PaxIndexes.Length == 0 && PaxIndexes.Length == 0)
                    || (other.PaxIndexes.Any(x => PaxIndexes.Any(y => x == y)))
                    ));
        }
        /// <summary>
        /// Returns null when nothing differs. A different passenger count is reported on its own;
        /// equal counts with no common index are reported as different passengers.
        /// </summary>
        public string[] GetDifferences(object otherItem)
        {
            var other = otherItem as SegmentBaggageCondition;
            if (other == null)
                return null;
            var res = new System.Collections.Generic.List<string>();
            if (!PlaceCodeComparer.Default.Equals(other.DepartureCode, DepartureCode))
                res.Add("Departure changed");
            if (!PlaceCodeComparer.Default.Equals(other.ArrivalCode, ArrivalCode))
                res.Add("Arrival changed");
            if ((other.PaxIndexes.Length != PaxIndexes.Length))
                res.Add("Number of passengers is changed");
            else if (!other.PaxIndexes.Any(x => PaxIndexes.Any(y => x == y)))
                res.Add("Has different passengers");
            return res.Count == 0 ? null : res.ToArray();
        }

        /// <summary>
        /// Treats a missing old item as an addition. Otherwise it records replaced codes and the
        /// set change of passenger indexes, and returns null when none of these apply.
        /// </summary>
        public ChangeBase GetChanges(object oldItem)
        {
            var other = oldItem as SegmentBaggageCondition;
            if (other == null)
                return new AdditionChange(new ChangeValue(this));
            var res = new System.Collections.Generic.List<PropertyChange>();
            if (!PlaceCodeComparer.Default.Equals(other.DepartureCode, DepartureCode))
                res.Add(new PropertyChange(nameof(DepartureCode), new ReplacementChange(new ChangeValue(other.DepartureCode), new ChangeValue(DepartureCode))));
            if (!PlaceCodeComparer.Default.Equals(other.ArrivalCode, ArrivalCode))
                res.Add(new PropertyChange(nameof(ArrivalCode), new ReplacementChange(new ChangeValue(other.ArrivalCode), new ChangeValue(ArrivalCode))));
            var setChanges = SimilarAttribute.GetSetChanges(PaxIndexes, other.PaxIndexes, false);
            if (setChanges != null)
                res.Add(new PropertyChange(nameof(PaxIndexes), setChanges));

            return res.Count == 0 ? null : new ObjectChange(new ChangeValue(this), res.ToArray());
        }

        #endregion

        public override string ToString()
        {
            return ToHumanString();
        }
    }

    public class SegmentBaggageConditionComparison
    {
        public SegmentBaggageCondition BaseCondition { get; set; }
        public BaggageCondition NewCondition { get; set; }
        public string ToHumanString()
        {
            // A missing side prints as "???".
            return $"{(BaseCondition != null ? BaseCondition.ToHumanString() : "???")} => {(NewCondition != null ? NewCondition.ToString() : "???")}";
        }
    }
}
