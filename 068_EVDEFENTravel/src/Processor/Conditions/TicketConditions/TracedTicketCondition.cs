/*
 * An immutable record of ticket conditions, sorted by emulated outcome into four arrays plus an
 * optional conflict condition. The first constructor substitutes empty arrays for nulls. The
 * second builds a fresh instance from an earlier one by adding one condition under the chosen
 * EmulatedEnum. The earlier instance is not modified.
 */
using System;
using System.Linq;
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;
public readonly struct TracedTicketCondition
{
	public TicketCondition[] TrueConditions { get; }

	public TicketCondition[] FalseConditions { get; }

	public TicketCondition[] CanBeTrueConditions { get; }

	public TicketCondition[] CanBeFalseConditions { get; }

	public TicketCondition ConflictCondition { get; }

	public TracedTicketCondition(TicketCondition[] trueConditions, TicketCondition[] falseConditions, TicketCondition[] canBeTrueConditions, TicketCondition[] canBeFalseConditions, TicketCondition conflictCondition = null)
	{
		TrueConditions = trueConditions ?? Array.Empty<TicketCondition>();
		FalseConditions = falseConditions ?? Array.Empty<TicketCondition>();
		CanBeTrueConditions = canBeTrueConditions ?? Array.Empty<TicketCondition>();
		CanBeFalseConditions = canBeFalseConditions ?? Array.Empty<TicketCondition>();
		ConflictCondition = conflictCondition;
	}

	/// <summary>
	/// The result never carries a conflict condition, whatever the source held.
	/// </summary>
	public TracedTicketCondition(TracedTicketCondition tracedCondition, TicketCondition condition, EmulatedEnum emulatedResult)
	{
		ConflictCondition = null;
		switch (emulatedResult)
		{
		case EmulatedEnum.MustBeTrue:
			// MustBeTrue adds the condition to TrueConditions and takes it out of
			// CanBeFalseConditions. For example, CanBeFalse [A, B] with A yields [B], and Except
			// also removes duplicates.
			TrueConditions = (tracedCondition.TrueConditions ?? Array.Empty<TicketCondition>()).Concat(new TicketCondition[1] { condition }).ToArray();
			FalseConditions = tracedCondition.FalseConditions;
			CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
			CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? Array.Empty<TicketCondition>()).Except(new TicketCondition[1] { condition }).ToArray();
			break;
		case EmulatedEnum.MustBeFalse:
			TrueConditions = tracedCondition.TrueConditions;
			// MustBeFalse mirrors that case: it appends to FalseConditions and removes the
			// condition from CanBeTrueConditions.
			FalseConditions = (tracedCondition.FalseConditions ?? Array.Empty<TicketCondition>()).Concat(new TicketCondition[1] { condition }).ToArray();
			CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? Array.Empty<TicketCondition>()).Except(new TicketCondition[1] { condition }).ToArray();
			CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
			break;
		case EmulatedEnum.CanBeTrue:
			TrueConditions = tracedCondition.TrueConditions;
			// Arrays not being changed are passed through by reference. From a default struct they
			// remain null, since only the altered arrays are null-guarded.
			FalseConditions = tracedCondition.FalseConditions;
			// CanBeTrue and CanBeFalse only append, so repeating a condition gives duplicate
			// entries.
			CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? Array.Empty<TicketCondition>()).Concat(new TicketCondition[1] { condition }).ToArray();
			CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
			break;
		case EmulatedEnum.CanBeFalse:
			TrueConditions = tracedCondition.TrueConditions;
			FalseConditions = tracedCondition.FalseConditions;
			CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
			CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? Array.Empty<TicketCondition>()).Concat(new TicketCondition[1] { condition }).ToArray();
			break;
		default:
			// An unrecognised outcome throws.
			throw new ArgumentOutOfRangeException("emulatedResult", emulatedResult, null);
		}
	}
}
