/*
 * Delegate over a condition, work item, context and restrictions, returning a nullable bool.
 */
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Processor
{
    public delegate bool? BeforeConditionCheckDelegate(
        Condition condition, WorkItem item, DataContext context, List<ConditionRestriction> restrictions);
}
