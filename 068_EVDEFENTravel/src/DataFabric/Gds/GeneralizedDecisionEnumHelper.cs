/*
 * Ranks the three possibility levels by restrictiveness, with None strongest, then WithLoss, then
 * Full, and maps each level to a readable label.
 */
using System;

namespace EVDEFEN.Travel.DataFabric.Gds {
    public static class GeneralizedDecisionEnumHelper {
        /// <summary>
        /// True only when me is strictly more restrictive than other; equal values are never
        /// stronger, and Full is stronger than nothing.
        /// </summary>
        public static bool IsStronger(this GeneralizedPossibilityEnum me, GeneralizedPossibilityEnum other) {
            if (me == other)
                return false;
            if (me == GeneralizedPossibilityEnum.None)
                return true;
            if (me == GeneralizedPossibilityEnum.WithLoss)
                return other == GeneralizedPossibilityEnum.Full;
            return false;
        }
        /// <summary>
        /// Returns the more restrictive value: WithLoss with None gives None, WithLoss with Full
        /// gives WithLoss, and Full with anything gives the other value.
        /// </summary>
        public static GeneralizedPossibilityEnum GetStronger(this GeneralizedPossibilityEnum me, GeneralizedPossibilityEnum other) {
            if (me == GeneralizedPossibilityEnum.None)
                return me;

            if (me == GeneralizedPossibilityEnum.WithLoss)
                return (other == GeneralizedPossibilityEnum.Full) ? me : other;

            return other;
        }

        public static string ToHumanString(this GeneralizedPossibilityEnum me) {
            switch (me) {
                case GeneralizedPossibilityEnum.None:
                    return "not allowed";
                case GeneralizedPossibilityEnum.WithLoss:
                    return "allowed with penalty";
                case GeneralizedPossibilityEnum.Full:
                    return "allowed";
                default:
                    // Any value other than the three named members throws here.
                    throw new ArgumentOutOfRangeException(nameof(me), me, null);
            }
        }
    }
}
