/*
 * Records what is known about a set of coupon conditions while they are emulated: which conditions
 * must be true, which must be false, which can be true, which can be false, and an optional
 * conflicting one. The struct is immutable. Each new emulated result produces a new value through
 * the second constructor, and the earlier value is left unchanged.
 */
using System;
using System.Linq;
using BelbeRix;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public readonly struct TracedCouponCondition
    {
        public TracedCouponCondition(CouponCondition[] trueConditions, CouponCondition[] falseConditions, CouponCondition[] canBeTrueConditions, CouponCondition[] canBeFalseConditions, CouponCondition conflictCondition = null)
        {
            // Null arrays are replaced by empty ones, so values built here never expose null
            // lists.
            TrueConditions = trueConditions ?? Array.Empty<CouponCondition>();
            FalseConditions = falseConditions ?? Array.Empty<CouponCondition>();
            CanBeTrueConditions = canBeTrueConditions ?? Array.Empty<CouponCondition>();
            CanBeFalseConditions = canBeFalseConditions ?? Array.Empty<CouponCondition>();

            ConflictCondition = conflictCondition;
        }

        /// <summary>
        /// Derives a new trace from an existing one plus one condition and its emulated result. Any
        /// conflict in the source is dropped. Lists that the chosen case does not touch are passed
        /// on as they are, including null ones from a default struct.
        /// </summary>
        public TracedCouponCondition(TracedCouponCondition tracedCondition, CouponCondition condition, EmulatedEnum emulatedResult)
        {
            ConflictCondition = null;

            switch (emulatedResult)
            {
                case EmulatedEnum.MustBeTrue:
                    // A condition proven true is appended to TrueConditions and removed from
                    // CanBeFalseConditions. Concat does not check for duplicates, so adding the
                    // same condition twice lists it twice.
                    TrueConditions = (tracedCondition.TrueConditions ?? Array.Empty<CouponCondition>()).Concat([condition]).ToArray();
                    FalseConditions = tracedCondition.FalseConditions;
                    CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
                    // Except is a set operation under CouponCondition's equality, so it also
                    // collapses any duplicates left in that list.
                    CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? Array.Empty<CouponCondition>()).Except([condition]).ToArray();
                    break;

                case EmulatedEnum.MustBeFalse:
                    TrueConditions = tracedCondition.TrueConditions;
                    // A condition proven false is appended to FalseConditions and removed from
                    // CanBeTrueConditions, mirroring the MustBeTrue case.
                    FalseConditions = (tracedCondition.FalseConditions ?? Array.Empty<CouponCondition>()).Concat([condition]).ToArray();
                    CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? Array.Empty<CouponCondition>()).Except([condition]).ToArray();
                    CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
                    break;

                case EmulatedEnum.CanBeTrue:
                    TrueConditions = tracedCondition.TrueConditions;
                    FalseConditions = tracedCondition.FalseConditions;
                    // A possible outcome only adds the condition to its "can be" list. The
                    // definite lists stay as they are.
                    CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? Array.Empty<CouponCondition>()).Concat([condition]).ToArray();
                    CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
                    break;

                case EmulatedEnum.CanBeFalse:
                    TrueConditions = tracedCondition.TrueConditions;
                    FalseConditions = tracedCondition.FalseConditions;
                    CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
                    CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? Array.Empty<CouponCondition>()).Concat([condition]).ToArray();
                    break;

                default:
                    // Any other EmulatedEnum value is rejected instead of producing a partly
                    // filled trace.
                    throw new ArgumentOutOfRangeException(nameof(emulatedResult), emulatedResult, null);
            }
        }

        public CouponCondition[] TrueConditions { get; }

        public CouponCondition[] FalseConditions { get; }

        public CouponCondition[] CanBeTrueConditions { get; }

        public CouponCondition[] CanBeFalseConditions { get; }

        /// <summary>
        /// Set only through the first constructor. Deriving a new trace resets it to null.
        /// </summary>
        public CouponCondition ConflictCondition { get; }
    }
}
