/*
 * Condition result that carries an optional VoidWindowEndUtc next to the outcome. Both
 * constructors only pass their arguments to ConditionResultEx, so the property stays null until it
 * is set.
 */
using System;
using System.Collections.Generic;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class VoidPeriodConditionResult : ConditionResultEx
    {
        public VoidPeriodConditionResult(ICondition condition, bool result) : base(condition, result)
        {
        }

        public VoidPeriodConditionResult(ICondition condition, bool result, IEnumerable<ConditionResultEx> results, LogicOperationEnum? operation, string checkedItemName = null, long elapsedMilliseconds = 0) : base(condition, result, results, operation, checkedItemName, elapsedMilliseconds)
        {
        }

        public DateTime? VoidWindowEndUtc { get; set; }
    }
}
