/*
 * Holds the outcomes of evaluating conditions. ConditionResult records a Condition's boolean
 * result, its UTC creation time and the individual ProcessedCondition checks. ConditionResultEx
 * forms a tree: each node keeps an ICondition, its result, the logic operation that combined its
 * children, and the child results. ConditionRestriction's ToString returns a placeholder message
 * unless a subclass overrides it.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using EVDEFEN.Processor.Rules;

namespace EVDEFEN.Processor
{
    public class ConditionResult
    {
        [JsonConstructor()]
        public ConditionResult(Condition source, bool result, ProcessedCondition[] checkedConditions)
        {
            this.Source = source;
            // The time is taken at construction, including JSON deserialization; the public setter
            // lets a serialized ResultTime replace it afterward.
            this.ResultTime = DateTime.UtcNow;
            this.Result = result;
            this.CheckedConditions = checkedConditions;
        }

        /// <summary>
        /// Source and CheckedConditions are excluded from JSON, so a deserialized instance receives
        /// null for both.
        /// </summary>
        [JsonIgnore]
        public Condition Source { get; private set; }

        public bool Result { get; set; }

        public DateTime ResultTime { get; set; }
        
        /// <summary>
        /// Neither constructor sets this, so it stays 0 until assigned.
        /// </summary>
        public long ElapsedMilliseconds { get; set; }

        [JsonIgnore]
        public ProcessedCondition[] CheckedConditions { get; set; }
    }

    public abstract class ConditionRestriction
    {
        protected ConditionRestriction()
        {
            
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return "Unknown restriction! Implement ToString() method";
        }
    }

    public class ProcessedCondition
    {
        public ProcessedCondition(Condition condition, bool result)
        {
            Condition = condition;
            Result = result;
        }

        public Condition Condition { get; }

        public bool Result { get; }
    }

    public class ConditionResultEx
    {
        /// <summary>
        /// This leaf form leaves Operation, Results and CheckedItemName null and
        /// ElapsedMilliseconds at 0.
        /// </summary>
        public ConditionResultEx(ICondition condition, bool result)
        {
            Condition = condition;
            this.ResultTime = DateTime.UtcNow;
            Result = result;
        }

        public ConditionResultEx(ICondition condition, bool result, System.Collections.Generic.IEnumerable<ConditionResultEx> results, LogicOperationEnum? operation, string checkedItemName = null, long elapsedMilliseconds = 0)
        {
            Condition = condition;
            ResultTime = DateTime.UtcNow;
            Result = result;
            Operation = operation;
            // ToArray snapshots the sequence, so later changes to the source collection do not
            // alter Results; a null input stays null.
            Results = results?.ToArray();
            CheckedItemName = checkedItemName;
            ElapsedMilliseconds = elapsedMilliseconds;
        }

        public ICondition Condition { get; }

        public DateTime ResultTime { get; }

        public long ElapsedMilliseconds { get; set; }

        public bool Result { get; set; }

        public LogicOperationEnum? Operation { get; }

        public ConditionResultEx[] Results { get; }
        
        public string CheckedItemName { get; set; }

    }
}
