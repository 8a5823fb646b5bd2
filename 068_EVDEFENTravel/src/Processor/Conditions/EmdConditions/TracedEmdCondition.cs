/*
 * Keeps an unchanging record of how EMD conditions were judged: four arrays and one conflict slot.
 * The first constructor builds a trace from given arrays. The second makes a new trace from an
 * earlier one by placing one condition according to its emulated result. A caller can therefore
 * grow the trace step by step while earlier values stay as they were.
 */
using System;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions
{
	/// <summary>
	/// EMD-level counterpart of the ticket condition trace: the conditions known true or false so
	/// far, those that can still be true or false, and an optional conflicting condition.
	/// </summary>
	public readonly struct TracedEmdCondition
	{
		/// <summary>
		/// Null arguments become empty arrays, so a trace made here has no null lists. A default
		/// value of the struct can still hold null arrays, which is why the copying constructor
		/// guards each array with ??.
		/// </summary>
		public TracedEmdCondition(EmdCondition[] trueConditions = null, EmdCondition[] falseConditions = null, EmdCondition[] canBeTrueConditions = null, EmdCondition[] canBeFalseConditions = null, EmdCondition conflict = null)
		{
			TrueConditions = trueConditions ?? [];
			FalseConditions = falseConditions ?? [];
			CanBeTrueConditions = canBeTrueConditions ?? [];
			CanBeFalseConditions = canBeFalseConditions ?? [];
			ConflictCondition = conflict;
		}

		/// <summary>
		/// Adds one condition to the trace; the new arrays are built from the earlier trace, which
		/// is left as it was.
		/// </summary>
		public TracedEmdCondition(TracedEmdCondition tracedCondition, EmdCondition condition, EmulatedEnum emulatedResult)
		{
			// The conflict is not carried into the new trace: every step starts with none.
			ConflictCondition = null;
			switch (emulatedResult)
			{
				case EmulatedEnum.MustBeTrue:
					TrueConditions = (tracedCondition.TrueConditions ?? []).Concat([condition]).ToArray();
					FalseConditions = tracedCondition.FalseConditions ?? [];
					CanBeTrueConditions = tracedCondition.CanBeTrueConditions ?? [];
					// Except also drops repeats. A can-be-false list [B, A, B] with A added as
					// true becomes [B], so a condition now known true no longer counts as possibly
					// false.
					CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? []).Except([condition]).ToArray();
					break;

				case EmulatedEnum.MustBeFalse:
					TrueConditions = tracedCondition.TrueConditions ?? [];
					FalseConditions = (tracedCondition.FalseConditions ?? []).Concat([condition]).ToArray();
					CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? []).Except([condition]).ToArray();
					CanBeFalseConditions = tracedCondition.CanBeFalseConditions ?? [];
					break;

				case EmulatedEnum.CanBeTrue:
					TrueConditions = tracedCondition.TrueConditions ?? [];
					FalseConditions = tracedCondition.FalseConditions ?? [];
					// Concat keeps repeats, so adding the same condition twice as can-be-true
					// lists it twice.
					CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? []).Concat([condition]).ToArray();
					CanBeFalseConditions = tracedCondition.CanBeFalseConditions ?? [];
					break;

				case EmulatedEnum.CanBeFalse:
					TrueConditions = tracedCondition.TrueConditions ?? [];
					FalseConditions = tracedCondition.FalseConditions ?? [];
					CanBeTrueConditions = tracedCondition.CanBeTrueConditions ?? [];
					CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? []).Concat([condition]).ToArray();
					break;

				// Any value outside the four handled cases throws rather than giving a partly
				// filled trace.
				default: throw new ArgumentOutOfRangeException(nameof(emulatedResult), emulatedResult, null);
			}
		}

		public EmdCondition[] TrueConditions { get; }
		public EmdCondition[] FalseConditions { get; }
		public EmdCondition[] CanBeTrueConditions { get; }
		public EmdCondition[] CanBeFalseConditions { get; }
		public EmdCondition ConflictCondition { get; }
	}
}
