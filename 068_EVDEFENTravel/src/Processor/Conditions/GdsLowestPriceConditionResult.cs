/*
 * Condition result for the lowest-price check that also carries the ideal evaluations chosen as
 * best values.
 */
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public class GdsLowestPriceConditionResult : ConditionResultEx
    {
        public GdsLowestPriceConditionResult(GdsLowestPriceCondition condition, bool result):base(condition, result){}

        public GdsEvaluation[] BestValues { get; set; }
    }
}
