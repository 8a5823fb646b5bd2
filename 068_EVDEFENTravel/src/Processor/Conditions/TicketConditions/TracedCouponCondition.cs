/*
 * An immutable record of coupon conditions, grouped by emulated outcome into four arrays plus an
 * optional conflict condition. The first constructor replaces null arrays with empty ones. The
 * second derives a new instance from an earlier one by adding one condition according to
 * EmulatedEnum, leaving the source unchanged.
 */
using System;
using System.Linq;
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;
public readonly struct TracedCouponCondition
{
	public CouponCondition[] TrueConditions { get; }

	public CouponCondition[] FalseConditions { get; }

	public CouponCondition[] CanBeTrueConditions { get; }

	public CouponCondition[] CanBeFalseConditions { get; }

	public CouponCondition ConflictCondition { get; }

	public TracedCouponCondition(CouponCondition[] trueConditions, CouponCondition[] falseConditions, CouponCondition[] canBeTrueConditions, CouponCondition[] canBeFalseConditions, CouponCondition conflictCondition = null)
	{
		TrueConditions = trueConditions ?? Array.Empty<CouponCondition>();
		FalseConditions = falseConditions ?? Array.Empty<CouponCondition>();
		CanBeTrueConditions = canBeTrueConditions ?? Array.Empty<CouponCondition>();
		CanBeFalseConditions = canBeFalseConditions ?? Array.Empty<CouponCondition>();
		ConflictCondition = conflictCondition;
	}

	/// <summary>
	/// The derived instance always drops any conflict condition.
	/// </summary>
	public TracedCouponCondition(TracedCouponCondition tracedCondition, CouponCondition condition, EmulatedEnum emulatedResult)
	{
		ConflictCondition = null;
		switch (emulatedResult)
		{
		case EmulatedEnum.MustBeTrue:
			// MustBeTrue appends to TrueConditions and removes the condition from
			// CanBeFalseConditions. Except also collapses duplicates, so CanBeFalse [A, B, B] with
			// A gives [B].
			TrueConditions = (tracedCondition.TrueConditions ?? Array.Empty<CouponCondition>()).Concat(new CouponCondition[1] { condition }).ToArray();
			// Untouched arrays are shared with the source. For a default struct they stay null,
			// because only the modified arrays get the null guard.
			FalseConditions = tracedCondition.FalseConditions;
			CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
			CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? Array.Empty<CouponCondition>()).Except(new CouponCondition[1] { condition }).ToArray();
			break;
		case EmulatedEnum.MustBeFalse:
			TrueConditions = tracedCondition.TrueConditions;
			FalseConditions = (tracedCondition.FalseConditions ?? Array.Empty<CouponCondition>()).Concat(new CouponCondition[1] { condition }).ToArray();
			CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? Array.Empty<CouponCondition>()).Except(new CouponCondition[1] { condition }).ToArray();
			CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
			break;
		// CanBeTrue only appends and removes nothing, so adding the same condition twice leaves
		// two entries.
		case EmulatedEnum.CanBeTrue:
			TrueConditions = tracedCondition.TrueConditions;
			FalseConditions = tracedCondition.FalseConditions;
			CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? Array.Empty<CouponCondition>()).Concat(new CouponCondition[1] { condition }).ToArray();
			CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
			break;
		case EmulatedEnum.CanBeFalse:
			TrueConditions = tracedCondition.TrueConditions;
			FalseConditions = tracedCondition.FalseConditions;
			CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
			CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? Array.Empty<CouponCondition>()).Concat(new CouponCondition[1] { condition }).ToArray();
			break;
		default:
			// An unrecognised outcome throws instead of producing a partly filled instance.
			throw new ArgumentOutOfRangeException("emulatedResult", emulatedResult, null);
		}
	}
}
