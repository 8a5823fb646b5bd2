/*
 * Holds an immutable trace of which coupon conditions must be true, must be false, can be true or
 * can be false, plus an optional conflicting condition. The second constructor builds a new trace
 * from an earlier one by placing one condition according to an EmulatedEnum result, and it leaves
 * the earlier trace untouched.
 */
using System;
using System.Linq;
using EVDEFEN.Travel.Processor.Conditions.QuantityConditions;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public readonly struct TracedCouponCondition
	{
		public TracedCouponCondition(CouponCondition[] trueConditions, CouponCondition[] falseConditions, CouponCondition[] canBeTrueConditions, CouponCondition[] canBeFalseConditions, CouponCondition conflictCondition = null)
		{
			// Null inputs become empty arrays, so a trace built here never exposes null lists.
			TrueConditions = trueConditions ?? Array.Empty<CouponCondition>();
			FalseConditions = falseConditions ?? Array.Empty<CouponCondition>();
			CanBeTrueConditions = canBeTrueConditions ?? Array.Empty<CouponCondition>();
			CanBeFalseConditions = canBeFalseConditions ?? Array.Empty<CouponCondition>();
			ConflictCondition = conflictCondition;
		}

		/// <summary>
		/// Lists that the chosen case does not touch are copied by reference from the earlier trace
		/// and may be null if that trace was a default struct; the ?? guards cover only the lists
		/// being changed. The conflict is reset.
		/// </summary>
		public TracedCouponCondition(TracedCouponCondition tracedCondition, CouponCondition condition, EmulatedEnum emulatedResult)
		{
			ConflictCondition = null;
			switch (emulatedResult)
			{
				case EmulatedEnum.MustBeTrue:
					// Must-be-true also drops the condition from CanBeFalse: with True [A] and
					// CanBeFalse [B, C], adding B gives True [A, B] and CanBeFalse [C]. Except
					// also removes duplicates from what remains.
					TrueConditions = (tracedCondition.TrueConditions ?? Array.Empty<CouponCondition>()).Concat(new[] { condition }).ToArray();
					FalseConditions = tracedCondition.FalseConditions;
					CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
					CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? Array.Empty<CouponCondition>()).Except(new[] { condition }).ToArray();
					break;
				case EmulatedEnum.MustBeFalse:
					TrueConditions = tracedCondition.TrueConditions;
					FalseConditions = (tracedCondition.FalseConditions ?? Array.Empty<CouponCondition>()).Concat(new[] { condition }).ToArray();
					CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? Array.Empty<CouponCondition>()).Except(new[] { condition }).ToArray();
					CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
					break;
				case EmulatedEnum.CanBeTrue:
					TrueConditions = tracedCondition.TrueConditions;
					FalseConditions = tracedCondition.FalseConditions;
					CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? Array.Empty<CouponCondition>()).Concat(new[] { condition }).ToArray();
					CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
					break;
				case EmulatedEnum.CanBeFalse:
					TrueConditions = tracedCondition.TrueConditions;
					FalseConditions = tracedCondition.FalseConditions;
					CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
					CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? Array.Empty<CouponCondition>()).Concat(new[] { condition }).ToArray();
					break;
				default: throw new ArgumentOutOfRangeException(nameof(emulatedResult), emulatedResult, null);
			}
		}

		public CouponCondition[] TrueConditions { get; }
		public CouponCondition[] FalseConditions { get; }
		public CouponCondition[] CanBeTrueConditions { get; }
		public CouponCondition[] CanBeFalseConditions { get; }
		public CouponCondition ConflictCondition { get; }
	}
}
