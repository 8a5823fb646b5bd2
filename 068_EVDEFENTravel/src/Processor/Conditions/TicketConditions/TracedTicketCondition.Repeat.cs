/*
 * Mirrors the coupon trace for ticket conditions. It is an immutable record of conditions that
 * must be true, must be false, can be true or can be false, plus an optional conflict, with a
 * constructor that extends an earlier trace by one condition.
 */
using System;
using System.Linq;
using EVDEFEN.Travel.Processor.Conditions.QuantityConditions;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
	public readonly struct TracedTicketCondition
	{
		public TracedTicketCondition(TicketCondition[] trueConditions, TicketCondition[] falseConditions, TicketCondition[] canBeTrueConditions, TicketCondition[] canBeFalseConditions, TicketCondition conflictCondition = null)
		{
			// The collection expressions give empty arrays for null inputs.
			TrueConditions = trueConditions ?? [];
			FalseConditions = falseConditions ?? [];
			CanBeTrueConditions = canBeTrueConditions ?? [];
			CanBeFalseConditions = canBeFalseConditions ?? [];
			ConflictCondition = conflictCondition;
		}

		/// <summary>
		/// The derived trace always drops any conflict condition, and any value outside the four
		/// EmulatedEnum cases throws ArgumentOutOfRangeException.
		/// </summary>
		public TracedTicketCondition(TracedTicketCondition tracedCondition, TicketCondition condition, EmulatedEnum emulatedResult)
		{
			ConflictCondition = null;
			switch (emulatedResult)
			{
				case EmulatedEnum.MustBeTrue:
					TrueConditions = (tracedCondition.TrueConditions ?? []).Concat([condition]).ToArray();
					FalseConditions = tracedCondition.FalseConditions;
					CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
					CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? []).Except([condition]).ToArray();
					break;

				// Must-be-false adds the condition to FalseConditions and removes it from
				// CanBeTrueConditions; for example, adding X to False [] and CanBeTrue [X, Y]
				// gives False [X] and CanBeTrue [Y].
				case EmulatedEnum.MustBeFalse:
					TrueConditions = tracedCondition.TrueConditions;
					FalseConditions = (tracedCondition.FalseConditions ?? []).Concat([condition]).ToArray();
					CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? []).Except([condition]).ToArray();
					CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
					break;

				// The can-be cases only append, so the same condition can end up in both a can-be
				// list and a must-be list.
				case EmulatedEnum.CanBeTrue:
					TrueConditions = tracedCondition.TrueConditions;
					FalseConditions = tracedCondition.FalseConditions;
					CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? []).Concat([condition]).ToArray();
					CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
					break;

				case EmulatedEnum.CanBeFalse:
					TrueConditions = tracedCondition.TrueConditions;
					FalseConditions = tracedCondition.FalseConditions;
					CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
					CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? []).Concat([condition]).ToArray();
					break;

				default: throw new ArgumentOutOfRangeException(nameof(emulatedResult), emulatedResult, null);
			}
		}

		public TicketCondition[] TrueConditions { get; }
		public TicketCondition[] FalseConditions { get; }
		public TicketCondition[] CanBeTrueConditions { get; }
		public TicketCondition[] CanBeFalseConditions { get; }
		public TicketCondition ConflictCondition { get; }
	}
}
