/*
 * Carries the outcome of a condition check together with an optional end of the void window. Both
 * constructors pass their arguments straight to ConditionResultEx. VoidWindowEndUtc is assigned
 * separately and stays null unless set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// ConditionResult for <see cref="VoidPeriodCondition"/>.
/// </summary>
[DataContract]
public class VoidPeriodConditionResult : ConditionResultEx
{
	public VoidPeriodConditionResult(ICondition condition, bool result) : base(condition, result)
	{
	}

	/// <summary>
	/// Form used for composite results that carry child results and the logic operation combining
	/// them.
	/// </summary>
	public VoidPeriodConditionResult(ICondition condition, bool result, IEnumerable<ConditionResultEx> results,
		LogicOperationEnum? operation, string checkedItemName = null, long elapsedMilliseconds = 0)
		: base(condition, result, results, operation, checkedItemName, elapsedMilliseconds)
	{
	}

	/// <summary>
	/// End of the void window (UTC).
	/// </summary>
	public DateTime? VoidWindowEndUtc { get; set; }
}
